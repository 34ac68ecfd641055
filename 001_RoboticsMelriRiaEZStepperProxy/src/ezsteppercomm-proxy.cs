/*
 * Client-side proxy types for an EZStepper motor service running on the DSS runtime (Microsoft's
 * Decentralized Software Services), plus contract and state types for an EZStepperComm service in
 * a second namespace. EzstepperOperations is the service's port: each helper method builds one
 * operation message, posts it to the port and hands back that message's own response port. Nothing
 * blocks; the caller waits on the returned port, which ends up holding either the typed result or
 * a Fault. Each operation class only forwards its constructors to a DSS base verb (Get, Subscribe
 * or Update). Contract supplies the identifier and the service-creation helpers.
 */
namespace Robotics.MelriRia.EZStepper.Proxy
{
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Ccr.Core;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using W3C.Soap;
    
    
    /// <summary>
    /// The port set accepts exactly the listed message types, and a post is routed by the message's
    /// runtime type. Every operation has two helpers. The parameterless one sends a freshly built
    /// empty request. The overload that takes a body sends the caller's body and falls back to a
    /// new empty one when given null, so a request never goes out with a null Body.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    [ServicePort]
    public class EzstepperOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, SendRawCommand, SetVelocity, SetAcceleration, Home, MoveAbsolute, GetCommandedPosition, GetEncoderCount, OnError>
    {
        
        /// <summary>
        /// Posts a default lookup with an empty request; the returned port receives a
        /// LookupResponse describing the service, or a Fault.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Object initialisation is split here: the parameterless constructor leaves Body unset,
        /// and the null check below fills it before the post.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            DsspDefaultLookup op = new DsspDefaultLookup();
            op.Body = (body != null) ? body : new LookupRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Asks the service to shut down via the default drop verb; the reply is
        /// DefaultDropResponseType or a Fault.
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
        /// Requests the whole service state; the response port carries an EzstepperState snapshot
        /// or a Fault.
        /// </summary>
        public virtual PortSet<EzstepperState, Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Passing null behaves exactly like the parameterless Get, because the body is replaced
        /// with a new GetRequestType.
        /// </summary>
        public virtual PortSet<EzstepperState, Fault> Get(GetRequestType body)
        {
            Get op = new Get();
            op.Body = (body != null) ? body : new GetRequestType();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Unlike the other helpers, both Subscribe overloads need a notification port, which is
        /// where the service posts its notifications after the subscription succeeds. This overload
        /// always sends a new default SubscribeRequestType.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            op.Body = new SubscribeRequestType();
            // The notification port is attached before posting because once the message is posted
            // the service side may handle it at any moment.
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            op.Body = (body != null) ? body : new SubscribeRequestType();
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Sends a SendRawCommandRequest with default contents; the reply type, RawResponse, comes
        /// from the EZStepperComm proxy namespace rather than this one.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SendRawCommand()
        {
            SendRawCommandRequest body = new SendRawCommandRequest();
            SendRawCommand op = new SendRawCommand(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Callers normally use this overload with a filled-in request, since the parameterless
        /// form only sends default field values.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SendRawCommand(SendRawCommandRequest body)
        {
            SendRawCommand op = new SendRawCommand();
            op.Body = (body != null) ? body : new SendRawCommandRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same pattern as SendRawCommand: a default SetVelocityRequest goes out and a RawResponse
        /// or Fault comes back on the returned port.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SetVelocity()
        {
            SetVelocityRequest body = new SetVelocityRequest();
            SetVelocity op = new SetVelocity(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SetVelocity(SetVelocityRequest body)
        {
            SetVelocity op = new SetVelocity();
            op.Body = (body != null) ? body : new SetVelocityRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Posts a default SetAccelerationRequest; the result is again a RawResponse or a Fault.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SetAcceleration()
        {
            SetAccelerationRequest body = new SetAccelerationRequest();
            SetAcceleration op = new SetAcceleration(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> SetAcceleration(SetAccelerationRequest body)
        {
            SetAcceleration op = new SetAcceleration();
            op.Body = (body != null) ? body : new SetAccelerationRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Posts a HomeRequest built with its default values; completion is reported through
        /// RawResponse or Fault.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> Home()
        {
            HomeRequest body = new HomeRequest();
            Home op = new Home(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> Home(HomeRequest body)
        {
            Home op = new Home();
            op.Body = (body != null) ? body : new HomeRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// A MoveAbsoluteRequest with default contents is posted here, so any target carried in the
        /// request is only what its default construction gives.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> MoveAbsolute()
        {
            MoveAbsoluteRequest body = new MoveAbsoluteRequest();
            MoveAbsolute op = new MoveAbsolute(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> MoveAbsolute(MoveAbsoluteRequest body)
        {
            MoveAbsolute op = new MoveAbsolute();
            op.Body = (body != null) ? body : new MoveAbsoluteRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// One of two helpers whose response is not RawResponse: the port here yields a
        /// GetCommandedPositionResponse or a Fault.
        /// </summary>
        public virtual PortSet<GetCommandedPositionResponse, Fault> GetCommandedPosition()
        {
            GetCommandedPositionRequest body = new GetCommandedPositionRequest();
            GetCommandedPosition op = new GetCommandedPosition(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<GetCommandedPositionResponse, Fault> GetCommandedPosition(GetCommandedPositionRequest body)
        {
            GetCommandedPosition op = new GetCommandedPosition();
            op.Body = (body != null) ? body : new GetCommandedPositionRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The returned port yields a GetEncoderCountResponse or a Fault, like the
        /// commanded-position helper above.
        /// </summary>
        public virtual PortSet<GetEncoderCountResponse, Fault> GetEncoderCount()
        {
            GetEncoderCountRequest body = new GetEncoderCountRequest();
            GetEncoderCount op = new GetEncoderCount(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<GetEncoderCountResponse, Fault> GetEncoderCount(GetEncoderCountRequest body)
        {
            GetEncoderCount op = new GetEncoderCount();
            op.Body = (body != null) ? body : new GetEncoderCountRequest();
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Posts an OnErrorRequest with default contents; the reply shares the RawResponse type
        /// used by the motion commands.
        /// </summary>
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> OnError()
        {
            OnErrorRequest body = new OnErrorRequest();
            OnError op = new OnError(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, Fault> OnError(OnErrorRequest body)
        {
            OnError op = new OnError();
            op.Body = (body != null) ? body : new OnErrorRequest();
            this.Post(op);
            return op.ResponsePort;
        }
    }
    
    /// <summary>
    /// Get MelriRia - EZStepper proxy
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Get : Get<GetRequestType, PortSet<EzstepperState, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Leaves Body unset; the port helpers assign it right after construction.
        /// </summary>
        public Get()
        {}
        
        /// <summary>
        /// Used by the parameterless port helper; the base class keeps the body and creates its own
        /// response port.
        /// </summary>
        public Get(GetRequestType body) : 
                base(body)
        {}
        
        /// <summary>
        /// Lets a caller supply the response port, for example to collect replies from several
        /// operations on one port.
        /// </summary>
        public Get(GetRequestType body, PortSet<EzstepperState, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Subscribe to EZStepper 
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Body and notification port are both set by the port helpers after this constructor runs.
        /// </summary>
        public Subscribe()
        {}
        
        public Subscribe(SubscribeRequestType body) : 
                base(body)
        {}
        
        /// <summary>
        /// This constructor does not set a notification port; callers using it must assign
        /// NotificationPort themselves before posting.
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for SendRawCommand
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class SendRawCommand : Update<SendRawCommandRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Carried as a DSS Update verb, with the same constructor trio as the other operation
        /// classes.
        /// </summary>
        public SendRawCommand()
        {}
        
        public SendRawCommand(SendRawCommandRequest body) : 
                base(body)
        {}
        
        public SendRawCommand(SendRawCommandRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for SetVelocity
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class SetVelocity : Update<SetVelocityRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Update operation whose reply is RawResponse; its constructors only forward to the base
        /// class.
        /// </summary>
        public SetVelocity()
        {}
        
        public SetVelocity(SetVelocityRequest body) : 
                base(body)
        {}
        
        public SetVelocity(SetVelocityRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for SetAcceleration
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class SetAcceleration : Update<SetAccelerationRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Same shape as SetVelocity, differing only in its request type.
        /// </summary>
        public SetAcceleration()
        {}
        
        public SetAcceleration(SetAccelerationRequest body) : 
                base(body)
        {}
        
        public SetAcceleration(SetAccelerationRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for Home
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Home : Update<HomeRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Homing is modelled as an Update returning RawResponse, like the other motion commands.
        /// </summary>
        public Home()
        {}
        
        public Home(HomeRequest body) : 
                base(body)
        {}
        
        public Home(HomeRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for MoveAbsolute
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class MoveAbsolute : Update<MoveAbsoluteRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Forwarding constructor; the target data lives entirely in the MoveAbsoluteRequest body.
        /// </summary>
        public MoveAbsolute()
        {}
        
        public MoveAbsolute(MoveAbsoluteRequest body) : 
                base(body)
        {}
        
        public MoveAbsolute(MoveAbsoluteRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for GetCommandedPosition
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class GetCommandedPosition : Update<GetCommandedPositionRequest, PortSet<GetCommandedPositionResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Like the motion commands this is an Update operation; only its response type,
        /// GetCommandedPositionResponse, differs.
        /// </summary>
        public GetCommandedPosition()
        {}
        
        public GetCommandedPosition(GetCommandedPositionRequest body) : 
                base(body)
        {}
        
        public GetCommandedPosition(GetCommandedPositionRequest body, PortSet<GetCommandedPositionResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for GetEncoderCount
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class GetEncoderCount : Update<GetEncoderCountRequest, PortSet<GetEncoderCountResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Also an Update verb, with GetEncoderCountResponse as the success type.
        /// </summary>
        public GetEncoderCount()
        {}
        
        public GetEncoderCount(GetEncoderCountRequest body) : 
                base(body)
        {}
        
        public GetEncoderCount(GetEncoderCountRequest body, PortSet<GetEncoderCountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }

    /// <summary>
    /// Proxy for OnError
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class OnError : Update<OnErrorRequest, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Same Update shape and RawResponse reply as the command operations.
        /// </summary>
        public OnError()
        {}
        
        public OnError(OnErrorRequest body) : 
                base(body)
        {}
        
        public OnError(OnErrorRequest body, PortSet<Robotics.MelriRia.EZStepperComm.Proxy.RawResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {}
    }
}

namespace Robotics.MelriRia.EZStepperComm.Proxy
{
    using ssm = Microsoft.Dss.ServiceModel;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.IO;
    using W3C.Soap;
    
    
    /// <summary>
    /// EZStepperComm Contract
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public sealed class Contract
    {
        
        /// <summary>
        /// DSS Contract Identifier for EZStepperComm
        /// </summary>
        public const string Identifier = "http://schemas.tempuri.org/2007/06/ezsteppercomm.html";
        
        #region ServiceModel
        /// <summary>
        /// Builds the contract's service summaries by having ServiceSummaryLoader scan the assembly
        /// that contains Contract, so every contract in that assembly is included, not only this
        /// one.
        /// </summary>
        public static List<Microsoft.Dss.Services.ContractModel.ServiceSummary> ServiceModel()
        {
            Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader reader = new Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader();
            return reader.GetServiceSummaries(typeof(Contract).Assembly);
        }
        #endregion            

        /// <summary>
        /// Asks a DSS constructor service to start a service with this contract. The method returns
        /// the response port at once; the CreateResponse or Fault arrives on it later.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> resultPort = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // The service info is keyed only by Identifier; the second argument is passed as null.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Identifier, null);
            // A null partners array means no partner list is set, which is the path the
            // one-argument overload takes.
            if ((partners != null))
            {
                // The List constructor copies the elements, so later changes to the caller's array
                // do not reach the posted request.
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, resultPort);
            // Posting is the only step that reaches the constructor service, so the create request
            // is fully built before this line.
            contructorServicePort.Post(createOp);
            return resultPort;
        }

        /// <summary>
        /// Convenience overload for creating the service with no partners.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort)
        {
            // The explicit cast keeps the call on the params overload in normal form with a null
            // array. A call with only the port would resolve back to this method and recurse
            // without end.
            return CreateService(contructorServicePort, ((Microsoft.Dss.ServiceModel.Dssp.PartnerType[])(null)));
        }
    }
    /// <summary>
    /// Ezstepper State
    /// </summary>
    [DataContract()]
    [XmlRoot("EzsteppercommState", Namespace="http://schemas.tempuri.org/2007/06/ezsteppercomm.html")]
    public class EzsteppercommState : ICloneable, IDssSerializable
    {
        
        #region ICopyable Members
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Any target that is not an EzsteppercommState, including null, fails the as-cast and
            // leads to the exception below.
            EzsteppercommState targetAsType = target as EzsteppercommState;
            if (targetAsType == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
        }
        #endregion
        
        #region ICloneable Members
        
        public virtual object Clone()
        {
            return this;
        }
        #endregion
        
        #region IDssSerializable Members
        
        /// <summary>
        /// Serialize(BinaryWriter writer)
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
        #endregion
    }
}
