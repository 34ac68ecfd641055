/*
 * Converts Robotics DSS message and state objects between the service-side classes and their
 * Proxy-namespace counterparts, in both directions, for the EZStepper service and the
 * EZStepperComm service it depends on. Each conversion is a static function that takes an object,
 * casts it to the expected source class and builds the matching target by assigning each shared
 * field. Enum-typed fields are converted by numeric cast. Nested RawResponse objects are converted
 * by calling the RawResponse converters. The static constructor first creates three shared Proxy
 * instances and then registers every converter with the DSS TransformBase, keyed by the type each
 * one accepts.
 */
using Microsoft.Dss.Core.Attributes;

namespace Dss.Transforms.TransformEZStepper
{
    /// <summary>
    /// All members are static, and the static constructor registers them before any of them can be
    /// reached through this type. Each converter expects its argument to be exactly its source
    /// class: the `as` cast yields null for any other type, and the first field read then throws
    /// NullReferenceException, so a null or wrongly typed input fails rather than yielding an empty
    /// result.
    /// </summary>
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Created once in the static constructor and returned by the service-to-proxy
        /// EzsteppercommState converter in place of a fresh copy, so every conversion in that
        /// direction yields this same object.
        /// </summary>
        private static global::Robotics.MelriRia.EZStepperComm.Proxy.EzsteppercommState _instance_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState;
        /// <summary>
        /// Shared result of the service-to-proxy GetCommandedPositionRequest converter; no field of
        /// the incoming request is copied into it.
        /// </summary>
        private static global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionRequest _instance_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest;
        /// <summary>
        /// Shared result of the service-to-proxy GetEncoderCountRequest converter, set up the same
        /// way as the field above.
        /// </summary>
        private static global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountRequest _instance_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest;

        #region Transforms

        /// <summary>
        /// Ignores its argument and builds a new, default-constructed service state, so no field of
        /// the proxy state carries across. Unlike the reverse direction, every call returns a
        /// distinct object.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState_TO_Robotics_MelriRia_EZStepperComm_EzsteppercommState(object transformFrom)
        {
            return new global::Robotics.MelriRia.EZStepperComm.EzsteppercommState();
        }

        /// <summary>
        /// Returns the single shared Proxy state created in the static constructor without reading
        /// the argument. Every caller gets the same reference, so a change made to the result
        /// through one caller is seen by all later callers.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_EzsteppercommState_TO_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState;
        }

        /// <summary>
        /// Builds a service-side port setup request from its Proxy form by assigning the port name,
        /// baud rate and simulate flag one by one. A request whose type is not exactly the Proxy
        /// InitCommPortRequest makes `source` null and throws on the first assignment.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_InitCommPortRequest_TO_Robotics_MelriRia_EZStepperComm_InitCommPortRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.InitCommPortRequest target = new global::Robotics.MelriRia.EZStepperComm.InitCommPortRequest();
            global::Robotics.MelriRia.EZStepperComm.Proxy.InitCommPortRequest source = transformFrom as global::Robotics.MelriRia.EZStepperComm.Proxy.InitCommPortRequest;
            target.SerialPort = source.SerialPort;
            target.BaudRate = source.BaudRate;
            target.Simulate = source.Simulate;
            return target;
        }

        /// <summary>
        /// Mirror of the converter above, going from the service request to a new Proxy request
        /// with the same three fields assigned.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_InitCommPortRequest_TO_Robotics_MelriRia_EZStepperComm_Proxy_InitCommPortRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.Proxy.InitCommPortRequest target = new global::Robotics.MelriRia.EZStepperComm.Proxy.InitCommPortRequest();
            global::Robotics.MelriRia.EZStepperComm.InitCommPortRequest source = transformFrom as global::Robotics.MelriRia.EZStepperComm.InitCommPortRequest;
            target.SerialPort = source.SerialPort;
            target.BaudRate = source.BaudRate;
            target.Simulate = source.Simulate;
            return target;
        }

        /// <summary>
        /// Carries the port, the simulate flag, the message and the device address from the Proxy
        /// send request into a new service request. Fields the two classes do not share are left at
        /// the target's defaults.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_SendMessageRequest_TO_Robotics_MelriRia_EZStepperComm_SendMessageRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.SendMessageRequest target = new global::Robotics.MelriRia.EZStepperComm.SendMessageRequest();
            global::Robotics.MelriRia.EZStepperComm.Proxy.SendMessageRequest source = transformFrom as global::Robotics.MelriRia.EZStepperComm.Proxy.SendMessageRequest;
            target.SerialPort = source.SerialPort;
            target.Simulate = source.Simulate;
            target.Message = source.Message;
            target.DeviceAddress = source.DeviceAddress;
            return target;
        }

        /// <summary>
        /// Reverse of the send-message converter above; the four assignments match, so a round trip
        /// keeps these four values.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_SendMessageRequest_TO_Robotics_MelriRia_EZStepperComm_Proxy_SendMessageRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.Proxy.SendMessageRequest target = new global::Robotics.MelriRia.EZStepperComm.Proxy.SendMessageRequest();
            global::Robotics.MelriRia.EZStepperComm.SendMessageRequest source = transformFrom as global::Robotics.MelriRia.EZStepperComm.SendMessageRequest;
            target.SerialPort = source.SerialPort;
            target.Simulate = source.Simulate;
            target.Message = source.Message;
            target.DeviceAddress = source.DeviceAddress;
            return target;
        }

        /// <summary>
        /// Converts a device reply from its Proxy form. The service-to-Proxy
        /// GetCommandedPositionResponse and GetEncoderCountResponse converters call the mirror of
        /// this method, and the Proxy-to-service ones call it, to translate their nested
        /// RawResponse.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.RawResponse target = new global::Robotics.MelriRia.EZStepperComm.RawResponse();
            global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse source = transformFrom as global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse;
            // The two ErrorCondition enums are distinct types, so the value is cast by its
            // underlying number rather than matched by name. For example, a Proxy value whose
            // number is 3 becomes whichever service member has number 3, so both enums must list
            // their members with the same numbers for the meaning to survive.
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.ErrorCondition)source.ErrorCode;
            target.Ready = source.Ready;
            target.Text = source.Text;
            return target;
        }

        /// <summary>
        /// Builds a Proxy reply from a service reply with the same three fields, the error code
        /// again cast numerically between the two enums.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse target = new global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse();
            global::Robotics.MelriRia.EZStepperComm.RawResponse source = transformFrom as global::Robotics.MelriRia.EZStepperComm.RawResponse;
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition)source.ErrorCode;
            target.Ready = source.Ready;
            target.Text = source.Text;
            return target;
        }

        /// <summary>
        /// Returns the default value of the service BaudRates enum, the member whose number is
        /// zero, and does not read its argument. A baud rate that is a field of EzstepperState is
        /// instead converted by the numeric cast in the state converters below.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_BaudRates_TO_Robotics_MelriRia_EZStepper_BaudRates(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.BaudRates target = default(global::Robotics.MelriRia.EZStepper.BaudRates);
            return target;
        }

        /// <summary>
        /// Same as the converter above in the other direction: the result is the Proxy enum's zero
        /// value whatever is passed in.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_BaudRates_TO_Robotics_MelriRia_EZStepper_Proxy_BaudRates(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.BaudRates target = default(global::Robotics.MelriRia.EZStepper.Proxy.BaudRates);
            return target;
        }

        /// <summary>
        /// Copies the stepper state from its Proxy form field by field. Two fields are enum types
        /// from different namespaces and are cast numerically; the rest are assigned directly.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_EzstepperState_TO_Robotics_MelriRia_EZStepper_EzstepperState(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.EzstepperState target = new global::Robotics.MelriRia.EZStepper.EzstepperState();
            global::Robotics.MelriRia.EZStepper.Proxy.EzstepperState source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.EzstepperState;
            target.CommPort = source.CommPort;
            target.DeviceAddress = source.DeviceAddress;
            // A numeric cast from the Proxy BaudRates enum, so the value carries over only if both
            // enums give each rate the same number.
            target.BaudRate = (global::Robotics.MelriRia.EZStepper.BaudRates)source.BaudRate;
            target.CurrentPosition = source.CurrentPosition;
            target.CommandedPosition = source.CommandedPosition;
            target.LastReturnedMessage = source.LastReturnedMessage;
            target.Ready = source.Ready;
            // The stepper state stores its error as the EZStepperComm ErrorCondition, so the cast
            // here targets the comm service enum, not one declared under EZStepper.
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.ErrorCondition)source.ErrorCode;
            target.Simulate = source.Simulate;
            return target;
        }

        /// <summary>
        /// Reverse of the state converter above, producing a new Proxy state. The nine assignments
        /// mirror the other direction one for one, so a round trip keeps the values of these
        /// fields.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_EzstepperState_TO_Robotics_MelriRia_EZStepper_Proxy_EzstepperState(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.EzstepperState target = new global::Robotics.MelriRia.EZStepper.Proxy.EzstepperState();
            global::Robotics.MelriRia.EZStepper.EzstepperState source = transformFrom as global::Robotics.MelriRia.EZStepper.EzstepperState;
            target.CommPort = source.CommPort;
            target.DeviceAddress = source.DeviceAddress;
            target.BaudRate = (global::Robotics.MelriRia.EZStepper.Proxy.BaudRates)source.BaudRate;
            target.CurrentPosition = source.CurrentPosition;
            target.CommandedPosition = source.CommandedPosition;
            target.LastReturnedMessage = source.LastReturnedMessage;
            target.Ready = source.Ready;
            // Casts into the EZStepperComm Proxy enum, the counterpart of the type used when
            // converting from the Proxy side.
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition)source.ErrorCode;
            target.Simulate = source.Simulate;
            return target;
        }

        /// <summary>
        /// Returns the zero-numbered member of the service ErrorCondition enum without reading the
        /// argument. Error codes that are fields of a request, reply or state are converted by the
        /// casts in those converters.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_ErrorCondition_TO_Robotics_MelriRia_EZStepperComm_ErrorCondition(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.ErrorCondition target = default(global::Robotics.MelriRia.EZStepperComm.ErrorCondition);
            return target;
        }

        /// <summary>
        /// Returns the Proxy enum's zero-numbered member regardless of input, mirroring the
        /// converter above.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_ErrorCondition_TO_Robotics_MelriRia_EZStepperComm_Proxy_ErrorCondition(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition target = default(global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition);
            return target;
        }

        /// <summary>
        /// Moves the raw command from the Proxy request into a new service request; it is the only
        /// field copied.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_SendRawCommandRequest_TO_Robotics_MelriRia_EZStepper_SendRawCommandRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.SendRawCommandRequest target = new global::Robotics.MelriRia.EZStepper.SendRawCommandRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.SendRawCommandRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.SendRawCommandRequest;
            target.Command = source.Command;
            return target;
        }

        /// <summary>
        /// Reverse of the raw command converter, copying only Command.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_SendRawCommandRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SendRawCommandRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.SendRawCommandRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.SendRawCommandRequest();
            global::Robotics.MelriRia.EZStepper.SendRawCommandRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.SendRawCommandRequest;
            target.Command = source.Command;
            return target;
        }

        /// <summary>
        /// Copies the requested velocity into a new service request; any value passes through
        /// unchanged, since no range check is applied here.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_SetVelocityRequest_TO_Robotics_MelriRia_EZStepper_SetVelocityRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.SetVelocityRequest target = new global::Robotics.MelriRia.EZStepper.SetVelocityRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.SetVelocityRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.SetVelocityRequest;
            target.Velocity = source.Velocity;
            return target;
        }

        /// <summary>
        /// Proxy-bound mirror of the velocity converter above.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_SetVelocityRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SetVelocityRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.SetVelocityRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.SetVelocityRequest();
            global::Robotics.MelriRia.EZStepper.SetVelocityRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.SetVelocityRequest;
            target.Velocity = source.Velocity;
            return target;
        }

        /// <summary>
        /// Copies only Acceleration from the Proxy request into a new service request, without
        /// checking its value.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_SetAccelerationRequest_TO_Robotics_MelriRia_EZStepper_SetAccelerationRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.SetAccelerationRequest target = new global::Robotics.MelriRia.EZStepper.SetAccelerationRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.SetAccelerationRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.SetAccelerationRequest;
            target.Acceleration = source.Acceleration;
            return target;
        }

        /// <summary>
        /// Proxy-bound mirror of the acceleration converter above.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_SetAccelerationRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SetAccelerationRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.SetAccelerationRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.SetAccelerationRequest();
            global::Robotics.MelriRia.EZStepper.SetAccelerationRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.SetAccelerationRequest;
            target.Acceleration = source.Acceleration;
            return target;
        }

        /// <summary>
        /// Copies the home request's Count into a new service request; Count is the only field
        /// carried over.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_HomeRequest_TO_Robotics_MelriRia_EZStepper_HomeRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.HomeRequest target = new global::Robotics.MelriRia.EZStepper.HomeRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.HomeRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.HomeRequest;
            target.Count = source.Count;
            return target;
        }

        /// <summary>
        /// Reverse of the home converter, again copying Count alone.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_HomeRequest_TO_Robotics_MelriRia_EZStepper_Proxy_HomeRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.HomeRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.HomeRequest();
            global::Robotics.MelriRia.EZStepper.HomeRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.HomeRequest;
            target.Count = source.Count;
            return target;
        }

        /// <summary>
        /// The absolute move target travels in Count, which is assigned unchanged into the new
        /// service request.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_MoveAbsoluteRequest_TO_Robotics_MelriRia_EZStepper_MoveAbsoluteRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.MoveAbsoluteRequest target = new global::Robotics.MelriRia.EZStepper.MoveAbsoluteRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.MoveAbsoluteRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.MoveAbsoluteRequest;
            target.Count = source.Count;
            return target;
        }

        /// <summary>
        /// Builds a Proxy move request holding the same Count as the service request.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_MoveAbsoluteRequest_TO_Robotics_MelriRia_EZStepper_Proxy_MoveAbsoluteRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.MoveAbsoluteRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.MoveAbsoluteRequest();
            global::Robotics.MelriRia.EZStepper.MoveAbsoluteRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.MoveAbsoluteRequest;
            target.Count = source.Count;
            return target;
        }

        /// <summary>
        /// Ignores its argument and returns a new service request; no field of the Proxy request is
        /// read.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionRequest(object transformFrom)
        {
            return new global::Robotics.MelriRia.EZStepper.GetCommandedPositionRequest();
        }

        /// <summary>
        /// Returns the shared Proxy request created in the static constructor, so every
        /// service-to-Proxy conversion of this request type yields the same object.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionRequest_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest;
        }

        /// <summary>
        /// Copies Position directly and converts the nested reply through the RawResponse
        /// converter.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.GetCommandedPositionResponse target = new global::Robotics.MelriRia.EZStepper.GetCommandedPositionResponse();
            global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse;
            target.Position = source.Position;
            // A missing reply stays null instead of being passed on, because the RawResponse
            // converter reads fields of its argument and would throw on null. When present, the
            // reply is rebuilt as a new service object rather than shared with the Proxy response.
            target.RawResponse = source.RawResponse == null ? null : (global::Robotics.MelriRia.EZStepperComm.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse(source.RawResponse);
            return target;
        }

        /// <summary>
        /// Builds a Proxy commanded-position response from the service one, with the same null
        /// handling for the nested reply.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse target = new global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse();
            global::Robotics.MelriRia.EZStepper.GetCommandedPositionResponse source = transformFrom as global::Robotics.MelriRia.EZStepper.GetCommandedPositionResponse;
            target.Position = source.Position;
            // Uses the service-to-Proxy RawResponse converter, so the reply's error code is cast
            // into the EZStepperComm Proxy enum along the way.
            target.RawResponse = source.RawResponse == null ? null : (global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse(source.RawResponse);
            return target;
        }

        /// <summary>
        /// Like the commanded-position request, this request is rebuilt empty from the Proxy side,
        /// with no field read from the input.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest_TO_Robotics_MelriRia_EZStepper_GetEncoderCountRequest(object transformFrom)
        {
            return new global::Robotics.MelriRia.EZStepper.GetEncoderCountRequest();
        }

        /// <summary>
        /// Hands back the single shared Proxy encoder request, not a new one, and does not look at
        /// its argument.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetEncoderCountRequest_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest;
        }

        /// <summary>
        /// Copies the encoder position and converts the nested reply, which, when present, becomes
        /// a new service RawResponse.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_GetEncoderCountResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.GetEncoderCountResponse target = new global::Robotics.MelriRia.EZStepper.GetEncoderCountResponse();
            global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse;
            target.Position = source.Position;
            // A null reply is kept as null; only a non-null reply goes through the RawResponse
            // converter, whose field reads would throw on null.
            target.RawResponse = source.RawResponse == null ? null : (global::Robotics.MelriRia.EZStepperComm.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse(source.RawResponse);
            return target;
        }

        /// <summary>
        /// Proxy-bound mirror of the encoder response converter, following the same null rule for
        /// RawResponse.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse target = new global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse();
            global::Robotics.MelriRia.EZStepper.GetEncoderCountResponse source = transformFrom as global::Robotics.MelriRia.EZStepper.GetEncoderCountResponse;
            target.Position = source.Position;
            target.RawResponse = source.RawResponse == null ? null : (global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse(source.RawResponse);
            return target;
        }

        /// <summary>
        /// The error notification carries only its code, cast numerically from the Proxy comm enum
        /// into the service comm enum.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_OnErrorRequest_TO_Robotics_MelriRia_EZStepper_OnErrorRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.OnErrorRequest target = new global::Robotics.MelriRia.EZStepper.OnErrorRequest();
            global::Robotics.MelriRia.EZStepper.Proxy.OnErrorRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.Proxy.OnErrorRequest;
            // As in RawResponse, the numbers must match across the two enums: Proxy member number
            // 1 becomes service member number 1, whatever it is called.
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.ErrorCondition)source.ErrorCode;
            return target;
        }

        /// <summary>
        /// Reverse of the error notification converter, casting the code into the EZStepperComm
        /// Proxy enum.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_OnErrorRequest_TO_Robotics_MelriRia_EZStepper_Proxy_OnErrorRequest(object transformFrom)
        {
            global::Robotics.MelriRia.EZStepper.Proxy.OnErrorRequest target = new global::Robotics.MelriRia.EZStepper.Proxy.OnErrorRequest();
            global::Robotics.MelriRia.EZStepper.OnErrorRequest source = transformFrom as global::Robotics.MelriRia.EZStepper.OnErrorRequest;
            target.ErrorCode = (global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition)source.ErrorCode;
            return target;
        }

        #endregion

        /// <summary>
        /// Runs once, before the first use of any static member of this type. The shared Proxy
        /// instances are assigned first, so they already exist before any converter that returns
        /// them can be invoked.
        /// </summary>
        static Transforms()
        {
            _instance_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState = new global::Robotics.MelriRia.EZStepperComm.Proxy.EzsteppercommState();
            _instance_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest = new global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionRequest();
            _instance_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest = new global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountRequest();
            // Registration comes last, after the shared instances are set, so no registered
            // converter can return an unassigned null field.
            Register();
        }

        /// <summary>
        /// Registers the converters in pairs: AddProxyTransform is keyed by a Proxy type and given
        /// the converter that takes that type, and AddSourceTransform is keyed by a service type
        /// and given the converter that takes it. Each key type has the converter whose argument
        /// must be that type, matching the `as` cast inside it. The static constructor calls this
        /// method; a further call passes the same pairs again.
        /// </summary>
        public static void Register()
        {
            // The Proxy state maps to a fresh empty service state, and the service state maps back
            // to the single shared Proxy state.
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepperComm.Proxy.EzsteppercommState), new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState_TO_Robotics_MelriRia_EZStepperComm_EzsteppercommState));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepperComm.EzsteppercommState), new Transform(Transform_Robotics_MelriRia_EZStepperComm_EzsteppercommState_TO_Robotics_MelriRia_EZStepperComm_Proxy_EzsteppercommState));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepperComm.Proxy.InitCommPortRequest), new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_InitCommPortRequest_TO_Robotics_MelriRia_EZStepperComm_InitCommPortRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepperComm.InitCommPortRequest), new Transform(Transform_Robotics_MelriRia_EZStepperComm_InitCommPortRequest_TO_Robotics_MelriRia_EZStepperComm_Proxy_InitCommPortRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepperComm.Proxy.SendMessageRequest), new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_SendMessageRequest_TO_Robotics_MelriRia_EZStepperComm_SendMessageRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepperComm.SendMessageRequest), new Transform(Transform_Robotics_MelriRia_EZStepperComm_SendMessageRequest_TO_Robotics_MelriRia_EZStepperComm_Proxy_SendMessageRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepperComm.Proxy.RawResponse), new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepperComm.RawResponse), new Transform(Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse));
            // The enum pairs are registered like the classes, but their converters yield the
            // zero-numbered member of the target enum whatever value is passed.
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.BaudRates), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_BaudRates_TO_Robotics_MelriRia_EZStepper_BaudRates));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.BaudRates), new Transform(Transform_Robotics_MelriRia_EZStepper_BaudRates_TO_Robotics_MelriRia_EZStepper_Proxy_BaudRates));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.EzstepperState), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_EzstepperState_TO_Robotics_MelriRia_EZStepper_EzstepperState));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.EzstepperState), new Transform(Transform_Robotics_MelriRia_EZStepper_EzstepperState_TO_Robotics_MelriRia_EZStepper_Proxy_EzstepperState));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition), new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_ErrorCondition_TO_Robotics_MelriRia_EZStepperComm_ErrorCondition));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepperComm.ErrorCondition), new Transform(Transform_Robotics_MelriRia_EZStepperComm_ErrorCondition_TO_Robotics_MelriRia_EZStepperComm_Proxy_ErrorCondition));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.SendRawCommandRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_SendRawCommandRequest_TO_Robotics_MelriRia_EZStepper_SendRawCommandRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.SendRawCommandRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_SendRawCommandRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SendRawCommandRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.SetVelocityRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_SetVelocityRequest_TO_Robotics_MelriRia_EZStepper_SetVelocityRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.SetVelocityRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_SetVelocityRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SetVelocityRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.SetAccelerationRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_SetAccelerationRequest_TO_Robotics_MelriRia_EZStepper_SetAccelerationRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.SetAccelerationRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_SetAccelerationRequest_TO_Robotics_MelriRia_EZStepper_Proxy_SetAccelerationRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.HomeRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_HomeRequest_TO_Robotics_MelriRia_EZStepper_HomeRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.HomeRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_HomeRequest_TO_Robotics_MelriRia_EZStepper_Proxy_HomeRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.MoveAbsoluteRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_MoveAbsoluteRequest_TO_Robotics_MelriRia_EZStepper_MoveAbsoluteRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.MoveAbsoluteRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_MoveAbsoluteRequest_TO_Robotics_MelriRia_EZStepper_Proxy_MoveAbsoluteRequest));
            // For both request types with shared instances, the Proxy-to-service direction yields
            // a new object per call and the service-to-Proxy direction yields the shared one.
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.GetCommandedPositionRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionRequest_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.GetCommandedPositionResponse), new Transform(Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest_TO_Robotics_MelriRia_EZStepper_GetEncoderCountRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.GetEncoderCountRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_GetEncoderCountRequest_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountRequest));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_GetEncoderCountResponse));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.GetEncoderCountResponse), new Transform(Transform_Robotics_MelriRia_EZStepper_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse));
            AddProxyTransform(typeof(global::Robotics.MelriRia.EZStepper.Proxy.OnErrorRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_OnErrorRequest_TO_Robotics_MelriRia_EZStepper_OnErrorRequest));
            AddSourceTransform(typeof(global::Robotics.MelriRia.EZStepper.OnErrorRequest), new Transform(Transform_Robotics_MelriRia_EZStepper_OnErrorRequest_TO_Robotics_MelriRia_EZStepper_Proxy_OnErrorRequest));
        }

        /// <summary>
        /// Holds no instance state, since all fields and converters are static.
        /// </summary>
        public Transforms()
        {
        }
    }
}
