// Stand-in of the runtime's contract model, serializer and transform registry (Microsoft.Dss.*),
// which no registry serves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Microsoft.Dss.Services.ContractModel
{
    /// <summary>
    /// What is known of one contract that an assembly declares.
    /// </summary>
    public class ServiceSummary
    {
        private string _contract;

        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }
    }
}

namespace Microsoft.Dss.Services.ContractManager
{
    using Microsoft.Dss.Services.ContractModel;

    public class ServiceSummaryLoader
    {
        /// <summary>
        /// One summary per class named Contract with a const Identifier in the assembly.
        /// </summary>
        public List<ServiceSummary> GetServiceSummaries(Assembly assembly)
        {
            List<ServiceSummary> summaries = new List<ServiceSummary>();
            foreach (Type type in assembly.GetTypes())
            {
                FieldInfo identifier = type.Name == "Contract" ? type.GetField("Identifier", BindingFlags.Public | BindingFlags.Static) : null;
                if (identifier != null && identifier.IsLiteral)
                {
                    ServiceSummary summary = new ServiceSummary();
                    summary.Contract = (string)identifier.GetRawConstantValue();
                    summaries.Add(summary);
                }
            }
            return summaries;
        }
    }
}

namespace Microsoft.Dss.Services.Serializer
{
    public static class BinarySerializationHelper
    {
        /// <summary>
        /// Writes the object's XmlSerializer text into the binary stream.
        /// </summary>
        public static void SerializeAsXml(BinaryWriter writer, object value)
        {
            StringWriter text = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(text, value);
            writer.Write(text.ToString());
        }

        public static object DeserializeXml(BinaryReader reader, Type type)
        {
            return new XmlSerializer(type).Deserialize(new StringReader(reader.ReadString()));
        }
    }
}

namespace Microsoft.Dss.Core.Transforms
{
    /// <summary>
    /// The registry of transforms between service types and their proxy types.
    /// </summary>
    public class TransformBase
    {
        public delegate object Transform(object from);

        private static readonly Dictionary<Type, Transform> _proxyTransforms = new Dictionary<Type, Transform>();
        private static readonly Dictionary<Type, Transform> _sourceTransforms = new Dictionary<Type, Transform>();

        /// <summary>
        /// Registers the transform from a proxy type to its service type; a second one replaces the first.
        /// </summary>
        protected static void AddProxyTransform(Type proxyType, Transform transform)
        {
            lock (_proxyTransforms)
            {
                _proxyTransforms[proxyType] = transform;
            }
        }

        /// <summary>
        /// Registers the transform from a service type to its proxy type; a second one replaces the first.
        /// </summary>
        protected static void AddSourceTransform(Type sourceType, Transform transform)
        {
            lock (_sourceTransforms)
            {
                _sourceTransforms[sourceType] = transform;
            }
        }

        internal static object ToService(object value)
        {
            return Apply(_proxyTransforms, value);
        }

        internal static object ToProxy(object value)
        {
            return Apply(_sourceTransforms, value);
        }

        private static object Apply(Dictionary<Type, Transform> transforms, object value)
        {
            Transform transform = null;
            if (value != null)
            {
                lock (transforms)
                {
                    transforms.TryGetValue(value.GetType(), out transform);
                }
            }
            return transform == null ? value : transform(value);
        }
    }
}
