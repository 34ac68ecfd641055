// Stand-in of the runtime's operation and message types (Microsoft.Dss.ServiceModel.Dssp,
// Microsoft.Dss.Core), which no registry serves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Ccr.Core;
using W3C.Soap;

namespace Microsoft.Dss.Core
{
    /// <summary>
    /// A message type that copies and serializes itself.
    /// </summary>
    public interface IDssSerializable : ICloneable
    {
        void CopyTo(IDssSerializable target);
        void Serialize(BinaryWriter writer);
        object Deserialize(BinaryReader reader);
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    /// <summary>
    /// An operation: a body, and the port on which its answer or a Fault arrives.
    /// </summary>
    public abstract class DsspOperation
    {
        internal abstract object BodyObject { get; set; }

        internal abstract PortSet ResponsePortSet { get; }
    }

    public class DsspOperation<TBody, TResponse> : DsspOperation
        where TResponse : PortSet, new()
    {
        private TBody _body;
        private TResponse _responsePort;

        public DsspOperation()
            : this(default(TBody), new TResponse())
        {
        }

        public DsspOperation(TBody body)
            : this(body, new TResponse())
        {
        }

        public DsspOperation(TBody body, TResponse responsePort)
        {
            _body = body;
            _responsePort = responsePort;
        }

        public TBody Body
        {
            get { return _body; }
            set { _body = value; }
        }

        public TResponse ResponsePort
        {
            get { return _responsePort; }
            set { _responsePort = value; }
        }

        internal override object BodyObject
        {
            get { return _body; }
            set { _body = (TBody)value; }
        }

        internal override PortSet ResponsePortSet
        {
            get { return _responsePort; }
        }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : PortSet, new()
    {
        public Get()
        {
        }

        public Get(TBody body)
            : base(body)
        {
        }

        public Get(TBody body, TResponse responsePort)
            : base(body, responsePort)
        {
        }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : PortSet, new()
    {
        public Update()
        {
        }

        public Update(TBody body)
            : base(body)
        {
        }

        public Update(TBody body, TResponse responsePort)
            : base(body, responsePort)
        {
        }
    }

    internal interface ISubscription
    {
        IPort NotificationPort { get; set; }
    }

    /// <summary>
    /// A subscription: notifications go to the notification port.
    /// </summary>
    public class Subscribe<TBody, TResponse> : DsspOperation<TBody, TResponse>, ISubscription
        where TResponse : PortSet, new()
    {
        private IPort _notificationPort;

        public Subscribe()
        {
        }

        public Subscribe(TBody body)
            : base(body)
        {
        }

        public Subscribe(TBody body, TResponse responsePort)
            : base(body, responsePort)
        {
        }

        public IPort NotificationPort
        {
            get { return _notificationPort; }
            set { _notificationPort = value; }
        }
    }

    public class GetRequestType
    {
    }

    public class LookupRequestType
    {
    }

    public class LookupResponse
    {
        private string _service;

        public string Service
        {
            get { return _service; }
            set { _service = value; }
        }
    }

    public class DropRequestType
    {
        public static readonly DropRequestType Instance = new DropRequestType();
    }

    public class DefaultDropResponseType
    {
        public static readonly DefaultDropResponseType Instance = new DefaultDropResponseType();
    }

    public class DefaultUpdateResponseType
    {
        public static readonly DefaultUpdateResponseType Instance = new DefaultUpdateResponseType();
    }

    public class SubscribeRequestType
    {
        internal IPort NotificationPort;
    }

    public class SubscribeResponseType
    {
    }

    public class DsspDefaultLookup : DsspOperation<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup()
        {
        }

        public DsspDefaultLookup(LookupRequestType body)
            : base(body)
        {
        }
    }

    public class DsspDefaultDrop : DsspOperation<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop()
        {
        }

        public DsspDefaultDrop(DropRequestType body)
            : base(body)
        {
        }
    }

    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    public class DsspServiceCreationPort
    {
    }

    public class PartnerType
    {
    }

    /// <summary>
    /// What a service is: its contract and its URI.
    /// </summary>
    public class ServiceInfoType
    {
        private string _contract;
        private string _service;
        private List<PartnerType> _partnerList = new List<PartnerType>();

        public ServiceInfoType()
        {
        }

        public ServiceInfoType(string contract, string service)
        {
            _contract = contract;
            _service = service;
        }

        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        public string Service
        {
            get { return _service; }
            set { _service = value; }
        }

        public List<PartnerType> PartnerList
        {
            get { return _partnerList; }
            set { _partnerList = value; }
        }
    }

    public class CreateResponse
    {
        private string _service;

        public CreateResponse()
        {
        }

        public CreateResponse(string service)
        {
            _service = service;
        }

        public string Service
        {
            get { return _service; }
            set { _service = value; }
        }
    }

    public static class DsspFaultCodes
    {
        public static readonly XmlQualifiedName UnknownEntry = new XmlQualifiedName("UnknownEntry", "http://schemas.microsoft.com/xw/2004/10/dssp.html");
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    using Microsoft.Dss.ServiceModel.Dssp;

    /// <summary>
    /// Asks the constructor service to create a service of the contract in the body.
    /// </summary>
    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create(ServiceInfoType serviceInfo, DsspResponsePort<CreateResponse> responsePort)
            : base(serviceInfo, responsePort)
        {
        }
    }

    public class ConstructorPort : Port<Create>
    {
    }
}

namespace Microsoft.Dss.Services.SubscriptionManager
{
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.microsoft.com/xw/2005/01/subscriptionmanager.html";
    }

    /// <summary>
    /// The subscribers of one service: the notification ports that SubscribeHelper recorded.
    /// </summary>
    public class SubscriptionManagerPort
    {
        /// <summary>
        /// A plain list of notification ports in this stub, whereas the runtime's
        /// SubscriptionManagerPort is a port set that takes subscription-manager operations.
        /// </summary>
        internal readonly List<Microsoft.Ccr.Core.IPort> Subscribers = new List<Microsoft.Ccr.Core.IPort>();
    }
}
