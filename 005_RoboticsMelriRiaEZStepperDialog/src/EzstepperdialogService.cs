/*
 * Hosts a Windows Forms dialog inside a DSS service and relays traffic in both directions between
 * that form and the service's subscribers. Start registers the handlers and then asks the WinForms
 * adapter to build the form, giving it a forwarder to this service and the shared events port. The
 * form's OnLoad event stores it in _EZDialog, and until then every Update handler faults. Each
 * Clicked request from the form is acknowledged and rebroadcast to subscribers through the
 * subscription manager. Update requests carry replies back into the form, and closing the form
 * posts a drop that disposes it and shuts the service down.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Services;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;
using Microsoft.Dss.Services.SubscriptionManager;

namespace Robotics.MelriRia.EZStepperDialog
{
    /// <summary>
    /// A Dialog for controll of EZ-Stepper motor controller cards.
    /// </summary>
    [DisplayName("MelriRia EZ-Stepper Dialog")]
    [Description("The EZ-Stepper Dialog for use with the EZ-Stepper Service.")]
    [Contract(Contract.Identifier)]
    public class EzstepperdialogService : DsspServiceBase
    {
        /// <summary>
        /// Null until the form's OnLoad event arrives and again once the drop handler has run; the
        /// Update handlers check it before touching the form.
        /// </summary>
        private EZDialog _EZDialog;
        private EzstepperdialogState _state = new EzstepperdialogState();
        /// <summary>
        /// Shared with the form, which posts its OnLoad and OnClosed lifecycle events here rather
        /// than on the main port.
        /// </summary>
        private EZDialogEvents _eventsPort = new EZDialogEvents();
        [ServicePort("/ezstepperdialog", AllowMultipleInstances = true)]
        private EzstepperdialogOperations _mainPort = new EzstepperdialogOperations();
        /// <summary>
        /// Created with the service and required; every Clicked notification and every subscription
        /// goes through it.
        /// </summary>
        [Partner("SubMgr", Contract = "http://schemas.microsoft.com/xw/2005/01/subscriptionmanager.html", CreationPolicy = PartnerCreationPolicy.CreateAlways, Optional = false)]
        private SubscriptionManagerPort _submgr = new SubscriptionManagerPort();

        /// <summary>
        /// EZ-Stepper Dialog Service
        /// </summary>
        public EzstepperdialogService(DsspServiceCreationPort creationPort):
                base(creationPort){}

        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            ActivateDsspOperationHandlers();
            // DropHandler has no ServiceHandler attribute, so it is wired up here; passing false
            // means only one drop is received, while true keeps the OnLoad and OnClosed receivers
            // active for every event.
            Activate(Arbiter.Receive<DsspDefaultDrop>(false, _mainPort, DropHandler), Arbiter.Receive<OnLoad>(true, _eventsPort, OnLoadHandler), Arbiter.Receive<OnClosed>(true, _eventsPort, OnClosedHandler));                 
            
            DirectoryInsert();

            // The form is built on the WinForms thread, and _EZDialog is not set here but later,
            // when the form posts OnLoad.
            WinFormsServicePort.Post(new RunForm(delegate() //Show the form.
                {
                    return new EZDialog(ServiceForwarder<EzstepperdialogOperations>(ServiceInfo.Service), _eventsPort);
                }
            ));
        }
        
        private void DropHandler(DsspDefaultDrop drop)
        {
            if (_EZDialog != null)
            {
                // Clearing the field before the dispose is queued makes any later Update request
                // fault instead of reaching a form that is being torn down.
                EZDialog copy = _EZDialog;
                _EZDialog = null;
                // Disposal runs on the WinForms thread, which owns the form; the IsDisposed check
                // skips a form the user has already closed and disposed.
                WinFormsServicePort.FormInvoke(delegate() { if (!copy.IsDisposed) copy.Dispose(); });
            }
            
            DefaultDropHandler(drop);
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetHandler(Get get)
        {
            get.ResponsePort.Post(_state);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SendCommandClickedHandler(SendCommandClicked sendCommandClicked)
        {
            // Only the exact empty string is rejected; a null Command does not equal "" and is
            // acknowledged and broadcast like any other.
            if (sendCommandClicked.Body.Command == "")
                sendCommandClicked.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "Command can not be empty."));
            else
            {
                // The reply goes to the sender before subscribers are notified, so the caller gets
                // its acknowledgement whether or not anyone is subscribed.
                sendCommandClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                SendNotification(_submgr, sendCommandClicked);
            }
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> GetCommandedPositionClickedHandler(GetCommandedPositionClicked getCommandedPositionClicked)
        {
            getCommandedPositionClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, getCommandedPositionClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> GetEncoderCountClickedHandler(GetEncoderCountClicked getEncoderCountClicked)
        {
            getEncoderCountClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, getEncoderCountClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetVelocityClickedHandler(SetVelocityClicked setVelocityClicked)
        {
            setVelocityClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, setVelocityClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetAccelerationClickedHandler(SetAccelerationClicked setAccelerationClicked)
        {
            setAccelerationClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, setAccelerationClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> HomeClickedHandler(HomeClicked homeClicked)
        {
            homeClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, homeClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> MoveAbsoluteClickedHandler(MoveAbsoluteClicked moveAbsoluteClicked)
        {
            moveAbsoluteClicked.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification(_submgr, moveAbsoluteClicked);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> UpdateResponseHandler(UpdateResponse updateResponse)
        {
            // Exclusive handling keeps this null check and the use of _EZDialog from interleaving
            // with the drop handler clearing the field.
            if (_EZDialog == null)
            {
                updateResponse.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "EZDialog is null"));                                
            }
            else
            {
                // Passes the response string straight to the form and acknowledges after the form
                // method returns.
                _EZDialog.UpdateResponse(updateResponse.Body.RawResponse);
                updateResponse.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            }
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> UpdateCommandedPositionHandler(UpdateCommandedPosition updateCommandedPosition)
        {
            if (_EZDialog == null)
            {
                updateCommandedPosition.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "EZDialog is null"));
            }
            else
            {
                _EZDialog.UpdateCommandedPosition(updateCommandedPosition.Body.GetCommandedPositionResponse);
                updateCommandedPosition.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            }
            yield break;
        }
        
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> UpdateEncoderCountHandler(UpdateEncoderCount updateEncoderCount)
        {
            if (_EZDialog == null)
            {
                updateEncoderCount.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "EZDialog is null"));
            }
            else
            {
                _EZDialog.UpdateEncoderCount(updateEncoderCount.Body.GetEncoderCountResponse);
                updateEncoderCount.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            }
            yield break;
        }


        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Adds the subscriber to the subscription manager, which then receives every Clicked
            // notification sent above.
            SubscribeHelper(_submgr, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        /// <summary>
        /// EZ-Stepper Dialog OnLoadHandler
        /// </summary>
        private void OnLoadHandler(OnLoad onLoad)
        {
            _EZDialog = onLoad.EZDialog;
            LogInfo("Loaded Form");
        }
        
        private void OnClosedHandler(OnClosed onClosed)
        {
            // A close event is acted on only for the form currently held; one from any other form,
            // or one that arrives after the drop handler has nulled the field, is ignored, so no
            // second drop is posted.
            if (onClosed.EZDialog == _EZDialog)
            {
                LogInfo("Form Closed");
                // Posting the drop to the main port sends it through DropHandler, which disposes
                // the form and then runs the default drop.
                _mainPort.Post(new DsspDefaultDrop(DropRequestType.Instance));
            }
        }
    }
}
