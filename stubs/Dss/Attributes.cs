// Stand-in of the runtime's attributes (Microsoft.Dss.Core.Attributes), which no registry serves.
using System;

namespace Microsoft.Dss.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public class DataContractAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DataMemberAttribute : Attribute
    {
    }

    /// <summary>
    /// The contract identifier that a service implements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ContractAttribute : Attribute
    {
        private readonly string _identifier;

        public ContractAttribute(string identifier)
        {
            _identifier = identifier;
        }

        public string Identifier
        {
            get { return _identifier; }
        }
    }

    /// <summary>
    /// Marks a service's main port; the path is the start of the service's URI.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)]
    public class ServicePortAttribute : Attribute
    {
        private readonly string _path;
        private bool _allowMultipleInstances;

        public ServicePortAttribute()
        {
        }

        public ServicePortAttribute(string path)
        {
            _path = path;
        }

        public string Path
        {
            get { return _path; }
        }

        public bool AllowMultipleInstances
        {
            get { return _allowMultipleInstances; }
            set { _allowMultipleInstances = value; }
        }
    }

    public enum ServiceHandlerBehavior
    {
        Concurrent,
        Exclusive
    }

    /// <summary>
    /// Marks a handler of a main-port operation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ServiceHandlerAttribute : Attribute
    {
        private readonly ServiceHandlerBehavior _behavior;

        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior)
        {
            _behavior = behavior;
        }

        public ServiceHandlerBehavior Behavior
        {
            get { return _behavior; }
        }
    }

    public enum PartnerCreationPolicy
    {
        CreateAlways,
        UseExistingOrCreate
    }

    /// <summary>
    /// A field that the runtime fills with a port to another service before Start.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PartnerAttribute : Attribute
    {
        private readonly string _name;
        private string _contract;
        private PartnerCreationPolicy _creationPolicy;
        private bool _optional;

        public PartnerAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        public PartnerCreationPolicy CreationPolicy
        {
            get { return _creationPolicy; }
            set { _creationPolicy = value; }
        }

        public bool Optional
        {
            get { return _optional; }
            set { _optional = value; }
        }
    }

    /// <summary>
    /// A state field that the runtime fills from a file before Start.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class InitialStatePartnerAttribute : Attribute
    {
        private string _serviceUri;
        private bool _optional;

        public string ServiceUri
        {
            get { return _serviceUri; }
            set { _serviceUri = value; }
        }

        public bool Optional
        {
            get { return _optional; }
            set { _optional = value; }
        }
    }
}
