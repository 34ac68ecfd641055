/*
 * Defines the client-side port for a service whose operations read its state, push value updates
 * and report dialog button presses, along with the message types that travel on that port. Each
 * helper method on the port builds one operation message and fills its body, using a fresh default
 * body when given null. It then posts the message onto the port itself and returns that message's
 * response port. Replies are therefore asynchronous: a caller posts through a helper, then
 * receives either the typed response or a Fault on the returned port. The message classes hold no
 * logic; their constructors only forward the body and an optional response port to the DSSP base
 * types.
 */
namespace Robotics.MelriRia.EZStepperDialog.Proxy
{
    using W3C.Soap;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using System.ComponentModel;
    using Xml = System.Xml;
    using System.Xml.Serialization;
    
    
    
    /// <summary>
    /// Port set listing every message type this port accepts, one inner port per type, so a new
    /// operation needs an entry here as well as a helper and a message class. ServicePort marks it
    /// as the service's operation port, and IncludeInSchema=false keeps the type out of generated
    /// XML schema.
    /// </summary>
    [ServicePort()]
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class EzstepperdialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, UpdateResponse, UpdateCommandedPosition, UpdateEncoderCount, SendCommandClicked, GetCommandedPositionClicked, GetEncoderCountClicked, SetVelocityClicked, SetAccelerationClicked, HomeClicked, MoveAbsoluteClicked, Subscribe>
    {
        
        // Methods
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            // Parameterless overload: builds a default lookup request, hands it to the constructor
            // and posts it. The answer arrives later on the returned port, not when this method
            // returns.
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overload for a caller-built body; a null body is swapped for a new default request, so
        /// the posted message never carries a null body.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            DsspDefaultLookup op = new DsspDefaultLookup();
            op.Body = (body != null) ? body : new LookupRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Drop follows the lookup pattern; its success reply is the DSSP default drop response,
        /// otherwise a Fault arrives on the same returned port.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            DsspDefaultDrop op = new DsspDefaultDrop();
            op.Body = (body != null) ? body : new DropRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Get's success payload is the service state type itself, whereas the update-style helpers
        /// below only return the default update acknowledgement.
        /// </summary>
        public virtual PortSet<EzstepperdialogState, Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Passing null here behaves exactly like the parameterless Get, because the body falls
        /// back to a new GetRequestType.
        /// </summary>
        public virtual PortSet<EzstepperdialogState, Fault> Get(GetRequestType body)
        {
            Get op = new Get();
            op.Body = (body != null) ? body : new GetRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// UpdateResponse through MoveAbsoluteClicked all share one shape: build or accept a body,
        /// post it, and return a port that yields DefaultUpdateResponseType on success. Any values
        /// travel in the request body, never in the reply.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateResponse()
        {
            UpdateResponseRequest body = new UpdateResponseRequest();
            UpdateResponse op = new UpdateResponse(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateResponse(UpdateResponseRequest body)
        {
            UpdateResponse op = new UpdateResponse();
            op.Body = (body != null) ? body : new UpdateResponseRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The parameterless form posts whatever a newly constructed UpdateCommandedPositionRequest
        /// holds; use the body overload to send specific content.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateCommandedPosition()
        {
            UpdateCommandedPositionRequest body = new UpdateCommandedPositionRequest();
            UpdateCommandedPosition op = new UpdateCommandedPosition(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateCommandedPosition(UpdateCommandedPositionRequest body)
        {
            UpdateCommandedPosition op = new UpdateCommandedPosition();
            op.Body = (body != null) ? body : new UpdateCommandedPositionRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Encoder count updates are posted the same way; the receiving side tells them apart from
        /// commanded position updates only by message type, since both replies are identical.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateEncoderCount()
        {
            UpdateEncoderCountRequest body = new UpdateEncoderCountRequest();
            UpdateEncoderCount op = new UpdateEncoderCount(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateEncoderCount(UpdateEncoderCountRequest body)
        {
            UpdateEncoderCount op = new UpdateEncoderCount();
            op.Body = (body != null) ? body : new UpdateEncoderCountRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Click notifications are posted like state updates, but each button has its own message
        /// type, so a handler can be bound to one button's message without inspecting the body.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SendCommandClicked()
        {
            SendCommandClickedRequest body = new SendCommandClickedRequest();
            SendCommandClicked op = new SendCommandClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SendCommandClicked(SendCommandClickedRequest body)
        {
            SendCommandClicked op = new SendCommandClicked();
            op.Body = (body != null) ? body : new SendCommandClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> GetCommandedPositionClicked()
        {
            GetCommandedPositionClickedRequest body = new GetCommandedPositionClickedRequest();
            GetCommandedPositionClicked op = new GetCommandedPositionClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> GetCommandedPositionClicked(GetCommandedPositionClickedRequest body)
        {
            GetCommandedPositionClicked op = new GetCommandedPositionClicked();
            op.Body = (body != null) ? body : new GetCommandedPositionClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> GetEncoderCountClicked()
        {
            GetEncoderCountClickedRequest body = new GetEncoderCountClickedRequest();
            GetEncoderCountClicked op = new GetEncoderCountClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> GetEncoderCountClicked(GetEncoderCountClickedRequest body)
        {
            GetEncoderCountClicked op = new GetEncoderCountClicked();
            op.Body = (body != null) ? body : new GetEncoderCountClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The velocity, acceleration, home and move-absolute helpers repeat the click pattern,
        /// each posting its own message type and returning the same acknowledgement port type.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetVelocityClicked()
        {
            SetVelocityClickedRequest body = new SetVelocityClickedRequest();
            SetVelocityClicked op = new SetVelocityClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetVelocityClicked(SetVelocityClickedRequest body)
        {
            SetVelocityClicked op = new SetVelocityClicked();
            op.Body = (body != null) ? body : new SetVelocityClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetAccelerationClicked()
        {
            SetAccelerationClickedRequest body = new SetAccelerationClickedRequest();
            SetAccelerationClicked op = new SetAccelerationClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetAccelerationClicked(SetAccelerationClickedRequest body)
        {
            SetAccelerationClicked op = new SetAccelerationClicked();
            op.Body = (body != null) ? body : new SetAccelerationClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> HomeClicked()
        {
            HomeClickedRequest body = new HomeClickedRequest();
            HomeClicked op = new HomeClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> HomeClicked(HomeClickedRequest body)
        {
            HomeClicked op = new HomeClicked();
            op.Body = (body != null) ? body : new HomeClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> MoveAbsoluteClicked()
        {
            MoveAbsoluteClickedRequest body = new MoveAbsoluteClickedRequest();
            MoveAbsoluteClicked op = new MoveAbsoluteClicked(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> MoveAbsoluteClicked(MoveAbsoluteClickedRequest body)
        {
            MoveAbsoluteClicked op = new MoveAbsoluteClicked();
            op.Body = (body != null) ? body : new MoveAbsoluteClickedRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Registers notificationPort with a default subscribe request. The returned port reports
        /// whether the subscription was accepted, not the notifications themselves, which arrive on
        /// notificationPort.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            op.Body = new SubscribeRequestType();
            // The notification port rides on the message beside the body, so it has to be set
            // before posting; the value given is assigned as is, with no null substitution.
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same as the single-argument form, but the caller supplies the subscribe request; null
        /// again falls back to a fresh default request.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            op.Body = (body != null) ? body : new SubscribeRequestType();
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
    }

    /// <summary>
    /// Get message type: its generic arguments fix the body as GetRequestType and the reply as the
    /// state or a Fault, which is what the Get helpers return.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<EzstepperdialogState, Fault>>
    {
        
        // Methods
        public Get()
        {
        }
        
        /// <summary>
        /// The body-only constructor leaves the response port to the base type. The body-taking
        /// helper above instead uses the parameterless constructor and assigns Body afterwards.
        /// </summary>
        public Get(GetRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Lets a caller supply its own response port, for example to collect replies from several
        /// messages on one port.
        /// </summary>
        public Get(GetRequestType body, PortSet<EzstepperdialogState, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Update-style message; like every Update subclass here it replies with
    /// DefaultUpdateResponseType, so the caller learns only success or Fault.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class UpdateResponse : Microsoft.Dss.ServiceModel.Dssp.Update<UpdateResponseRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public UpdateResponse()
        {
        }
        
        public UpdateResponse(UpdateResponseRequest body) : 
                base(body)
        {
        }
        
        public UpdateResponse(UpdateResponseRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Commanded position update message; its constructors mirror the other message classes,
    /// differing only in the request body type.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class UpdateCommandedPosition : Microsoft.Dss.ServiceModel.Dssp.Update<UpdateCommandedPositionRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public UpdateCommandedPosition()
        {
        }
        
        public UpdateCommandedPosition(UpdateCommandedPositionRequest body) : 
                base(body)
        {
        }
        
        public UpdateCommandedPosition(UpdateCommandedPositionRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Encoder count update message, built the same way as the commanded position message, with its
    /// own request type.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class UpdateEncoderCount : Microsoft.Dss.ServiceModel.Dssp.Update<UpdateEncoderCountRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public UpdateEncoderCount()
        {
        }
        
        public UpdateEncoderCount(UpdateEncoderCountRequest body) : 
                base(body)
        {
        }
        
        public UpdateEncoderCount(UpdateEncoderCountRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// DisplayName and Description give tools a readable label for this operation; they do not
    /// change how the message is posted or answered.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    [DisplayName("SendCommandClicked")]
    [Description("Indicates when the send command button in the dialog is pressed.")]
    public class SendCommandClicked : Microsoft.Dss.ServiceModel.Dssp.Update<SendCommandClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public SendCommandClicked()
        {
        }
        
        public SendCommandClicked(SendCommandClickedRequest body) : 
                base(body)
        {
        }
        
        public SendCommandClicked(SendCommandClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Click message for reading the commanded position. Its reply is still only an update
    /// acknowledgement, so any position value must come back by another route, such as the state or
    /// a separate update.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    [DisplayName("GetCommandedPositionClicked")]
    [Description("Indicates when the get commanded position button in the dialog is pressed.")]
    public class GetCommandedPositionClicked : Microsoft.Dss.ServiceModel.Dssp.Update<GetCommandedPositionClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public GetCommandedPositionClicked()
        {
        }
        
        public GetCommandedPositionClicked(GetCommandedPositionClickedRequest body) : 
                base(body)
        {
        }
        
        public GetCommandedPositionClicked(GetCommandedPositionClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Click message for reading the encoder count; as with the position click, the reply carries
    /// no count, only success or Fault.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    [DisplayName("GetEncoderCountClicked")]
    [Description("Indicates when the get encoder count button in the dialog is pressed.")]
    public class GetEncoderCountClicked : Microsoft.Dss.ServiceModel.Dssp.Update<GetEncoderCountClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public GetEncoderCountClicked()
        {
        }
        
        public GetEncoderCountClicked(GetEncoderCountClickedRequest body) : 
                base(body)
        {
        }
        
        public GetEncoderCountClicked(GetEncoderCountClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Click message for setting velocity; the request body type decides what accompanies the
    /// click, as the base Update type adds no fields of its own here.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    [DisplayName("SetVelocityClicked")]
    [Description("Indicates when the set velocity button in the dialog is pressed.")]
    public class SetVelocityClicked : Microsoft.Dss.ServiceModel.Dssp.Update<SetVelocityClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        // Methods
        public SetVelocityClicked()
        {
        }
        
        public SetVelocityClicked(SetVelocityClickedRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// As in the other message classes, this overload lets one shared response port gather
        /// acknowledgements for several clicks.
        /// </summary>
        public SetVelocityClicked(SetVelocityClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Subscribes to the dialog's click notifications.
    /// </summary>
    [Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        
        // Methods
        public Subscribe()
        {
        }
    }
}
