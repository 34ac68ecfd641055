/*
 * Defines the wire contract of a stepper-controller service: its contract identifier, a helper
 * that asks a remote constructor service to create an instance, and the data types exchanged with
 * it. Those types are the service state and one request or response body per operation. Each type
 * follows the same pattern of private fields behind [DataMember] properties, a typed CopyTo, a
 * Clone, and a Serialize/Deserialize pair. The pair writes and reads the fields as a fixed binary
 * sequence, so the two methods must always list the fields in the same order. Nullable members
 * carry a Boolean presence flag ahead of their value, and enum members travel as their Int32
 * value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.ContractManager;
using Microsoft.Dss.Services.ContractModel;

using W3C.Soap;

using Robotics.MelriRia.EZStepperComm.Proxy;
using Robotics.MelriRia.EZStepper.Proxy;

namespace Robotics.MelriRia.EZStepper.Proxy
{
    /// <summary>
    /// EZStepperCom Contract Class
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the EZStepperCom service
        /// </summary>
        public const string Identifier = "http://schemas.tempuri.org/2007/05/ezstepper.html";

        /// <summary>
        /// Retrieves the summary of information about the service via reflection
        /// </summary>
        /// <returns>The list of ServiceSummaries for all services in the EZStepperCom contract Assembly</returns>
        public static List<ServiceSummary> ServiceModel()
        {
            // The loader reflects over the whole assembly that holds Contract, so the returned
            // list covers every service described in this assembly, not just this one.
            ServiceSummaryLoader loader = new ServiceSummaryLoader();
            // typeof(Contract).Assembly ties the lookup to whichever assembly this proxy was built
            // into, with no name or path hard-coded.
            return loader.GetServiceSummaries(typeof(Contract).Assembly);
        }

        /// <summary>
        /// Creates an instance of the EZStepperCom service on a remote machine.
        /// </summary>
        /// <param name="contructorServicePort">the constructor partner of the remote machine</param>
        /// <param name="partners">the set of service partners the are passed to the EZStepperCom service during construction</param>
        /// <returns></returns>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort contructorServicePort, params PartnerType[] partners)
        {
            // The caller receives this port and waits on it for the CreateResponse or a fault;
            // nothing here blocks.
            DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
            // The identifier is the only thing that tells the constructor which service to start;
            // the second argument leaves the instance address unset.
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, null);

            // A null array, as passed by the single-argument overload, skips this branch and
            // leaves PartnerList at its default.
            if(partners != null)
            {
                // Copies the array into a new list, so later changes to the caller's array do not
                // alter the partner list sent with the request.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }

            // Posting is asynchronous: the Create message carries responsePort, which the remote
            // constructor answers once the service exists or creation fails.
            contructorServicePort.Post(new Create(serviceInfo, responsePort));

            // Returned immediately after the post, before any reply can have arrived.
            return responsePort;
        }

        /// <summary>
        /// Creates an instance of the EZStepperCom service on a remote machine without partners.
        /// </summary>
        /// <param name="contructorServicePort">the constructor partner of the remote machine</param>
        /// <returns></returns>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort contructorServicePort)
        {
            // The cast turns the literal into a null PartnerType[], so the params overload
            // receives partners == null and sends the request without a partner list.
            return CreateService(contructorServicePort, (PartnerType[])null);
        }
    }

    
    /// <summary>
    /// EZStepperCom State
    /// </summary>
    [DataContract]
    [XmlRoot("EzstepperState", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class EzstepperState: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Backing field for CommPort; like every field in this class it is a value type or an
        /// immutable string, which lets Clone and CopyTo copy by plain assignment.
        /// </summary>
        private Int32 _commPort;

        [DataMember]
        
        public Int32 CommPort
        {
            get { return _commPort; }
            set { _commPort = value; }
        }
        private Int32 _deviceAddress;

        [DataMember]
        
        public Int32 DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }
        /// <summary>
        /// Enum-typed field; Serialize writes its underlying Int32 value and Deserialize casts the
        /// integer back without checking that it names a defined member.
        /// </summary>
        private BaudRates _baudRate;

        [DataMember]
        
        public BaudRates BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
        /// <summary>
        /// CurrentPosition and CommandedPosition are held as separate Int32 values; nothing in this
        /// class keeps them in step with each other.
        /// </summary>
        private Int32 _currentPosition;

        [DataMember]
        
        public Int32 CurrentPosition
        {
            get { return _currentPosition; }
            set { _currentPosition = value; }
        }
        private Int32 _commandedPosition;

        [DataMember]
        
        public Int32 CommandedPosition
        {
            get { return _commandedPosition; }
            set { _commandedPosition = value; }
        }
        /// <summary>
        /// The only reference-typed state member, so it is the only one that needs a null flag when
        /// serialized.
        /// </summary>
        private String _lastReturnedMessage;

        [DataMember]
        
        public String LastReturnedMessage
        {
            get { return _lastReturnedMessage; }
            set { _lastReturnedMessage = value; }
        }
        private Boolean _ready;

        [DataMember]
        
        public Boolean Ready
        {
            get { return _ready; }
            set { _ready = value; }
        }
        /// <summary>
        /// Serialized as its Int32 value, like BaudRate.
        /// </summary>
        private ErrorCondition _errorCode;

        [DataMember]
        
        public ErrorCondition ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Boolean _simulate;

        [DataMember]
        
        public Boolean Simulate
        {
            get { return _simulate; }
            set { _simulate = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The as-cast yields null both for a null target and for a target of another type, so
            // either case throws ArgumentException.
            EzstepperState typedTarget = target as EzstepperState;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            // Copies field by field into an existing object. A caller that holds a reference to
            // the target sees the new values without receiving a new instance.
            typedTarget.CommPort = CommPort;
            typedTarget.DeviceAddress = DeviceAddress;
            typedTarget.BaudRate = BaudRate;
            typedTarget.CurrentPosition = CurrentPosition;
            typedTarget.CommandedPosition = CommandedPosition;
            typedTarget.LastReturnedMessage = LastReturnedMessage;
            typedTarget.Ready = Ready;
            typedTarget.ErrorCode = ErrorCode;
            typedTarget.Simulate = Simulate;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // Builds a fresh instance, so changes to the clone never reach this object.
            EzstepperState cloneResult = new EzstepperState();
            cloneResult.CommPort = CommPort;
            cloneResult.DeviceAddress = DeviceAddress;
            cloneResult.BaudRate = BaudRate;
            cloneResult.CurrentPosition = CurrentPosition;
            cloneResult.CommandedPosition = CommandedPosition;
            // Strings are immutable in .NET, so sharing the reference still gives an independent
            // copy.
            cloneResult.LastReturnedMessage = LastReturnedMessage;
            cloneResult.Ready = Ready;
            cloneResult.ErrorCode = ErrorCode;
            cloneResult.Simulate = Simulate;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Write order is the binary format: five Int32 values, a presence flag with an
            // optional string, then Ready, ErrorCode and Simulate. Deserialize reads in this exact
            // order.
            writer.Write(CommPort);
            writer.Write(DeviceAddress);
            // The cast stores the enum as a 4-byte integer. Reordering or renumbering BaudRates
            // would change how existing serialized data reads back.
            writer.Write((Int32)BaudRate);
            writer.Write(CurrentPosition);
            writer.Write(CommandedPosition);
            // BinaryWriter.Write(string) cannot take null, so a false flag stands in for a null
            // message.
            if (LastReturnedMessage == null)
                writer.Write(false);
            else
            {
                // The true flag tells Deserialize that a string follows.
                writer.Write(true);
                // Written length-prefixed. The sizes run as follows: a null message gives 20 + 1 +
                // 1 + 4 + 1 = 27 bytes in total, and "OK" adds a one-byte length plus two
                // characters, for 30.
                writer.Write(LastReturnedMessage);
            }
            // BinaryWriter writes each Boolean as a single byte.
            writer.Write(Ready);
            writer.Write((Int32)ErrorCode);
            writer.Write(Simulate);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads must mirror Serialize one for one; a skipped or swapped read shifts every
            // later value.
            CommPort = reader.ReadInt32();
            DeviceAddress = reader.ReadInt32();
            // Any Int32 casts to the enum, so an unknown value is kept as is rather than rejected.
            BaudRate = (BaudRates)reader.ReadInt32();
            CurrentPosition = reader.ReadInt32();
            CommandedPosition = reader.ReadInt32();
            // A false flag means no string was written, so nothing is read and LastReturnedMessage
            // is not assigned here.
            if(reader.ReadBoolean() == false)
            {
            }
            else
            {
                // Consumes the length-prefixed string that follows a true flag.
                LastReturnedMessage = reader.ReadString();
            }
            Ready = reader.ReadBoolean();
            ErrorCode = (ErrorCondition)reader.ReadInt32();
            Simulate = reader.ReadBoolean();
            // Returns this same instance, now filled from the stream, rather than a new object.
            return this;
        }
    }
    
    /// <summary>
    /// SendRawCommandRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("SendRawCommandRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class SendRawCommandRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Holds the text of a raw command; it may be null, which the serializer handles with a
        /// presence flag.
        /// </summary>
        private String _command;

        [DataMember]
        
        public String Command
        {
            get { return _command; }
            set { _command = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            SendRawCommandRequest typedTarget = target as SendRawCommandRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Command = Command;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // Command is a string, so assigning the reference gives an independent clone.
            SendRawCommandRequest cloneResult = new SendRawCommandRequest();
            cloneResult.Command = Command;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Same null handling as the state's message: a one-byte flag, then the string only
            // when present.
            if (Command == null)
                writer.Write(false);
            else
            {
                writer.Write(true);
                writer.Write(Command);
            }
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // With a false flag no string follows and Command is left as it was on this instance.
            if(reader.ReadBoolean() == false)
            {
            }
            else
            {
                Command = reader.ReadString();
            }
            // Returns the instance it filled.
            return this;
        }
    }
    
    /// <summary>
    /// SetVelocityRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("SetVelocityRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class SetVelocityRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Velocity is a bare Int32. No range or unit is enforced in this type, so any value,
        /// including zero or a negative one, serializes unchanged.
        /// </summary>
        private Int32 _velocity;

        [DataMember]
        
        public Int32 Velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            SetVelocityRequest typedTarget = target as SetVelocityRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Velocity = Velocity;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // A single value field, so assignment makes a full copy.
            SetVelocityRequest cloneResult = new SetVelocityRequest();
            cloneResult.Velocity = Velocity;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The whole body is four bytes.
            writer.Write(Velocity);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the four bytes written by Serialize.
            Velocity = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// SetAccelerationRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("SetAccelerationRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class SetAccelerationRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Acceleration is a bare Int32 with no range check here.
        /// </summary>
        private Int32 _acceleration;

        [DataMember]
        
        public Int32 Acceleration
        {
            get { return _acceleration; }
            set { _acceleration = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            SetAccelerationRequest typedTarget = target as SetAccelerationRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Acceleration = Acceleration;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // A single value field, so assignment makes a full copy.
            SetAccelerationRequest cloneResult = new SetAccelerationRequest();
            cloneResult.Acceleration = Acceleration;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The body is four bytes.
            writer.Write(Acceleration);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads back the single Int32.
            Acceleration = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// HomeRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("HomeRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class HomeRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Count is carried as given; this type does not limit its value.
        /// </summary>
        private Int32 _count;

        [DataMember]
        
        public Int32 Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            HomeRequest typedTarget = target as HomeRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Count = Count;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // A single value field, so assignment makes a full copy.
            HomeRequest cloneResult = new HomeRequest();
            cloneResult.Count = Count;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The body is four bytes.
            writer.Write(Count);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads back the single Int32.
            Count = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// MoveAbsoluteRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("MoveAbsoluteRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class MoveAbsoluteRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Same layout as HomeRequest: one Int32 Count serialized as four bytes.
        /// </summary>
        private Int32 _count;

        [DataMember]
        
        public Int32 Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            MoveAbsoluteRequest typedTarget = target as MoveAbsoluteRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Count = Count;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // A single value field, so assignment makes a full copy.
            MoveAbsoluteRequest cloneResult = new MoveAbsoluteRequest();
            cloneResult.Count = Count;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The body is four bytes.
            writer.Write(Count);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads back the single Int32.
            Count = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// GetCommandedPositionRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("GetCommandedPositionRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class GetCommandedPositionRequest: ICloneable, IDssSerializable
    {

        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // With no fields to copy, the only effect is the type check, which throws for null or
            // another type.
            GetCommandedPositionRequest typedTarget = target as GetCommandedPositionRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);

        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // The type has no data, so Clone returns this same instance instead of a new object.
            // Callers compare equal by reference to the original.
            return this;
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
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Serialize writes nothing, so Deserialize reads nothing and returns the instance
            // unchanged.
            return this;
        }
    }
    
    /// <summary>
    /// GetCommandedPositionResponse type
    /// </summary>
    [DataContract]
    [XmlRoot("GetCommandedPositionResponse", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class GetCommandedPositionResponse: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Position is paired with the raw reply it came from, kept in RawResponse.
        /// </summary>
        private Int32 _position;

        [DataMember]
        
        public Int32 Position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Reference-typed member. It is deep-copied in Clone and CopyTo, and serialized as XML
        /// with a presence flag.
        /// </summary>
        private RawResponse _rawResponse;

        [DataMember]
        
        public RawResponse RawResponse
        {
            get { return _rawResponse; }
            set { _rawResponse = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            GetCommandedPositionResponse typedTarget = target as GetCommandedPositionResponse;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Position = Position;
            // Clones through the IDssSerializable interface, so the target gets its own
            // RawResponse, and a null source stays null.
            typedTarget.RawResponse = RawResponse == null ? null : (RawResponse)((IDssSerializable)RawResponse).Clone();
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            GetCommandedPositionResponse cloneResult = new GetCommandedPositionResponse();
            cloneResult.Position = Position;
            // Same deep copy as CopyTo. Without it the clone and the original would share one
            // mutable RawResponse.
            cloneResult.RawResponse = RawResponse == null ? null : (RawResponse)((IDssSerializable)RawResponse).Clone();
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Layout: a four-byte Position, a one-byte flag, then the RawResponse as XML only when
            // the flag is true.
            writer.Write(Position);
            if (RawResponse == null)
                writer.Write(false);
            else
            {
                writer.Write(true);
                // Nested DSS types are written with the framework's XML helper inside this binary
                // stream, not field by field.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, RawResponse);
            }
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads Position first, matching the write order.
            Position = reader.ReadInt32();
            if(reader.ReadBoolean() == false)
            {
            }
            else
            {
                // Rebuilds the nested object from the XML written by Serialize; the type argument
                // tells the helper what to produce.
                RawResponse = (RawResponse)Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(RawResponse));
            }
            return this;
        }
    }
    
    /// <summary>
    /// GetEncoderCountRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("GetEncoderCountRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class GetEncoderCountRequest: ICloneable, IDssSerializable
    {

        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // As with GetCommandedPositionRequest, the only effect is the type check.
            GetEncoderCountRequest typedTarget = target as GetEncoderCountRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);

        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // A fieldless request, so Clone returns the same instance.
            return this;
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
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing was written, so nothing is read.
            return this;
        }
    }
    
    /// <summary>
    /// GetEncoderCountResponse type
    /// </summary>
    [DataContract]
    [XmlRoot("GetEncoderCountResponse", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class GetEncoderCountResponse: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Same shape as GetCommandedPositionResponse: a Position and the RawResponse it came from.
        /// </summary>
        private Int32 _position;

        [DataMember]
        
        public Int32 Position
        {
            get { return _position; }
            set { _position = value; }
        }
        private RawResponse _rawResponse;

        [DataMember]
        
        public RawResponse RawResponse
        {
            get { return _rawResponse; }
            set { _rawResponse = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            GetEncoderCountResponse typedTarget = target as GetEncoderCountResponse;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.Position = Position;
            // Deep-copies RawResponse through IDssSerializable.Clone; a null source stays null.
            typedTarget.RawResponse = RawResponse == null ? null : (RawResponse)((IDssSerializable)RawResponse).Clone();
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            GetEncoderCountResponse cloneResult = new GetEncoderCountResponse();
            cloneResult.Position = Position;
            // Gives the clone its own RawResponse so later edits do not cross between the two
            // objects.
            cloneResult.RawResponse = RawResponse == null ? null : (RawResponse)((IDssSerializable)RawResponse).Clone();
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Layout: four-byte Position, one-byte flag, then optional XML for RawResponse.
            writer.Write(Position);
            if (RawResponse == null)
                writer.Write(false);
            else
            {
                writer.Write(true);
                // Uses the framework's XML helper for the nested DSS type.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, RawResponse);
            }
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            Position = reader.ReadInt32();
            if(reader.ReadBoolean() == false)
            {
            }
            else
            {
                // Read only when the flag was true; otherwise RawResponse keeps its current value
                // on this instance.
                RawResponse = (RawResponse)Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(RawResponse));
            }
            return this;
        }
    }
    
    /// <summary>
    /// OnErrorRequest type
    /// </summary>
    [DataContract]
    [XmlRoot("OnErrorRequest", Namespace="http://schemas.tempuri.org/2007/05/ezstepper.html")]
    public class OnErrorRequest: ICloneable, IDssSerializable
    {
        /// <summary>
        /// Carries one ErrorCondition value as the request body.
        /// </summary>
        private ErrorCondition _errorCode;

        [DataMember]
        
        public ErrorCondition ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws for a null target or one of another type.
            OnErrorRequest typedTarget = target as OnErrorRequest;
            if (typedTarget == null)
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            
            typedTarget.ErrorCode = ErrorCode;
        }
        
        /// <summary>
        /// Create a deep clone of this object
        /// </summary>
        /// <returns>Deep clone</returns>
        public virtual object Clone()
        {
            // The enum is a value type, so assignment makes a full copy.
            OnErrorRequest cloneResult = new OnErrorRequest();
            cloneResult.ErrorCode = ErrorCode;
            return cloneResult;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Sent as the enum's Int32 value, four bytes in all.
            writer.Write((Int32)ErrorCode);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The cast accepts any Int32, including values that name no ErrorCondition member.
            ErrorCode = (ErrorCondition)reader.ReadInt32();
            return this;
        }
    }
}
