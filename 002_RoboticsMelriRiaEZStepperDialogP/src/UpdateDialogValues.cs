using System.Xml.Serialization;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Robotics.MelriRia.EZStepperDialog.Proxy
{
    /// <summary>
    /// EZStepperDialog SetAccelerationClicked Operation
    /// </summary>
    [DisplayName("SetAccelerationClicked")]
    [Description("Indicates when the set acceleration button in the dialog is pressed.")]
    [XmlType(IncludeInSchema = false)]
    public class SetAccelerationClicked : Update<SetAccelerationClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>    {
        /// <summary>
        /// EZStepperDialog SetAccelerationClicked Default Constructor
        /// </summary>
        public SetAccelerationClicked()
            : base()
        {
        }

        /// <summary>
        /// EZStepperDialog SetAccelerationClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        public SetAccelerationClicked(SetAccelerationClickedRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// EZStepperDialog SetAccelerationClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        /// <param name="responsePort">the return port</param>
        public SetAccelerationClicked(SetAccelerationClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            : base(body, responsePort)
        {
        }

    }

    /// <summary>
    /// EZStepperDialog HomeClicked Operation
    /// </summary>
    [DisplayName("HomeClicked")]
    [Description("Indicates when the home button in the dialog is pressed.")]
    [XmlType(IncludeInSchema = false)]
    public class HomeClicked : Update<HomeClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>    {
        /// <summary>
        /// EZStepperDialog HomeClicked Default Constructor
        /// </summary>
        public HomeClicked()
            : base()
        {
        }

        /// <summary>
        /// EZStepperDialog HomeClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        public HomeClicked(HomeClickedRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// EZStepperDialog HomeClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        /// <param name="responsePort">the return port</param>
        public HomeClicked(HomeClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            : base(body, responsePort)
        {
        }

    }

    /// <summary>
    /// EZStepperDialog MoveAbsoluteClicked Operation
    /// </summary>
    [DisplayName("MoveAbsoluteClicked")]
    [Description("Indicates when the move absolute button in the dialog is pressed.")]
    [XmlType(IncludeInSchema = false)]
    public class MoveAbsoluteClicked : Update<MoveAbsoluteClickedRequest, PortSet<DefaultUpdateResponseType, Fault>>    {
        /// <summary>
        /// EZStepperDialog MoveAbsoluteClicked Default Constructor
        /// </summary>
        public MoveAbsoluteClicked()
            : base()
        {
        }

        /// <summary>
        /// EZStepperDialog MoveAbsoluteClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        public MoveAbsoluteClicked(MoveAbsoluteClickedRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// EZStepperDialog MoveAbsoluteClicked Constructor
        /// </summary>
        /// <param name="body">the input body</param>
        /// <param name="responsePort">the return port</param>
        public MoveAbsoluteClicked(MoveAbsoluteClickedRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            : base(body, responsePort)
        {
        }

    }
}
