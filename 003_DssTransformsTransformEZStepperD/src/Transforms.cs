/*
 * Converts message and state objects between the EZStepperDialog, EZStepper and EZStepperComm
 * types and their same-named counterparts in the matching Proxy namespaces, and registers each
 * conversion with the DSS transform base so it can be looked up by type. Every converter takes an
 * untyped object, casts it with as, builds a fresh target, assigns fields one by one and returns
 * the result as object. Where a field is itself a message, the converter calls the converter for
 * that nested type, so the RawResponse conversions are reused by the update requests and by the
 * position and encoder responses. The static constructor first builds three shared proxy instances
 * and then calls Register, which pairs a proxy-to-service and a service-to-proxy delegate for each
 * type.
 */
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;
using xSchema = Dss.Transforms.TransformEZStepperDialog;

namespace Dss.Transforms.TransformEZStepperDialog
{
    /// <summary>
    /// Derives from TransformBase, whose AddProxyTransform and AddSourceTransform receive the
    /// delegates below; every member is static, so the class keeps no per-instance state and the
    /// shared fields exist once for the whole application domain.
    /// </summary>
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        #region Instance declarations

        /// <summary>
        /// Proxy state object returned by the service-to-proxy state converter; it is created once
        /// in the static constructor and handed out on every call, so nothing in the argument
        /// passed to that converter ends up in it.
        /// </summary>
        static Robotics.MelriRia.EZStepperDialog.Proxy.EzstepperdialogState _instance_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState;
        /// <summary>
        /// Proxy request returned by every service-to-proxy conversion of
        /// GetCommandedPositionClickedRequest; that conversion never reads its argument, so this
        /// one stored instance serves all calls.
        /// </summary>
        static Robotics.MelriRia.EZStepperDialog.Proxy.GetCommandedPositionClickedRequest _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest;
        /// <summary>
        /// Same role as the field above, for GetEncoderCountClickedRequest; it is assigned in the
        /// static constructor before Register runs.
        /// </summary>
        static Robotics.MelriRia.EZStepperDialog.Proxy.GetEncoderCountClickedRequest _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest;

        #endregion

        #region Reverse Direction Transforms

        /// <summary>
        /// Proxy-to-service conversion of the dialog state: the argument is never read and each
        /// call returns a newly constructed service state, so whatever the proxy state held is
        /// dropped and the result holds only what its constructor sets.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState_TO_Robotics_MelriRia_EZStepperDialog_EzstepperdialogState(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.EzstepperdialogState transformTo = new Robotics.MelriRia.EZStepperDialog.EzstepperdialogState();
            return transformTo;
        }

        #endregion

        #region Forward Direction Transforms

        /// <summary>
        /// Service-to-proxy conversion of the dialog state; the parameter is named ignore because
        /// it is never read, and the result is the stored static field rather than a newly built
        /// object.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_EzstepperdialogState_TO_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState;
        }

        #endregion

        #region Reverse Direction Transforms

        /// <summary>
        /// Proxy-to-service conversion of UpdateResponseRequest; the one field it sets,
        /// RawResponse, goes through the RawResponse converter below rather than being assigned,
        /// because the proxy and service RawResponse are distinct types.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateResponseRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateResponseRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.UpdateResponseRequest transformTo = new Robotics.MelriRia.EZStepperDialog.UpdateResponseRequest();
            // The as cast yields null when transformFrom is null or not a proxy
            // UpdateResponseRequest, and the RawResponse read on the next line would then throw a
            // NullReferenceException, so callers must pass this type or a subclass of it.
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateResponseRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.UpdateResponseRequest;
            // Null is carried through as null without calling the nested converter: a request
            // whose RawResponse is null yields a service request whose RawResponse is null, while
            // a non-null one is rebuilt as a new service RawResponse and cast back from object.
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Mirror of the conversion above, from the service UpdateResponseRequest to the proxy one,
        /// handing RawResponse to the service-to-proxy RawResponse converter with the same null
        /// handling.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_UpdateResponseRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateResponseRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateResponseRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.UpdateResponseRequest();
            Robotics.MelriRia.EZStepperDialog.UpdateResponseRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.UpdateResponseRequest;
            // The explicit cast is needed because every converter returns object; the called
            // converter constructs a proxy RawResponse and returns it, so the cast matches what it
            // receives.
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.Proxy.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of the RawResponse message used by all the nested
        /// conversions in this class; it assigns three fields and calls no other converter, so it
        /// is the innermost step of every nested chain.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepperComm.RawResponse transformTo = new Robotics.MelriRia.EZStepperComm.RawResponse();
            // As in the other converters, a null or wrongly typed argument leaves _transformFrom
            // null and the first field read throws; the wrapping converters avoid this by testing
            // RawResponse for null before calling here.
            Robotics.MelriRia.EZStepperComm.Proxy.RawResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepperComm.Proxy.RawResponse;
            // ErrorCode is converted with a direct cast between the two ErrorCondition types
            // instead of a registered converter; if both are enums, the cast carries the
            // underlying number, so a value of 3 becomes whichever member of the target type has
            // the number 3.
            transformTo.ErrorCode = (Robotics.MelriRia.EZStepperComm.ErrorCondition)_transformFrom.ErrorCode;
            // Ready and Text are assigned straight across with no conversion, so their declared
            // types must be assignable from proxy to service.
            transformTo.Ready = _transformFrom.Ready;
            transformTo.Text = _transformFrom.Text;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart of the RawResponse converter, called by the three
        /// service-to-proxy converters that wrap a RawResponse and performing the same three
        /// assignments in the other direction.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepperComm.Proxy.RawResponse transformTo = new Robotics.MelriRia.EZStepperComm.Proxy.RawResponse();
            Robotics.MelriRia.EZStepperComm.RawResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepperComm.RawResponse;
            transformTo.ErrorCode = (Robotics.MelriRia.EZStepperComm.Proxy.ErrorCondition)_transformFrom.ErrorCode;
            transformTo.Ready = _transformFrom.Ready;
            transformTo.Text = _transformFrom.Text;
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of UpdateCommandedPositionRequest, which wraps a
        /// GetCommandedPositionResponse; the nested response goes to its own converter, which in
        /// turn converts its RawResponse, so one call can pass through three converters.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateCommandedPositionRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateCommandedPositionRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.UpdateCommandedPositionRequest transformTo = new Robotics.MelriRia.EZStepperDialog.UpdateCommandedPositionRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateCommandedPositionRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.UpdateCommandedPositionRequest;
            // The null test keeps a request without a response from reaching the nested converter,
            // where the as cast would give null and the Position read would throw.
            transformTo.GetCommandedPositionResponse = _transformFrom.GetCommandedPositionResponse == null ? null :
                (Robotics.MelriRia.EZStepper.GetCommandedPositionResponse)Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse( _transformFrom.GetCommandedPositionResponse );
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy mirror of the converter above, with the same null test before the
        /// nested GetCommandedPositionResponse conversion.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_UpdateCommandedPositionRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateCommandedPositionRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateCommandedPositionRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.UpdateCommandedPositionRequest();
            Robotics.MelriRia.EZStepperDialog.UpdateCommandedPositionRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.UpdateCommandedPositionRequest;
            transformTo.GetCommandedPositionResponse = _transformFrom.GetCommandedPositionResponse == null ? null :
                (Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse)Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse( _transformFrom.GetCommandedPositionResponse );
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of GetCommandedPositionResponse: Position is assigned
        /// directly and a non-null RawResponse is rebuilt as a new service RawResponse with the
        /// same ErrorCode, Ready and Text, so the result holds a RawResponse object distinct from
        /// the source's.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepper.GetCommandedPositionResponse transformTo = new Robotics.MelriRia.EZStepper.GetCommandedPositionResponse();
            Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse;
            transformTo.Position = _transformFrom.Position;
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart, reached both from the UpdateCommandedPositionRequest
        /// service-to-proxy converter and directly through its own source registration.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse transformTo = new Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse();
            Robotics.MelriRia.EZStepper.GetCommandedPositionResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepper.GetCommandedPositionResponse;
            transformTo.Position = _transformFrom.Position;
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.Proxy.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of UpdateEncoderCountRequest, built the same way as the
        /// commanded-position request but nesting a GetEncoderCountResponse.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateEncoderCountRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateEncoderCountRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.UpdateEncoderCountRequest transformTo = new Robotics.MelriRia.EZStepperDialog.UpdateEncoderCountRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateEncoderCountRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.UpdateEncoderCountRequest;
            transformTo.GetEncoderCountResponse = _transformFrom.GetEncoderCountResponse == null ? null :
                (Robotics.MelriRia.EZStepper.GetEncoderCountResponse)Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_GetEncoderCountResponse( _transformFrom.GetEncoderCountResponse );
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart, with the same null test guarding its nested conversion.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_UpdateEncoderCountRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateEncoderCountRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.UpdateEncoderCountRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.UpdateEncoderCountRequest();
            Robotics.MelriRia.EZStepperDialog.UpdateEncoderCountRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.UpdateEncoderCountRequest;
            transformTo.GetEncoderCountResponse = _transformFrom.GetEncoderCountResponse == null ? null :
                (Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse)Transform_Robotics_MelriRia_EZStepper_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse( _transformFrom.GetEncoderCountResponse );
            return transformTo;
        }

        /// <summary>
        /// GetEncoderCountResponse has the same shape here as GetCommandedPositionResponse, a
        /// Position plus an optional RawResponse, and is converted field for field in the same way.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_GetEncoderCountResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepper.GetEncoderCountResponse transformTo = new Robotics.MelriRia.EZStepper.GetEncoderCountResponse();
            Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse;
            transformTo.Position = _transformFrom.Position;
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart; it is the nested step called from the
        /// UpdateEncoderCountRequest service-to-proxy converter.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepper_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse(object transformFrom)
        {
            Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse transformTo = new Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse();
            Robotics.MelriRia.EZStepper.GetEncoderCountResponse _transformFrom = transformFrom as Robotics.MelriRia.EZStepper.GetEncoderCountResponse;
            transformTo.Position = _transformFrom.Position;
            transformTo.RawResponse = _transformFrom.RawResponse == null ? null :
                (Robotics.MelriRia.EZStepperComm.Proxy.RawResponse)Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse( _transformFrom.RawResponse );
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of SendCommandClickedRequest; Command is the one field set
        /// and is assigned with no conversion, so a wrongly typed argument makes the as cast give
        /// null and this assignment throw.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SendCommandClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SendCommandClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.SendCommandClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.SendCommandClickedRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.SendCommandClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.SendCommandClickedRequest;
            transformTo.Command = _transformFrom.Command;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart, with the same single assignment in the other direction.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_SendCommandClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SendCommandClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.SendCommandClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.SendCommandClickedRequest();
            Robotics.MelriRia.EZStepperDialog.SendCommandClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.SendCommandClickedRequest;
            transformTo.Command = _transformFrom.Command;
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of GetCommandedPositionClickedRequest; the argument is not
        /// read, and a new service request is built on each call, so nothing from the proxy request
        /// is carried across.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_GetCommandedPositionClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.GetCommandedPositionClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.GetCommandedPositionClickedRequest();
            return transformTo;
        }

        #endregion

        #region Forward Direction Transforms

        /// <summary>
        /// The service-to-proxy direction for the same request returns the shared static instance
        /// built in the static constructor instead of a new object, whatever is passed in.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_GetCommandedPositionClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest;
        }

        #endregion

        #region Reverse Direction Transforms

        /// <summary>
        /// Same pattern as the commanded-position click: the argument is not read and a new, empty
        /// service request is built on each call.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_GetEncoderCountClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.GetEncoderCountClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.GetEncoderCountClickedRequest();
            return transformTo;
        }

        #endregion

        #region Forward Direction Transforms

        /// <summary>
        /// Returns the shared GetEncoderCountClickedRequest proxy instance; it is assigned in the
        /// static constructor, which the runtime runs before this static method can execute.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_GetEncoderCountClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest(object ignore)
        {
            return _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest;
        }

        #endregion

        #region Reverse Direction Transforms

        /// <summary>
        /// Proxy-to-service conversion of SetVelocityClickedRequest, carrying a single Velocity
        /// value assigned straight across.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SetVelocityClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SetVelocityClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.SetVelocityClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.SetVelocityClickedRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.SetVelocityClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.SetVelocityClickedRequest;
            transformTo.Velocity = _transformFrom.Velocity;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart; Velocity again needs no cast, so its declared type is
        /// assignable in this direction as well.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_SetVelocityClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SetVelocityClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.SetVelocityClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.SetVelocityClickedRequest();
            Robotics.MelriRia.EZStepperDialog.SetVelocityClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.SetVelocityClickedRequest;
            transformTo.Velocity = _transformFrom.Velocity;
            return transformTo;
        }

        /// <summary>
        /// SetAccelerationClickedRequest follows the velocity converters exactly, with Acceleration
        /// as the one field assigned.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SetAccelerationClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SetAccelerationClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.SetAccelerationClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.SetAccelerationClickedRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.SetAccelerationClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.SetAccelerationClickedRequest;
            transformTo.Acceleration = _transformFrom.Acceleration;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart of the acceleration converter, again a single direct
        /// assignment.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_SetAccelerationClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SetAccelerationClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.SetAccelerationClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.SetAccelerationClickedRequest();
            Robotics.MelriRia.EZStepperDialog.SetAccelerationClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.SetAccelerationClickedRequest;
            transformTo.Acceleration = _transformFrom.Acceleration;
            return transformTo;
        }

        /// <summary>
        /// HomeClickedRequest and the move-absolute request below both carry a Count field,
        /// assigned without conversion in each direction.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_HomeClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_HomeClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.HomeClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.HomeClickedRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.HomeClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.HomeClickedRequest;
            transformTo.Count = _transformFrom.Count;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart of the HomeClickedRequest converter, assigning Count only.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_HomeClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_HomeClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.HomeClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.HomeClickedRequest();
            Robotics.MelriRia.EZStepperDialog.HomeClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.HomeClickedRequest;
            transformTo.Count = _transformFrom.Count;
            return transformTo;
        }

        /// <summary>
        /// Proxy-to-service conversion of MoveAbsoluteClickedRequest, with Count assigned straight
        /// across like the home request.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_Proxy_MoveAbsoluteClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_MoveAbsoluteClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.MoveAbsoluteClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.MoveAbsoluteClickedRequest();
            Robotics.MelriRia.EZStepperDialog.Proxy.MoveAbsoluteClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.Proxy.MoveAbsoluteClickedRequest;
            transformTo.Count = _transformFrom.Count;
            return transformTo;
        }

        /// <summary>
        /// Service-to-proxy counterpart of the move-absolute converter; it is the last converter
        /// and is paired with the final registration in Register.
        /// </summary>
        public static object Transform_Robotics_MelriRia_EZStepperDialog_MoveAbsoluteClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_MoveAbsoluteClickedRequest(object transformFrom)
        {
            Robotics.MelriRia.EZStepperDialog.Proxy.MoveAbsoluteClickedRequest transformTo = new Robotics.MelriRia.EZStepperDialog.Proxy.MoveAbsoluteClickedRequest();
            Robotics.MelriRia.EZStepperDialog.MoveAbsoluteClickedRequest _transformFrom = transformFrom as Robotics.MelriRia.EZStepperDialog.MoveAbsoluteClickedRequest;
            transformTo.Count = _transformFrom.Count;
            return transformTo;
        }
        #endregion
        #region Registration Metadata force reference
        /// <summary>
        /// This force a reference to the assembly so the Transform attributes will be properly registered
        /// when a Transform association is broken.
        /// </summary>
        static Transforms()
        {
            // The three shared instances are created here, once, before Register publishes the
            // delegates that return them; because a static constructor runs before any static
            // member is used, the forward converters never read these fields while they are unset.
            _instance_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState = new Robotics.MelriRia.EZStepperDialog.Proxy.EzstepperdialogState();
            _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest = new Robotics.MelriRia.EZStepperDialog.Proxy.GetCommandedPositionClickedRequest();
            _instance_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest = new Robotics.MelriRia.EZStepperDialog.Proxy.GetEncoderCountClickedRequest();
            // Calling Register from the static constructor means the first use of any member of
            // this class registers every converter; Register is also public and can be called
            // directly.
            Register();
        }
        /// <summary>
        /// This force a reference to the assembly so the Transform attributes will be properly registered
        /// when a Transform association is broken. It will setup the attribute/reference association.
        /// </summary>
        public static void Register()
        {
            // Each type gets two registrations: AddProxyTransform keyed by the proxy type with a
            // delegate that builds the service type, and AddSourceTransform keyed by the service
            // type with a delegate that builds the proxy type. A type registered with only one of
            // these calls has a converter in one direction only.
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.EzstepperdialogState),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState_TO_Robotics_MelriRia_EZStepperDialog_EzstepperdialogState));
            // The source registration for the state uses the converter that returns the shared
            // proxy instance, so every conversion looked up for the service state type yields that
            // one stored object.
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.EzstepperdialogState),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_EzstepperdialogState_TO_Robotics_MelriRia_EZStepperDialog_Proxy_EzstepperdialogState));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.UpdateResponseRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateResponseRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateResponseRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.UpdateResponseRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_UpdateResponseRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateResponseRequest));
            // RawResponse is registered on its own as well as being converted inside the wrapping
            // messages, so a bare RawResponse can also be converted by type.
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperComm.Proxy.RawResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse_TO_Robotics_MelriRia_EZStepperComm_RawResponse));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperComm.RawResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepperComm_RawResponse_TO_Robotics_MelriRia_EZStepperComm_Proxy_RawResponse));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.UpdateCommandedPositionRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateCommandedPositionRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateCommandedPositionRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.UpdateCommandedPositionRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_UpdateCommandedPositionRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateCommandedPositionRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepper.Proxy.GetCommandedPositionResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepper.GetCommandedPositionResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepper_GetCommandedPositionResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetCommandedPositionResponse));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.UpdateEncoderCountRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateEncoderCountRequest_TO_Robotics_MelriRia_EZStepperDialog_UpdateEncoderCountRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.UpdateEncoderCountRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_UpdateEncoderCountRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_UpdateEncoderCountRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepper.Proxy.GetEncoderCountResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_GetEncoderCountResponse));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepper.GetEncoderCountResponse),
                new Transform(Transform_Robotics_MelriRia_EZStepper_GetEncoderCountResponse_TO_Robotics_MelriRia_EZStepper_Proxy_GetEncoderCountResponse));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.SendCommandClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SendCommandClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SendCommandClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.SendCommandClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_SendCommandClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SendCommandClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.GetCommandedPositionClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_GetCommandedPositionClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.GetCommandedPositionClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_GetCommandedPositionClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_GetCommandedPositionClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.GetEncoderCountClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_GetEncoderCountClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.GetEncoderCountClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_GetEncoderCountClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_GetEncoderCountClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.SetVelocityClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SetVelocityClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SetVelocityClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.SetVelocityClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_SetVelocityClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SetVelocityClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.SetAccelerationClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_SetAccelerationClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_SetAccelerationClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.SetAccelerationClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_SetAccelerationClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_SetAccelerationClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.HomeClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_HomeClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_HomeClickedRequest));
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.HomeClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_HomeClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_HomeClickedRequest));
            AddProxyTransform(typeof(Robotics.MelriRia.EZStepperDialog.Proxy.MoveAbsoluteClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_Proxy_MoveAbsoluteClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_MoveAbsoluteClickedRequest));
            // Final pair, for MoveAbsoluteClickedRequest; the registrations run in the order
            // written, one proxy and one source call per type, fourteen types in all.
            AddSourceTransform(typeof(Robotics.MelriRia.EZStepperDialog.MoveAbsoluteClickedRequest),
                new Transform(Transform_Robotics_MelriRia_EZStepperDialog_MoveAbsoluteClickedRequest_TO_Robotics_MelriRia_EZStepperDialog_Proxy_MoveAbsoluteClickedRequest));
        }
        #endregion
    }
}
