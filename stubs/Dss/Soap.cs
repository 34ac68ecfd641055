// Stand-in of the runtime's SOAP fault type (W3C.Soap), which no registry serves.
using System;
using System.Xml;

namespace W3C.Soap
{
    /// <summary>
    /// The fault codes of SOAP 1.2.
    /// </summary>
    public enum FaultCodes
    {
        Receiver,
        Sender
    }

    /// <summary>
    /// One reason text of a fault.
    /// </summary>
    public class ReasonText
    {
        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// The failure answer of an operation.
    /// </summary>
    public class Fault
    {
        private FaultCodes _code;
        private XmlQualifiedName _subcode;
        private ReasonText[] _reason;

        public FaultCodes Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public XmlQualifiedName Subcode
        {
            get { return _subcode; }
            set { _subcode = value; }
        }

        public ReasonText[] Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public static Fault FromCodeSubcodeReason(FaultCodes code, XmlQualifiedName subcode, string reason)
        {
            Fault fault = new Fault();
            fault.Code = code;
            fault.Subcode = subcode;
            ReasonText text = new ReasonText();
            text.Value = reason;
            fault.Reason = new ReasonText[] { text };
            return fault;
        }

        public static Fault FromException(Exception exception)
        {
            return FromCodeSubcodeReason(FaultCodes.Receiver, null, exception.Message);
        }
    }
}
