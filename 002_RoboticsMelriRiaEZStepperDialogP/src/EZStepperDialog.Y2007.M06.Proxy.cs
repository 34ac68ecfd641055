/*
 * Defines the data contract for a DSS service: an empty state type, a Contract class, and request
 * messages that carry a string, an int, a response object from one of two other proxy namespaces,
 * or nothing at all. Contract builds a ServiceInfoType from its identifier and posts a Create
 * message to a Constructor port, which answers on the response port it returns. Each message
 * implements CopyTo, Clone, Serialize and Deserialize. Reference-typed payloads go on the wire
 * behind a one-byte presence flag, int payloads as four raw bytes, and empty types as no bytes.
 * Deserialize must read the bytes in exactly the order Serialize writes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Xml.Serialization;
using Microsoft.Dss.Core;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.SubscriptionManager;

using Submgr = Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.Services.Serializer;

using Robotics_MelriRia_EZStepper_Proxy = Robotics.MelriRia.EZStepper.Proxy;
using Robotics_MelriRia_EZStepperComm_Proxy = Robotics.MelriRia.EZStepperComm.Proxy;

namespace Robotics.MelriRia.EZStepperDialog.Proxy
{
    /// <summary>
    /// State type with no data members. Apart from the type check in CopyTo, each of its
    /// IDssSerializable methods does nothing, so its binary form is zero bytes long.
    /// </summary>
    [DataContract()]
    [XmlRoot("EzstepperdialogState", Namespace="http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class EzstepperdialogState : ICloneable, IDssSerializable
    {
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            EzstepperdialogState typedTarget = target as EzstepperdialogState;
            // The as cast yields null both for a null target and for a target of another type, so
            // either case throws ArgumentException. With no fields, nothing is copied when the
            // check passes.
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Clone hands back this rather than a new object, so x.Clone() and x are the same
            // reference. A caller must not count on getting a distinct instance.
            EzstepperdialogState retVal = this;
            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads no bytes, matching Serialize, which writes none, and returns the receiving
            // instance unchanged.
            return this;
        }
    }
    
    /// <summary>
    /// Holds the contract identifier and the factory helpers. IncludeInSchema = false keeps this
    /// class out of the generated XML schema, since it carries no message data.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public sealed class Contract
    {
        /// <summary>
        /// Contract Identifier
        /// </summary>
        public const String Identifier = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html";
        
        
        /// <summary>
        /// Returns ServiceInfo that can be made avaialble to the generic Constructor service
        /// </summary>
        /// <returns>Returns ServiceInfo that can be made avaialble to the generic Constructor service</returns>
        public static List<Microsoft.Dss.Services.ContractModel.ServiceSummary> ServiceModel()
        {
            // The loader is given the assembly that defines Contract, and the list it returns is
            // passed back to the caller unchanged.
            Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader loader = new Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader();
            return loader.GetServiceSummaries(typeof(Contract).Assembly);
        }
        /// <summary>
        /// Creates an instance of the Constructor and returns a port for it
        /// </summary>
        /// <returns>Returns a port for the newly created service</returns>
        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort, params PartnerType[] partners)
        {
            // The caller gets this port back before any reply exists. The Constructor service
            // posts its CreateResponse or fault to it later.
            DsspResponsePort<CreateResponse> result = new DsspResponsePort<CreateResponse>();

            // The ServiceInfoType is built from the contract Identifier alone, with null as the
            // second argument.
            ServiceInfoType serviceInfo = new ServiceInfoType( Identifier, null );
            // When partners is null, which is what the one-argument overload passes, PartnerList
            // is not set. Otherwise the array is copied into a new List, so later writes to the
            // caller's array do not reach the service info.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }

            // Post returns at once and the method does not wait for the constructor. The caller
            // must receive on the returned port to learn whether creation succeeded.
            contructorServicePort.Post(
                new Create( serviceInfo, result ) );
            return result;
        }
        
        /// <summary>
        /// Implementation of DssServiceCreator.
        /// </summary>
        /// <param name="contructorServicePort"></param>
        /// <returns></returns>
        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort)
        {
            
            // A bare null literal binds to the params array itself, so partners arrives as null,
            // not as an array holding one null element.
            return CreateService(contructorServicePort, null);
        }
    }
    
    #region Request/Reply messages
    /// <summary>
    /// EZStepperDialog UpdateResponseRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("UpdateResponseRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class UpdateResponseRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Nested response payload. It may be null, and that null is kept through CopyTo and Clone
        /// and marked on the wire by the presence byte.
        /// </summary>
        private Robotics_MelriRia_EZStepperComm_Proxy.RawResponse _rawResponse;
        
        [DataMember()]
        public Robotics_MelriRia_EZStepperComm_Proxy.RawResponse RawResponse
        {
            get { return _rawResponse; }
            set { _rawResponse = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            UpdateResponseRequest typedTarget = target as UpdateResponseRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // The target gets the object returned by the payload's own IDssSerializable Clone
            // rather than this instance's reference, and null stays null. The cast assumes the
            // payload type implements IDssSerializable.
            typedTarget.RawResponse = (this.RawResponse == null) ? null : (Robotics_MelriRia_EZStepperComm_Proxy.RawResponse)(this.RawResponse as IDssSerializable).Clone();
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Builds a new instance and fills it the same way CopyTo fills a target, so Clone and
            // CopyTo give matching results.
            UpdateResponseRequest retVal = new UpdateResponseRequest();
            
            retVal.RawResponse = (this.RawResponse == null) ? null : (Robotics_MelriRia_EZStepperComm_Proxy.RawResponse)(this.RawResponse as IDssSerializable).Clone();

            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Presence byte: a null payload writes only 0 and nothing follows it. Otherwise 1 is
            // written, followed by the payload.
            if (this.RawResponse == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                // The nested object is written in XML form through BinarySerializationHelper, not
                // through any binary Serialize of its own, so Deserialize must read it back with
                // the matching XML helper.
                BinarySerializationHelper.SerializeAsXml(writer, RawResponse);
            }
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The flag is read first. On 0 nothing more is consumed and RawResponse keeps whatever
            // value the instance already had, which is null on a freshly created one. Any nonzero
            // byte, not only 1, is treated as present.
            if (reader.ReadByte() == 0)
            {

            }
            else
            {
                // The expected type is passed to the XML reader explicitly, and the result is cast
                // back to it. That cast fails if the stream holds XML for a different type.
                this.RawResponse = (Robotics_MelriRia_EZStepperComm_Proxy.RawResponse)BinarySerializationHelper.DeserializeXml(reader, typeof(Robotics_MelriRia_EZStepperComm_Proxy.RawResponse));
            }
            // Returns the same instance it filled, not a new object.
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog UpdateCommandedPositionRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("UpdateCommandedPositionRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class UpdateCommandedPositionRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Same layout as the raw response message: a nullable nested response, a presence byte,
        /// and an XML body when present.
        /// </summary>
        private Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse _getCommandedPositionResponse;
        
        [DataMember()]
        public Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse GetCommandedPositionResponse
        {
            get { return _getCommandedPositionResponse; }
            set { _getCommandedPositionResponse = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            UpdateCommandedPositionRequest typedTarget = target as UpdateCommandedPositionRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // Copies the nested response through its own Clone, keeping null as null.
            typedTarget.GetCommandedPositionResponse = (this.GetCommandedPositionResponse == null) ? null : (Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse)(this.GetCommandedPositionResponse as IDssSerializable).Clone();
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            UpdateCommandedPositionRequest retVal = new UpdateCommandedPositionRequest();
            
            retVal.GetCommandedPositionResponse = (this.GetCommandedPositionResponse == null) ? null : (Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse)(this.GetCommandedPositionResponse as IDssSerializable).Clone();

            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A null payload writes a single 0 byte. A present one writes 1 and then the XML form.
            if (this.GetCommandedPositionResponse == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                BinarySerializationHelper.SerializeAsXml(writer, GetCommandedPositionResponse);
            }
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // On a 0 flag the property is left unchanged. Otherwise the XML body is read
            // immediately after the flag byte.
            if (reader.ReadByte() == 0)
            {

            }
            else
            {
                this.GetCommandedPositionResponse = (Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse)BinarySerializationHelper.DeserializeXml(reader, typeof(Robotics_MelriRia_EZStepper_Proxy.GetCommandedPositionResponse));
            }
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog UpdateEncoderCountRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("UpdateEncoderCountRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class UpdateEncoderCountRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Nested encoder-count response. It is handled exactly like the two other nested-response
        /// messages: flag byte, then XML.
        /// </summary>
        private Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse _getEncoderCountResponse;
        
        [DataMember()]
        public Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse GetEncoderCountResponse
        {
            get { return _getEncoderCountResponse; }
            set { _getEncoderCountResponse = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            UpdateEncoderCountRequest typedTarget = target as UpdateEncoderCountRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // A null source payload gives a null target payload. A present one gives whatever its
            // Clone returns.
            typedTarget.GetEncoderCountResponse = (this.GetEncoderCountResponse == null) ? null : (Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse)(this.GetEncoderCountResponse as IDssSerializable).Clone();
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            UpdateEncoderCountRequest retVal = new UpdateEncoderCountRequest();
            
            retVal.GetEncoderCountResponse = (this.GetEncoderCountResponse == null) ? null : (Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse)(this.GetEncoderCountResponse as IDssSerializable).Clone();

            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (this.GetEncoderCountResponse == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                // Written as XML after the 1 flag, so the stream layout matches what the
                // deserializer reads back.
                BinarySerializationHelper.SerializeAsXml(writer, GetEncoderCountResponse);
            }
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() == 0)
            {

            }
            else
            {
                // Read only when the flag byte was nonzero, and cast to the encoder-count response
                // type.
                this.GetEncoderCountResponse = (Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse)BinarySerializationHelper.DeserializeXml(reader, typeof(Robotics_MelriRia_EZStepper_Proxy.GetEncoderCountResponse));
            }
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog SendCommandClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("SendCommandClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class SendCommandClickedRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Command text. Null and the empty string are distinct on the wire and stay distinct after
        /// a round trip.
        /// </summary>
        private string _command;
        
        [DataMember()]
        public string Command
        {
            get { return _command; }
            set { _command = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            SendCommandClickedRequest typedTarget = target as SendCommandClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // Strings are immutable, so sharing the reference gives a copy that no later change to
            // the source can affect.
            typedTarget.Command = this.Command;
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            SendCommandClickedRequest retVal = new SendCommandClickedRequest();
            
            retVal.Command = this.Command;

            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The flag keeps null apart from empty. "" writes 1 followed by a zero length and
            // reads back as "", while null writes only 0.
            if (this.Command == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                // BinaryWriter.Write(string) writes a 7-bit-encoded length prefix followed by
                // UTF-8 bytes. For "ab" the full record is 01 02 61 62: the flag, the length, then
                // the two characters.
                writer.Write(Command);
            }
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() == 0)
            {

            }
            else
            {
                // ReadString consumes the length prefix and decodes the UTF-8 bytes, mirroring
                // Write(string). When the flag is 0, Command keeps its prior value.
                this.Command = reader.ReadString();
            }
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog GetCommandedPositionClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("GetCommandedPositionClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class GetCommandedPositionClickedRequest : ICloneable, IDssSerializable
    {
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // This message has no fields, so only the type of the message carries meaning. CopyTo
            // does nothing beyond the type check.
            GetCommandedPositionClickedRequest typedTarget = target as GetCommandedPositionClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Returns the same reference rather than a new instance, the same as the other
            // field-less types here.
            GetCommandedPositionClickedRequest retVal = this;
            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Zero bytes on the wire in both directions, so the stream position does not move.
            return this;
        }
    }
    
    /// <summary>
    /// EZStepperDialog GetEncoderCountClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("GetEncoderCountClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class GetEncoderCountClickedRequest : ICloneable, IDssSerializable
    {
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Field-less message. The type check is the only work CopyTo does.
            GetEncoderCountClickedRequest typedTarget = target as GetEncoderCountClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Clone returns this, so the original and the clone are one object.
            GetEncoderCountClickedRequest retVal = this;
            
            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes nothing and returns the instance it was called on.
            return this;
        }
    }
    
    /// <summary>
    /// EZStepperDialog SetVelocityClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("SetVelocityClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class SetVelocityClickedRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Velocity is a value type with no null case, so it is serialized without a presence flag.
        /// </summary>
        private int _velocity;
        
        [DataMember()]
        public int Velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            SetVelocityClickedRequest typedTarget = target as SetVelocityClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // A plain value copy. A later change to the source cannot affect the target.
            typedTarget.Velocity = this.Velocity;
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            SetVelocityClickedRequest retVal = new SetVelocityClickedRequest();
            
            retVal.Velocity = this.Velocity;

            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Always exactly four little-endian bytes. For example, 300 becomes 2C 01 00 00, and
            // -1 becomes FF FF FF FF in two's complement.
            writer.Write(Velocity);
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads exactly four bytes. A stream that ends sooner makes BinaryReader throw
            // EndOfStreamException, and the instance is left unchanged.
            this.Velocity = reader.ReadInt32();
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog SetAccelerationClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("SetAccelerationClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class SetAccelerationClickedRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Acceleration follows the same unflagged four-byte layout as Velocity.
        /// </summary>
        private int _acceleration;
        
        [DataMember()]
        public int Acceleration
        {
            get { return _acceleration; }
            set { _acceleration = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            SetAccelerationClickedRequest typedTarget = target as SetAccelerationClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // Value copy; no cloning is needed for an int.
            typedTarget.Acceleration = this.Acceleration;
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            SetAccelerationClickedRequest retVal = new SetAccelerationClickedRequest();
            
            retVal.Acceleration = this.Acceleration;

            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Written as four little-endian bytes. For example, 1000 becomes E8 03 00 00.
            writer.Write(Acceleration);
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Must read the same four bytes Serialize wrote. Any extra bytes written for this
            // message would shift every read after it.
            this.Acceleration = reader.ReadInt32();
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog HomeClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("HomeClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class HomeClickedRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Count for this message uses the same four-byte int layout as the other int messages.
        /// </summary>
        private int _count;
        
        [DataMember()]
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            HomeClickedRequest typedTarget = target as HomeClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Count = this.Count;
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            HomeClickedRequest retVal = new HomeClickedRequest();
            
            retVal.Count = this.Count;

            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four bytes and no flag. A zero count writes 00 00 00 00 and reads back as 0.
            writer.Write(Count);
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Restores Count from four bytes and returns the same instance.
            this.Count = reader.ReadInt32();
            return this;
        }

    }
    
    /// <summary>
    /// EZStepperDialog MoveAbsoluteClickedRequest
    /// </summary>
    [DataContract()]
    [XmlRoot("MoveAbsoluteClickedRequest", Namespace = "http://schemas.tempuri.org/2007/05/ezstepperdialog.html")]
    public class MoveAbsoluteClickedRequest : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Same single-int layout as the count message above. Only the XmlRoot name and the class
        /// type tell the two apart.
        /// </summary>
        private int _count;
        
        [DataMember()]
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            MoveAbsoluteClickedRequest typedTarget = target as MoveAbsoluteClickedRequest;
            if( typedTarget == null ) throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // A plain value copy of the count.
            typedTarget.Count = this.Count;
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            MoveAbsoluteClickedRequest retVal = new MoveAbsoluteClickedRequest();
            
            retVal.Count = this.Count;

            return retVal;
        }
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four little-endian bytes. For example, -5 becomes FB FF FF FF.
            writer.Write(Count);
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads four bytes back into Count. A truncated stream throws before Count is
            // assigned.
            this.Count = reader.ReadInt32();
            return this;
        }

    }
    #endregion
}
