/*
 * Defines the contract for the serial communication service that the stepper contract builds on:
 * an empty state, an operation port set and the message bodies for opening a port and sending a
 * message. InitCommPort carries a port number, baud rate and simulation flag and is acknowledged
 * with a default update response. SendMessage carries the port number, simulation flag and device
 * address alongside the text, so each message names its target on its own. Replies come back as
 * RawResponse, the same type the stepper contract passes back to its clients.
 */
using System.ComponentModel.Design;
using System.IO.Ports;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;

using W3C.Soap;



namespace Robotics.MelriRia.EZStepperComm
{
    /// <summary>
    /// Contract URI for this communication service, separate from the stepper contract's
    /// identifier.
    /// </summary>
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.tempuri.org/2007/06/ezsteppercomm.html";
    }
    /// <summary>
    /// Has no data members, so Get returns an empty snapshot; the port, baud and address settings
    /// travel in each request body.
    /// </summary>
    [DataContract]
    public class EzsteppercommState
    {

    }
    #region Service Description Start

    /// <summary>
    /// Operations port for the EZStepper communication service
    /// </summary>
    public class EzsteppercommOperations : PortSet<
        DsspDefaultLookup,
        DsspDefaultDrop,
        Get,
        InitCommPort,
        SendMessage>
    {
        /// <summary>
        /// Posts a lookup with a default body and returns the port on which a LookupResponse or
        /// Fault arrives.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// A null body is swapped for a new default body before posting.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            DsspDefaultLookup op = new DsspDefaultLookup();
            op.Body = body ?? new LookupRequestType();
            this.Post(op);
            return op.ResponsePort;
        }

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

        public virtual PortSet<EzsteppercommState, W3C.Soap.Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Same null-body substitution as the lookup and drop overloads, here for Get.
        /// </summary>
        public virtual PortSet<EzsteppercommState, W3C.Soap.Fault> Get(GetRequestType body)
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
    public class Get : Get<GetRequestType, PortSet<EzsteppercommState, W3C.Soap.Fault>>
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
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, PortSet<EzsteppercommState, W3C.Soap.Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    #endregion

    /// <summary>
    /// Succeeds with DefaultUpdateResponseType, which carries no data, so callers learn only
    /// success or Fault.
    /// </summary>
    public class InitCommPort : Update<InitCommPortRequest, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        public InitCommPort()
            : base(new InitCommPortRequest())
        {
        }
    }

    [DataContract]
    public class InitCommPortRequest
    {
        /// <summary>
        /// No initializers, so an unset request carries port 0, baud 0 and simulation off by C#
        /// defaults; the baud rate is a plain int here, not the BaudRates type used in the stepper
        /// state.
        /// </summary>
        private int _serialPort;
        private int _baudRate;
        private bool _simulate;

        [DataMember]
        public int SerialPort
        {
            get { return _serialPort; }
            set { _serialPort = value; }
        }
        [DataMember]
        public int BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
        [DataMember]
        public bool Simulate
        {
            get { return _simulate; }
            set { _simulate = value; }
        }
    }


    public class SendMessage : Update<SendMessageRequest, PortSet<RawResponse, W3C.Soap.Fault>>
    {
        public SendMessage()
            : base(new SendMessageRequest())
        {
        }
    }

    /// <summary>
    /// Each request carries every setting it needs, so the message names its port, simulation flag
    /// and device address without relying on this service's empty state.
    /// </summary>
    [DataContract]
    public class SendMessageRequest
    {
        private int _serialPort;
        private bool _simulate;
        /// <summary>
        /// Has no initializer, so an unset message is null, unlike SendRawCommandRequest.Command,
        /// which defaults to an empty string.
        /// </summary>
        private string _message;
        /// <summary>
        /// Defaults to 1, matching the stepper state's DeviceAddress default.
        /// </summary>
        private int _deviceAddress = 1;

        [DataMember]
        public int SerialPort
        {
            get { return _serialPort; }
            set { _serialPort = value; }
        }
        [DataMember]
        public bool Simulate
        {
            get { return _simulate; }
            set { _simulate = value; }
        }
        [DataMember]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        [DataMember]
        public int DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }
    }


    /// <summary>
    /// Reply shared by both contracts; its defaults are no error, ready true and empty text, so a
    /// reply built with the parameterless constructor reads as a clean, ready device.
    /// </summary>
    [DataContract]
    public class RawResponse
    {
        private ErrorCondition _errorCode = ErrorCondition.none;
        private bool _ready = true;
        private string _text = "";

        [DataMember]
        public ErrorCondition ErrorCode
        {
            get
            {
                return _errorCode;
            }
            set
            {
                _errorCode = value;
            }
        }

        [DataMember]
        public bool Ready
        {
            get
            {
                return _ready;
            }
            set
            {
                _ready = value;
            }
        }

        [DataMember]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }
        /// <summary>
        /// Leaves the field defaults in place; data-contract serializers create the object this way
        /// before filling its members.
        /// </summary>
        public RawResponse()
        {
        }

        /// <summary>
        /// Sets all three fields at once; passing null for text replaces the empty-string default
        /// with null.
        /// </summary>
        public RawResponse(ErrorCondition errorCode, bool ready, string text)
        {
            _errorCode = errorCode;
            _ready = ready;
            _text = text;
        }



    }
}
