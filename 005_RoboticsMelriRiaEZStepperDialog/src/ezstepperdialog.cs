/*
 * Defines the message contract for a DSS service built around a dialog for a stepper controller: a
 * contract identifier, an empty state class, the operations port set, and the request and body
 * types posted to it. The port set accepts the standard lookup, drop, get and subscribe
 * operations. It also accepts three update messages that carry results back in (a raw response, a
 * commanded position and an encoder count) and seven button-click messages, five of whose bodies
 * carry a value: a command string, a velocity, an acceleration, or a home or absolute-move count.
 * Only lookup, drop and get have typed helper methods on the port set. Every other message must be
 * constructed, posted directly, and its ResponsePort read for a DefaultUpdateResponseType or a
 * Fault. Each body is a data contract class with a private field behind each serialized property,
 * so a default-constructed body has null or zero values until they are set.
 */
using System;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;
using System.Windows.Forms;
using System.ComponentModel;
using Robotics.MelriRia.EZStepper;
using Robotics.MelriRia.EZStepperComm;

namespace Robotics.MelriRia.EZStepperDialog
{
    /// <summary>
    /// EZStepperDialog Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for EZStepperDialog
        /// </summary>
        public const String Identifier = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html";
    }
    
    #region State
    /// <summary>
    /// EZStepperDialog State
    /// </summary>
    [DataContract()]
    public class EzstepperdialogState
    {
        
    }
    #endregion
    
    #region Operations
    /// <summary>
    /// EZStepperDialog Main Operations Port
    /// </summary>
    public class EzstepperdialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, UpdateResponse, UpdateCommandedPosition, UpdateEncoderCount, SendCommandClicked, GetCommandedPositionClicked, GetEncoderCountClicked, SetVelocityClicked, SetAccelerationClicked, HomeClicked, MoveAbsoluteClicked, Subscribe>
    {
        /// <summary>
        /// Builds a default lookup with a fresh LookupRequestType, posts it and returns its
        /// response port without waiting. The caller later receives either a LookupResponse or a
        /// Fault on that port.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            var operation = new DsspDefaultLookup(new LookupRequestType());
            this.Post(operation);
            return operation.ResponsePort;
        }
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            var operation = new DsspDefaultLookup();
            // A null argument is replaced with a new LookupRequestType, so the posted message
            // never carries a null body. The overload above gives the same result in one step by
            // passing the body to the constructor.
            operation.Body = body ?? new LookupRequestType();
            this.Post(operation);
            return operation.ResponsePort;
        }
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            // Mirrors the lookup helper for drop. The returned port yields a
            // DefaultDropResponseType or a Fault once the drop is handled.
            var operation = new DsspDefaultDrop(new DropRequestType());
            this.Post(operation);
            return operation.ResponsePort;
        }
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            var operation = new DsspDefaultDrop();
            // As with lookup, a null body falls back to a default DropRequestType before posting.
            operation.Body = body ?? new DropRequestType();
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// The reply type is EzstepperdialogState, which declares no members. A successful Get
        /// therefore confirms only that the service answered and returns no data.
        /// </summary>
        public virtual PortSet<EzstepperdialogState, Fault> Get()
        {
            var operation = new Get(new GetRequestType());
            this.Post(operation);
            return operation.ResponsePort;
        }
        public virtual PortSet<EzstepperdialogState, Fault> Get(GetRequestType body)
        {
            var operation = new Get();
            // A null GetRequestType is swapped for a new one, matching the other helpers, so
            // callers can pass null to mean a default request.
            operation.Body = body ?? new GetRequestType();
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
    /// <summary>
    /// EZStepperDialog Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<EzstepperdialogState, Fault>>
    {
        public Get()
        {
        }
        /// <summary>
        /// Hands the body to the base Get, which supplies the response port that the helpers
        /// return.
        /// </summary>
        public Get(GetRequestType body)
            : base(body)
        {
        }
        /// <summary>
        /// Lets the caller supply the response port, so the reply goes to a port it already listens
        /// on instead of a new one.
        /// </summary>
        public Get(GetRequestType body, PortSet<EzstepperdialogState, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }
    #endregion
    
    #region Events
    /// <summary>
    /// Indicates when the send command button in the dialog is pressed.
    /// </summary>
    [DisplayName("SendCommandClicked")]
    [Description("Indicates when the send command button in the dialog is pressed.")]
    public class SendCommandClicked : Update<SendCommandClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Declaring a parameterless constructor alongside the body constructor lets a message be
        /// built first and have its Body assigned later.
        /// </summary>
        public SendCommandClicked()
        {
        }
        public SendCommandClicked(SendCommandClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog SendCommandClicked Request Body
    /// </summary>
    [DataContract()]
    public class SendCommandClickedRequest
    {
        /// <summary>
        /// Holds the command text exactly as supplied. Nothing here trims, validates or rejects it,
        /// so empty or null values pass through unchanged.
        /// </summary>
        private string _command;
        public SendCommandClickedRequest()
        {
        }
        public SendCommandClickedRequest(string command)
        {
            _command = command;
        }
        /// <summary>
        /// Marked DataMember so the command is serialized with the message. The public setter and
        /// parameterless constructor let a deserializer rebuild the body.
        /// </summary>
        [DataMember()]
        public string Command
        {
            get
            {
                return _command;
            }
            set
            {
                _command = value;
            }
        }
    }
    /// <summary>
    /// Indicates when the get commanded position button in the dialog is pressed.
    /// </summary>
    [DisplayName("GetCommandedPositionClicked")]
    [Description("Indicates when the get commanded position button in the dialog is pressed.")]
    public class GetCommandedPositionClicked : Update<GetCommandedPositionClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Its request body declares no members, so the arrival of the message is the whole signal
        /// and no value travels with it.
        /// </summary>
        public GetCommandedPositionClicked()
        {
        }
        public GetCommandedPositionClicked(GetCommandedPositionClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog GetCommandedPositionClicked Request Body
    /// </summary>
    [DataContract()]
    public class GetCommandedPositionClickedRequest
    {
    }
    /// <summary>
    /// Indicates when the get encoder count button in the dialog is pressed.
    /// </summary>
    [DisplayName("GetEncoderCountClicked")]
    [Description("Indicates when the get encoder count button in the dialog is pressed.")]
    public class GetEncoderCountClicked : Update<GetEncoderCountClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Like GetCommandedPositionClicked, this message has an empty body and carries no
        /// parameters.
        /// </summary>
        public GetEncoderCountClicked()
        {
        }
        public GetEncoderCountClicked(GetEncoderCountClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog GetEncoderCountClicked Request Body
    /// </summary>
    [DataContract()]
    public class GetEncoderCountClickedRequest
    {
    }
    /// <summary>
    /// Indicates when the set velocity button in the dialog is pressed.
    /// </summary>
    [DisplayName("SetVelocityClicked")]
    [Description("Indicates when the set velocity button in the dialog is pressed.")]
    public class SetVelocityClicked : Update<SetVelocityClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetVelocityClicked()
        {
        }
        public SetVelocityClicked(SetVelocityClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog SetVelocityClicked Request Body
    /// </summary>
    [DataContract()]
    public class SetVelocityClickedRequest
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used and the setter is never called. No
        /// range check exists, so negative or very large ints are carried as given.
        /// </summary>
        private int _velocity;
        [DataMember()]
        public int Velocity
        {
            get
            {
                return _velocity;
            }
            set
            {
                _velocity = value;
            }
        }
        public SetVelocityClickedRequest()
        {
        }
        /// <summary>
        /// Builds a body with the velocity set in one step, the usual way a sender fills it before
        /// wrapping it in SetVelocityClicked.
        /// </summary>
        public SetVelocityClickedRequest(int velocity)
        {
            _velocity = velocity;
        }
    }
    /// <summary>
    /// Indicates when the set acceleration button in the dialog is pressed.
    /// </summary>
    [DisplayName("SetAccelerationClicked")]
    [Description("Indicates when the set acceleration button in the dialog is pressed.")]
    public class SetAccelerationClicked : Update<SetAccelerationClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetAccelerationClicked()
        {
        }
        public SetAccelerationClicked(SetAccelerationClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog SetAccelerationClicked Request Body
    /// </summary>
    [DataContract()]
    public class SetAccelerationClickedRequest
    {
        /// <summary>
        /// Defaults to 0 like the velocity field. Any int, including negative values, is stored
        /// without checking.
        /// </summary>
        private int _acceleration;
        [DataMember()]
        public int Acceleration
        {
            get
            {
                return _acceleration;
            }
            set
            {
                _acceleration = value;
            }
        }
        public SetAccelerationClickedRequest()
        {
        }
        public SetAccelerationClickedRequest(int acceleration)
        {
            _acceleration = acceleration;
        }
    }
    /// <summary>
    /// Indicates when the home button in the dialog is pressed.
    /// </summary>
    [DisplayName("HomeClicked")]
    [Description("Indicates when the home button in the dialog is pressed.")]
    public class HomeClicked : Update<HomeClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public HomeClicked()
        {
        }
        public HomeClicked(HomeClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog HomeClicked Request Body
    /// </summary>
    [DataContract()]
    public class HomeClickedRequest
    {
        /// <summary>
        /// The count sent with a home click. It is an unchecked int that defaults to 0 if never
        /// set.
        /// </summary>
        private int _count;
        [DataMember()]
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        public HomeClickedRequest()
        {
        }
        /// <summary>
        /// Sets the count at construction, for example new HomeClickedRequest(200) gives a body
        /// whose Count reads 200.
        /// </summary>
        public HomeClickedRequest(int count)
        {
            _count = count;
        }
    }
    /// <summary>
    /// Indicates when the move absolute button in the dialog is pressed.
    /// </summary>
    [DisplayName("MoveAbsoluteClicked")]
    [Description("Indicates when the move absolute button in the dialog is pressed.")]
    public class MoveAbsoluteClicked : Update<MoveAbsoluteClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public MoveAbsoluteClicked()
        {
        }
        public MoveAbsoluteClicked(MoveAbsoluteClickedRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog MoveAbsoluteClicked Request Body
    /// </summary>
    [DataContract()]
    public class MoveAbsoluteClickedRequest
    {
        /// <summary>
        /// The target count for an absolute move. It defaults to 0, and nothing here limits its
        /// sign or size.
        /// </summary>
        private int _count;
        [DataMember()]
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        public MoveAbsoluteClickedRequest()
        {
        }
        /// <summary>
        /// For example, new MoveAbsoluteClickedRequest(-50) stores -50 as given, since no
        /// validation is applied.
        /// </summary>
        public MoveAbsoluteClickedRequest(int count)
        {
            _count = count;
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateResponse Request
    /// </summary>
    public class UpdateResponse : Update<UpdateResponseRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// This is an update message with no helper on the port set, so a sender constructs it,
        /// posts it and watches its ResponsePort for the default update response or a Fault.
        /// </summary>
        public UpdateResponse()
        {
        }
        public UpdateResponse(UpdateResponseRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateResponse Request Body
    /// </summary>
    [DataContract()]
    public class UpdateResponseRequest
    {
        /// <summary>
        /// Holds whatever RawResponse instance is passed in, or null for a default-constructed
        /// body. The object reference is stored, not a copy.
        /// </summary>
        private RawResponse _rawResponse;
        public UpdateResponseRequest()
        {
        }
        public UpdateResponseRequest(RawResponse rawResponse)
        {
            _rawResponse = rawResponse;
        }
        [DataMember()]
        public RawResponse RawResponse
        {
            get
            {
                return _rawResponse;
            }
            set
            {
                _rawResponse = value;
            }
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateCommandedPosition Request
    /// </summary>
    public class UpdateCommandedPosition : Update<UpdateCommandedPositionRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Carries a commanded-position result into the service. It is posted directly like the
        /// other update messages.
        /// </summary>
        public UpdateCommandedPosition()
        {
        }
        public UpdateCommandedPosition(UpdateCommandedPositionRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateCommandedPosition Request Body
    /// </summary>
    [DataContract()]
    public class UpdateCommandedPositionRequest
    {
        /// <summary>
        /// Stores the GetCommandedPositionResponse as given, and it may be null if the body was
        /// built without arguments.
        /// </summary>
        private GetCommandedPositionResponse _getCommandedPositionResponse;
        public UpdateCommandedPositionRequest()
        {
        }
        public UpdateCommandedPositionRequest(GetCommandedPositionResponse getCommandedPositionResponse)
        {
            _getCommandedPositionResponse = getCommandedPositionResponse;
        }
        [DataMember()]
        public GetCommandedPositionResponse GetCommandedPositionResponse
        {
            get
            {
                return _getCommandedPositionResponse;
            }
            set
            {
                _getCommandedPositionResponse = value;
            }
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateEncoderCount Request
    /// </summary>
    public class UpdateEncoderCount : Update<UpdateEncoderCountRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Carries an encoder-count result into the service. It follows the same construction and
        /// posting pattern as UpdateCommandedPosition.
        /// </summary>
        public UpdateEncoderCount()
        {
        }
        public UpdateEncoderCount(UpdateEncoderCountRequest body)
            : base(body)
        {
        }
    }
    /// <summary>
    /// EZStepperDialog UpdateEncoderCount Request Body
    /// </summary>
    [DataContract()]
    public class UpdateEncoderCountRequest
    {
        /// <summary>
        /// Stores the GetEncoderCountResponse reference unchanged, and it is null when the
        /// parameterless constructor is used.
        /// </summary>
        private GetEncoderCountResponse _getEncoderCountResponse;
        public UpdateEncoderCountRequest()
        {
        }
        public UpdateEncoderCountRequest(GetEncoderCountResponse getEncoderCountResponse)
        {
            _getEncoderCountResponse = getEncoderCountResponse;
        }
        [DataMember()]
        public GetEncoderCountResponse GetEncoderCountResponse
        {
            get
            {
                return _getEncoderCountResponse;
            }
            set
            {
                _getEncoderCountResponse = value;
            }
        }
    }
    /// <summary>
    /// EZStepperDialog Subscribe Request
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Only a parameterless constructor is declared, so the subscribe body and any response
        /// port are assigned after construction.
        /// </summary>
        public Subscribe()
        {
        }
    }
    #endregion
}
