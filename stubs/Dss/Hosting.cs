// Stand-in of the runtime's node (Microsoft.Dss.Hosting), which no registry serves: the directory,
// creation of services by contract with their partners and initial state, the constructor service,
// and the bridge that joins proxy ports to services through the registered transforms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    /// <summary>
    /// The node that hosts services in this process.
    /// </summary>
    public static class DssEnvironment
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, DsspServiceBase> _directory = new Dictionary<string, DsspServiceBase>();
        private static ConstructorPort _constructorPort;
        private static List<Type> _types;

        /// <summary>
        /// Starts the node: registers every transform and starts the constructor service.
        /// </summary>
        public static void Initialize()
        {
            lock (_lock)
            {
                if (_constructorPort != null)
                {
                    return;
                }
                foreach (Type type in Types)
                {
                    if (type.IsSubclassOf(typeof(TransformBase)))
                    {
                        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                    }
                }
                _constructorPort = new ConstructorPort();
                Arbiter.Activate(Arbiter.Receive(true, _constructorPort, CreateHandler));
            }
        }

        public static ConstructorPort ConstructorPort
        {
            get { return _constructorPort; }
        }

        /// <summary>
        /// A port to the service at the URI: its own main port, or a proxy port set joined to it.
        /// </summary>
        public static T ServiceForwarder<T>(string uri) where T : PortSet, new()
        {
            DsspServiceBase service;
            lock (_lock)
            {
                _directory.TryGetValue(uri, out service);
            }
            // Where no service holds the URI, this stub gives a new port set that is joined to
            // nothing, so posts to it get no answer; in DSS the forwarder sends posts on toward
            // that URI.
            return service == null ? new T() : (T)Connect(service, typeof(T));
        }

        public static void Activate(params ITask[] tasks)
        {
            Arbiter.Activate(tasks);
        }

        internal static void DirectoryInsert(DsspServiceBase service)
        {
            lock (_lock)
            {
                _directory[service.ServiceInfo.Service] = service;
            }
        }

        internal static void DirectoryRemove(DsspServiceBase service)
        {
            lock (_lock)
            {
                _directory.Remove(service.ServiceInfo.Service);
            }
        }

        private static void CreateHandler(Create create)
        {
            try
            {
                DsspServiceBase service = CreateService(create.Body.Contract);
                if (service == null)
                {
                    create.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "No service implements " + create.Body.Contract));
                }
                else
                {
                    create.ResponsePort.Post(new CreateResponse(service.ServiceInfo.Service));
                }
            }
            catch (Exception e)
            {
                create.ResponsePort.Post(Fault.FromException(e is TargetInvocationException ? e.InnerException : e));
            }
        }

        /// <summary>
        /// Creates and starts the service of a contract, with its partners and initial state.
        /// </summary>
        private static DsspServiceBase CreateService(string contract)
        {
            lock (_lock)
            {
                Type serviceType = null;
                foreach (Type type in Types)
                {
                    ContractAttribute attribute = (ContractAttribute)Attribute.GetCustomAttribute(type, typeof(ContractAttribute));
                    if (attribute != null && attribute.Identifier == contract && type.IsSubclassOf(typeof(DsspServiceBase)))
                    {
                        serviceType = type;
                    }
                }
                if (serviceType == null)
                {
                    return null;
                }
                DsspServiceBase service = (DsspServiceBase)Activator.CreateInstance(serviceType, new DsspServiceCreationPort());
                service.ServiceInfo.Contract = contract;
                for (Type type = serviceType; type != typeof(DsspServiceBase); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        FillField(service, field);
                    }
                }
                service.StartService();
                return service;
            }
        }

        private static void FillField(DsspServiceBase service, FieldInfo field)
        {
            ServicePortAttribute servicePort = (ServicePortAttribute)Attribute.GetCustomAttribute(field, typeof(ServicePortAttribute));
            PartnerAttribute partner = (PartnerAttribute)Attribute.GetCustomAttribute(field, typeof(PartnerAttribute));
            InitialStatePartnerAttribute initialState = (InitialStatePartnerAttribute)Attribute.GetCustomAttribute(field, typeof(InitialStatePartnerAttribute));
            if (servicePort != null)
            {
                service.MainPort = (PortSet)field.GetValue(service);
                string uri = servicePort.Path;
                if (servicePort.AllowMultipleInstances || _directory.ContainsKey(uri))
                {
                    uri += "/" + Guid.NewGuid().ToString("N");
                }
                service.ServiceInfo.Service = uri;
            }
            else if (partner != null && partner.Contract == Contract.Identifier)
            {
                field.SetValue(service, new SubscriptionManagerPort());
            }
            else if (partner != null)
            {
                DsspServiceBase partnerService = null;
                // This stub creates a new partner under every creation policy except
                // UseExistingOrCreate; in DSS, UseExisting never creates one.
                if (partner.CreationPolicy == PartnerCreationPolicy.UseExistingOrCreate)
                {
                    foreach (DsspServiceBase running in _directory.Values)
                    {
                        if (running.ServiceInfo.Contract == partner.Contract)
                        {
                            partnerService = running;
                        }
                    }
                }
                if (partnerService == null)
                {
                    partnerService = CreateService(partner.Contract);
                }
                if (partnerService != null)
                {
                    field.SetValue(service, Connect(partnerService, field.FieldType));
                }
            }
            else if (initialState != null)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, initialState.ServiceUri);
                if (File.Exists(path))
                {
                    using (StreamReader reader = new StreamReader(path))
                    {
                        field.SetValue(service, new XmlSerializer(field.FieldType).Deserialize(reader));
                    }
                }
            }
        }

        /// <summary>
        /// The types of the loaded assemblies, and of those beside the program, that use this runtime.
        /// </summary>
        private static List<Type> Types
        {
            get
            {
                lock (_lock)
                {
                    if (_types == null)
                    {
                        _types = LoadTypes();
                    }
                    return _types;
                }
            }
        }

        private static List<Type> LoadTypes()
        {
            string runtime = typeof(DssEnvironment).Assembly.GetName().Name;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch (Exception)
                {
                    // not an assembly of this program
                }
            }
            List<Type> types = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                bool usesRuntime = false;
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    usesRuntime |= reference.Name == runtime;
                }
                if (!usesRuntime)
                {
                    continue;
                }
                try
                {
                    types.AddRange(assembly.GetTypes());
                }
                catch (ReflectionTypeLoadException e)
                {
                    foreach (Type type in e.Types)
                    {
                        if (type != null)
                        {
                            types.Add(type);
                        }
                    }
                }
            }
            return types;
        }

        /// <summary>
        /// The service's main port where the port type is its own; otherwise a new port set of that
        /// type whose operations are forwarded to the service.
        /// </summary>
        private static PortSet Connect(DsspServiceBase service, Type portType)
        {
            if (portType.IsInstanceOfType(service.MainPort))
            {
                return service.MainPort;
            }
            PortSet proxy = (PortSet)Activator.CreateInstance(portType);
            PortSet target = service.MainPort;
            foreach (IPort port in proxy.Ports)
            {
                Receiver receiver = new Receiver(true, (IReceivePort)port, delegate(object op) { Forward((DsspOperation)op, target); });
                receiver.Inline = true;
                Arbiter.Activate(receiver);
            }
            return proxy;
        }

        /// <summary>
        /// Posts the service operation of the same name, its body converted, and hands the converted
        /// reply back to the proxy operation's response port.
        /// </summary>
        private static void Forward(DsspOperation op, PortSet target)
        {
            Type operationType = OperationType(target, op.GetType());
            if (operationType == op.GetType())
            {
                target.PostUnknownType(op);
                return;
            }
            if (operationType == null)
            {
                op.ResponsePortSet.PostUnknownType(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "No operation " + op.GetType().Name));
                return;
            }
            DsspOperation forwarded = (DsspOperation)Activator.CreateInstance(operationType);
            forwarded.BodyObject = TransformBase.ToService(op.BodyObject);
            ISubscription subscription = op as ISubscription;
            if (subscription != null && subscription.NotificationPort != null)
            {
                ((ISubscription)forwarded).NotificationPort = new NotificationBridge(subscription.NotificationPort);
            }
            PortSet reply = op.ResponsePortSet;
            Arbiter.Activate(Arbiter.ChoiceOfAll(forwarded.ResponsePortSet, delegate(object answer) { reply.PostUnknownType(TransformBase.ToProxy(answer)); }));
            target.PostUnknownType(forwarded);
        }

        /// <summary>
        /// The operation type of the port set that is the given type, or else has its name.
        /// </summary>
        internal static Type OperationType(PortSet portSet, Type operationType)
        {
            if (Array.IndexOf(portSet.Types, operationType) >= 0)
            {
                return operationType;
            }
            foreach (Type type in portSet.Types)
            {
                if (type.Name == operationType.Name)
                {
                    return type;
                }
            }
            return null;
        }

        /// <summary>
        /// A proxy notification port: service notifications reach it as proxy operations.
        /// </summary>
        private class NotificationBridge : IPort
        {
            private readonly IPort _port;

            public NotificationBridge(IPort port)
            {
                _port = port;
            }

            public void PostUnknownType(object item)
            {
                if (!TryPostUnknownType(item))
                {
                    throw new ArgumentException("No port for " + item.GetType().FullName);
                }
            }

            public bool TryPostUnknownType(object item)
            {
                PortSet proxy = _port as PortSet;
                Type operationType = proxy == null || !(item is DsspOperation) ? null : OperationType(proxy, item.GetType());
                if (operationType == null || operationType == item.GetType())
                {
                    return _port.TryPostUnknownType(item);
                }
                DsspOperation converted = (DsspOperation)Activator.CreateInstance(operationType);
                converted.BodyObject = TransformBase.ToProxy(((DsspOperation)item).BodyObject);
                return _port.TryPostUnknownType(converted);
            }
        }
    }
}
