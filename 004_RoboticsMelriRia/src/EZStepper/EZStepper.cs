/*
 * Defines the service contract for driving one stepper controller under DSSP: its serialized
 * state, its operation port set and the request and response bodies of each operation. A client
 * posts an operation object to EzstepperOperations and waits on that operation's response port for
 * either a result or a W3C.Soap.Fault. SendRawCommand, SetVelocity, SetAcceleration, Home,
 * MoveAbsolute and OnError all reply with RawResponse from the communication contract, so the
 * device's error code, ready flag and reply text reach the caller unchanged. GetEncoderCount and
 * GetCommandedPosition reply with a position integer bundled with that same raw reply. No handlers
 * live here; the types only fix what each message carries.
 */
using System.ComponentModel.Design;
using System.IO.Ports;


using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;

using W3C.Soap;

using Robotics.MelriRia.EZStepperComm;


namespace Robotics.MelriRia.EZStepper
{
    /// <summary>
    /// Holds the contract URI that identifies this service to DSSP; it differs from the
    /// communication contract's identifier, so the two are separate services with separate ports.
    /// </summary>
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.tempuri.org/2007/05/ezstepper.html";
    }

    /// <summary>
    /// Serialized state returned by the Get operation; only members marked DataMember cross the
    /// wire, so a new field needs that attribute to be visible to clients.
    /// </summary>
    [DataContract]
    public class EzstepperState
    {
        #region configuration
        /// <summary>
        /// Configuration defaults that apply until something assigns these properties: port 0,
        /// device address 1, 9600 baud.
        /// </summary>
        private int _commPort = 0;
        /// <summary>
        /// Starts at 1, the same default as SendMessageRequest.DeviceAddress in the communication
        /// contract, so both sides agree when neither is set.
        /// </summary>
        private int _deviceAddress = 1;
        private BaudRates _baudRate = BaudRates.Baud_9600;

        [DataMember]
        public int CommPort
        {
            get { return _commPort; }
            set { _commPort = value; }
        }
        [DataMember]
        public int DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }
        [DataMember]
        public BaudRates BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
        #endregion
        #region things device reports

        /// <summary>
        /// Initial values before any device reply is recorded: position 0, empty message text,
        /// ready true and no error.
        /// </summary>
        private int _currentPosition = 0;
        private int _commandedPosition = 0;
        /// <summary>
        /// Initialized to an empty string rather than null, so readers of the state can use the
        /// text without a null check.
        /// </summary>
        private string _lastReturnedMessage = "";
        private bool _ready = true;
        private ErrorCondition _errorCode = ErrorCondition.none;
        /// <summary>
        /// Starts true, so a fresh state is in simulation mode; the communication requests carry
        /// their own Simulate flag.
        /// </summary>
        private bool _simulate = true;

        [DataMember]
        public int CurrentPosition
        {
            get { return _currentPosition; }
            set { _currentPosition = value; }
        }
        [DataMember]
        public int CommandedPosition
        {
            get { return _commandedPosition; }
            set { _commandedPosition = value; }
        }
        [DataMember]
        public string LastReturnedMessage
        {
            get { return _lastReturnedMessage; }
            set { _lastReturnedMessage = value; }
        }
        [DataMember]
        public bool Ready
        {
            get { return _ready; }
            set { _ready = value; }
        }
        [DataMember]
        public ErrorCondition ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [DataMember]
        public bool Simulate
        {
            get { return _simulate; }
            set { _simulate = value; }
        }
        #endregion

    }
    #region Service Description Start

    /// <summary>
    /// Operations port for the EZStepper service
    /// </summary>
    public class EzstepperOperations : PortSet<
        DsspDefaultLookup,
        DsspDefaultDrop,
        Get,
        Subscribe,
        SendRawCommand,
        SetVelocity,
        SetAcceleration,
        Home,
        MoveAbsolute,
        GetCommandedPosition,
        GetEncoderCount,
        OnError>
    {
        /// <summary>
        /// Builds a default lookup body, posts the operation to this port set and hands back its
        /// response port so the caller can wait for a LookupResponse or a Fault.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced with a new default body, so posting never sends an operation
        /// without a body.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            DsspDefaultLookup op = new DsspDefaultLookup();
            op.Body = body ?? new LookupRequestType();
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Posts a drop request built from a default body and returns the port on which the drop
        /// acknowledgement or a Fault arrives.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            DsspDefaultDrop op = new DsspDefaultDrop();
            op.Body = body ?? new DropRequestType();
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Posts a Get with a default body; the response port yields a whole EzstepperState
        /// snapshot or a Fault.
        /// </summary>
        public virtual PortSet<EzstepperState, W3C.Soap.Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual PortSet<EzstepperState, W3C.Soap.Fault> Get(GetRequestType body)
        {
            Get op = new Get();
            op.Body = body ?? new GetRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
    }

    /// <summary>
    /// EZStepper Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<EzstepperState, W3C.Soap.Fault>>
    {
        /// <summary>
        /// EZStepper Get Operation
        /// </summary>
        public Get()
        {
        }

        /// <summary>
        /// EZStepper Get Operation
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body)
            : base(body)
        {
        }

        /// <summary>
        /// EZStepper Get Operation
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, PortSet<EzstepperState, W3C.Soap.Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    #endregion

    /// <summary>
    /// The parameterless constructor installs a fresh body, so Body is not null unless a caller
    /// replaces it.
    /// </summary>
    public class SendRawCommand : Update<SendRawCommandRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public SendRawCommand()
            : base(new SendRawCommandRequest())
        {
        }
    }

    [DataContract]
    public class SendRawCommandRequest
    {
        /// <summary>
        /// Defaults to an empty string, so an unset command is sent as empty text, not null.
        /// </summary>
        private string _command = "";

        [DataMember]
        public string Command
        {
            get { return _command; }
            set { _command = value; }
        }
    }



    /// <summary>
    /// Two constructors: the parameterless one fills the body with ErrorCondition.unknown, the
    /// other takes a prepared body.
    /// </summary>
    public class OnError : Update<OnErrorRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public OnError()
            : base(new OnErrorRequest())
        {
        }
        public OnError(OnErrorRequest body)
            : base(body)
        {
        }
    }

    [DataContract]
    public class OnErrorRequest
    {
        /// <summary>
        /// Defaults to ErrorCondition.unknown, unlike the state and RawResponse, which start at
        /// ErrorCondition.none.
        /// </summary>
        private Robotics.MelriRia.EZStepperComm.ErrorCondition _errorCode = Robotics.MelriRia.EZStepperComm.ErrorCondition.unknown;

        [DataMember]
        public Robotics.MelriRia.EZStepperComm.ErrorCondition ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public OnErrorRequest()
        {
        }

        public OnErrorRequest(Robotics.MelriRia.EZStepperComm.ErrorCondition errorCode)
        {
            _errorCode = errorCode;
        }

    }

    /// <summary>
    /// The request carries no data; the reply pairs the position with the raw device reply it came
    /// from.
    /// </summary>
    public class GetEncoderCount : Update<GetEncoderCountRequest, PortSet<GetEncoderCountResponse, W3C.Soap.Fault>>
    {
        public GetEncoderCount()
            : base(new GetEncoderCountRequest())
        {
        }
    }

    [DataContract]
    public class GetEncoderCountRequest
    {
        public GetEncoderCountRequest()
        {
        }
    }

    [DataContract]
    public class GetEncoderCountResponse
    {
        private int _position = 0;
        /// <summary>
        /// Starts null, so a response built with the parameterless constructor has no raw reply and
        /// readers must check for null.
        /// </summary>
        private Robotics.MelriRia.EZStepperComm.RawResponse _rawResponse = null;

        [DataMember]
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }

        [DataMember]
        public Robotics.MelriRia.EZStepperComm.RawResponse RawResponse
        {
            get { return _rawResponse; }
            set { _rawResponse = value; }
        }
        public GetEncoderCountResponse()
        {
        }

        public GetEncoderCountResponse(int position, Robotics.MelriRia.EZStepperComm.RawResponse rawResponse)
        {
            _position = position;
            _rawResponse = rawResponse;
        }

    }

    /// <summary>
    /// Mirrors GetEncoderCount in shape, with its own request and response types so the two values
    /// stay distinct on the port set.
    /// </summary>
    public class GetCommandedPosition : Update<GetCommandedPositionRequest, PortSet<GetCommandedPositionResponse, W3C.Soap.Fault>>
    {
        public GetCommandedPosition()
            : base(new GetCommandedPositionRequest())
        {
        }
    }

    [DataContract]
    public class GetCommandedPositionRequest
    {
        public GetCommandedPositionRequest()
        {
        }
    }

    [DataContract]
    public class GetCommandedPositionResponse
    {
        private int _position = 0;
        /// <summary>
        /// Null unless supplied through the two-argument constructor or the setter.
        /// </summary>
        private Robotics.MelriRia.EZStepperComm.RawResponse _rawResponse = null;

        [DataMember]
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }

        [DataMember]
        public Robotics.MelriRia.EZStepperComm.RawResponse RawResponse
        {
            get { return _rawResponse; }
            set { _rawResponse = value; }
        }

        public GetCommandedPositionResponse()
        {
        }

        public GetCommandedPositionResponse(int position, Robotics.MelriRia.EZStepperComm.RawResponse rawResponse)
        {
            _position = position;
            _rawResponse = rawResponse;
        }

    }

    /// <summary>
    /// Replies with the raw device response; the body holds only the velocity integer.
    /// </summary>
    public class SetVelocity : Update<SetVelocityRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public SetVelocity()
            : base(new SetVelocityRequest())
        {
        }
    }

    [DataContract]
    public class SetVelocityRequest
    {
        /// <summary>
        /// Left unset, the body carries 0.
        /// </summary>
        private int _velocity = 0;

        [DataMember]
        public int Velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }

        public SetVelocityRequest()
        {
        }
    }

    /// <summary>
    /// Same shape as SetVelocity, with an acceleration integer in place of velocity.
    /// </summary>
    public class SetAcceleration : Update<SetAccelerationRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public SetAcceleration()
            : base(new SetAccelerationRequest())
        {
        }
    }

    [DataContract]
    public class SetAccelerationRequest
    {
        private int _acceleration = 0;

        [DataMember]
        public int Acceleration
        {
            get { return _acceleration; }
            set { _acceleration = value; }
        }

        public SetAccelerationRequest()
        {
        }
    }

    /// <summary>
    /// Reuses a Count integer in its body, as MoveAbsolute does, with its own request type.
    /// </summary>
    public class Home : Update<HomeRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public Home()
            : base(new HomeRequest())
        {
        }
    }

    [DataContract]
    public class HomeRequest
    {
        private int _count = 0;

        [DataMember]
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public HomeRequest()
        {
        }
    }

    /// <summary>
    /// The body's Count is the target position; an unset body carries 0.
    /// </summary>
    public class MoveAbsolute : Update<MoveAbsoluteRequest, PortSet<Robotics.MelriRia.EZStepperComm.RawResponse, W3C.Soap.Fault>>
    {
        public MoveAbsolute()
            : base(new MoveAbsoluteRequest())
        {
        }
    }

    [DataContract]
    public class MoveAbsoluteRequest
    {
        private int _count = 0;

        [DataMember]
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public MoveAbsoluteRequest()
        {
        }
    }



    /// <summary>
    /// Uses the standard DSSP subscribe request and response types with no custom body.
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, W3C.Soap.Fault>>
    {
    }
}
