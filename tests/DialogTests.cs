/*
 * Starts a dialog service on the shared test node, finds its window among the open forms, and
 * drives it the way a user and a consumer would. Controls are set and buttons clicked on the
 * window's thread, updates are posted to the service, and the reply text box is read back.
 * Notifications arrive on ports the test owns, subscribed through the service's Subscribe
 * operation. Every wait has a time limit, so a slow or missing delivery shows up as null or as the
 * wrong text rather than as a hang. xUnit runs the constructor for each test, so each test gets a
 * new service and window, and Dispose closes the window afterwards.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepperComm;
using Robotics.MelriRia.EZStepperDialog;
using Xunit;
using CommProxy = Robotics.MelriRia.EZStepperComm.Proxy;
using DialogProxy = Robotics.MelriRia.EZStepperDialog.Proxy;
using StepperProxy = Robotics.MelriRia.EZStepper.Proxy;

namespace EZStepper.Tests
{
    /// <summary>
    /// The dialog service and its window, driven as a user and a consumer would.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// The dialog service's URI, reused by tests that reach the same service through proxy
        /// forwarders.
        /// </summary>
        private string _uri;
        private EzstepperdialogOperations _mainPort;
        private EZDialog _dialog;

        /// <summary>
        /// A dialog service has started, its window has loaded; the window is the newest EZDialog.
        /// </summary>
        public DialogTests()
        {
            _uri = TestNode.Create(Robotics.MelriRia.EZStepperDialog.Contract.Identifier);
            _mainPort = DssEnvironment.ServiceForwarder<EzstepperdialogOperations>(_uri);
            object answer = null;
            // Polls up to 50 times, 100 ms apart (about 5 s), posting an empty update until the
            // service answers DefaultUpdateResponseType, so the service is handling messages
            // before its window is looked for.
            for (int i = 0; i < 50 && !(answer is DefaultUpdateResponseType); i++)
            {
                Thread.Sleep(100);
                UpdateResponse updateResponse = new UpdateResponse(new UpdateResponseRequest(new RawResponse()));
                _mainPort.Post(updateResponse);
                // Waits up to TestNode's default time for either a success or a fault; a timeout
                // leaves null, and the loop retries.
                answer = TestNode.Answer(updateResponse.ResponsePort);
            }
            Assert.IsType<DefaultUpdateResponseType>(answer);
            // If several EZDialog forms are open, the loop keeps the last one enumerated.
            foreach (Form form in Application.OpenForms)
            {
                if (form is EZDialog)
                {
                    _dialog = (EZDialog)form;
                }
            }
            Assert.NotNull(_dialog);
        }

        public void Dispose()
        {
            // Skips closing when a test has already closed and disposed the window, for example
            // ClosingTheWindowDropsTheService.
            if (_dialog != null && !_dialog.IsDisposed)
            {
                // Closing goes through Invoke because the window belongs to its own UI thread.
                OnWindow(delegate() { _dialog.Close(); });
            }
        }

        [Fact]
        public void StartsAndShowsTheWindow()
        {
            Assert.True(_dialog.Visible);
            Assert.IsType<EzstepperdialogState>(TestNode.Answer(_mainPort.Get()));
        }

        [Fact]
        public void EachButtonNotifiesTheSubscriberWithItsValue()
        {
            EzstepperdialogOperations subscriber = Subscriber();
            OnWindow(delegate()
            {
                // All values are set before any click, so each button's notification carries the
                // value set here.
                _dialog.Controls["commandTextBox"].Text = "V5000R";
                ((NumericUpDown)_dialog.Controls["velocityUpDown"]).Value = 5000;
                ((NumericUpDown)_dialog.Controls["accelerationUpDown"]).Value = 300;
                ((NumericUpDown)_dialog.Controls["homeUpDown"]).Value = 12000;
                ((NumericUpDown)_dialog.Controls["moveAbsoluteUpDown"]).Value = -2500;
                // Each click's message lands on its own typed port of the subscriber's port set,
                // so the receives below can read the types in any order.
                foreach (string button in new string[] { "sendCommandButton", "getCommandedPositionButton", "getEncoderCountButton", "setVelocityButton", "setAccelerationButton", "homeButton", "moveAbsoluteButton" })
                {
                    ((Button)_dialog.Controls[button]).PerformClick();
                }
            });

            Assert.Equal("V5000R", Receive<SendCommandClicked>(subscriber).Body.Command);
            Assert.NotNull(Receive<GetCommandedPositionClicked>(subscriber));
            Assert.NotNull(Receive<GetEncoderCountClicked>(subscriber));
            Assert.Equal(5000, Receive<SetVelocityClicked>(subscriber).Body.Velocity);
            Assert.Equal(300, Receive<SetAccelerationClicked>(subscriber).Body.Acceleration);
            Assert.Equal(12000, Receive<HomeClicked>(subscriber).Body.Count);
            Assert.Equal(-2500, Receive<MoveAbsoluteClicked>(subscriber).Body.Count);
        }

        [Fact]
        public void EmptyCommandIsNotSentOnAndItsFaultIsShown()
        {
            EzstepperdialogOperations subscriber = Subscriber();
            OnWindow(delegate() { ((Button)_dialog.Controls["sendCommandButton"]).PerformClick(); });

            // Reply polls until the fault text appears; Contains then fails with the actual text
            // if 5 s passed without it.
            Assert.Contains("Command can not be empty.", Reply("Command can not be empty."));
            // Zero queued SendCommandClicked messages means the empty command never reached the
            // subscriber, even though its fault was already shown.
            Assert.Equal(0, ((Port<SendCommandClicked>)subscriber).ItemCount);
        }

        [Fact]
        public void UpdatesShowInTheWindow()
        {
            // The window is expected to show the error name "badCommand" and the ready flag "True"
            // next to the text.
            UpdateResponse updateResponse = new UpdateResponse(new UpdateResponseRequest(new RawResponse(ErrorCondition.badCommand, true, "reply text")));
            _mainPort.Post(updateResponse);
            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(updateResponse.ResponsePort));
            string reply = Reply("reply text");
            Assert.Contains("badCommand", reply);
            Assert.Contains("True", reply);

            // The window is expected to show both a "Commanded position: 1234" line and the raw
            // "Text: 1234"; the test waits for the first line and checks the second.
            UpdateCommandedPosition updateCommandedPosition = new UpdateCommandedPosition(new UpdateCommandedPositionRequest(new Robotics.MelriRia.EZStepper.GetCommandedPositionResponse(1234, new RawResponse(ErrorCondition.none, true, "1234"))));
            _mainPort.Post(updateCommandedPosition);
            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(updateCommandedPosition.ResponsePort));
            Assert.Contains("Text: 1234", Reply("Commanded position: 1234"));

            // Passes a null RawResponse; the test expects the count to show anyway.
            UpdateEncoderCount updateEncoderCount = new UpdateEncoderCount(new UpdateEncoderCountRequest(new Robotics.MelriRia.EZStepper.GetEncoderCountResponse(5678, null)));
            _mainPort.Post(updateEncoderCount);
            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(updateEncoderCount.ResponsePort));
            Assert.Contains("Encoder count: 5678", Reply("Encoder count: 5678"));
        }

        [Fact]
        public void ClosingTheWindowDropsTheService()
        {
            OnWindow(delegate() { _dialog.Close(); });
            // Gives the service half a second to go away after its window closes, before its state
            // is asked for.
            Thread.Sleep(500);

            // Null within 2 s means neither state nor fault came back, which the test takes as the
            // service being gone.
            Assert.Null(TestNode.Answer(_mainPort.Get(), 2000));
            Assert.True(_dialog.IsDisposed);
        }

        [Fact]
        public void ProxyConsumerGetsProxyClicksAndItsRepliesShow()
        {
            // A proxy-typed forwarder to the same URI, so requests and notifications cross between
            // proxy and service types.
            DialogProxy.EzstepperdialogOperations dialog = DssEnvironment.ServiceForwarder<DialogProxy.EzstepperdialogOperations>(_uri);
            DialogProxy.EzstepperdialogOperations subscriber = new DialogProxy.EzstepperdialogOperations();
            Assert.IsType<SubscribeResponseType>(TestNode.Answer(dialog.Subscribe(subscriber)));
            OnWindow(delegate()
            {
                _dialog.Controls["commandTextBox"].Text = "?0";
                ((Button)_dialog.Controls["sendCommandButton"]).PerformClick();
            });
            // The click must reach the proxy subscriber as a proxy SendCommandClicked with the
            // typed command.
            Assert.Equal("?0", Receive<DialogProxy.SendCommandClicked>(subscriber).Body.Command);

            DialogProxy.UpdateResponseRequest update = new DialogProxy.UpdateResponseRequest();
            update.RawResponse = new CommProxy.RawResponse();
            update.RawResponse.ErrorCode = CommProxy.ErrorCondition.moveNotAllowed;
            update.RawResponse.Text = "proxy reply";
            // Ready is left at its default; only the error name is checked in the window.
            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(dialog.UpdateResponse(update)));
            Assert.Contains("moveNotAllowed", Reply("proxy reply"));
        }

        [Fact]
        public void StartProgramForwardsAClickToTheStepperAndItsReplyToTheWindow()
        {
            DialogProxy.EzstepperdialogOperations dialog = DssEnvironment.ServiceForwarder<DialogProxy.EzstepperdialogOperations>(_uri);
            // Creates a stepper service through the constructor port and wraps its URI in a proxy
            // forwarder.
            StepperProxy.EzstepperOperations stepper = DssEnvironment.ServiceForwarder<StepperProxy.EzstepperOperations>(
                ((CreateResponse)TestNode.Answer(StepperProxy.Contract.CreateService(DssEnvironment.ConstructorPort))).Service);
            // The assertions expect Join to route the click to the stepper and the stepper's
            // answer back to the window; the pause lets that wiring settle before the click.
            EZStepperHost.Program.Join(stepper, dialog);
            Thread.Sleep(500);

            OnWindow(delegate() { ((Button)_dialog.Controls["getCommandedPositionButton"]).PerformClick(); });

            string reply = Reply("Commanded position:");
            // Expects one or more digits after the label.
            Assert.Matches("Commanded position: [0-9]+", reply);
        }

        /// <summary>
        /// Runs the code on the window's thread.
        /// </summary>
        private void OnWindow(MethodInvoker code)
        {
            // Invoke blocks until the code has run on the UI thread, so values the code reads are
            // ready when it returns.
            _dialog.Invoke(code);
        }

        /// <summary>
        /// A port of the test's own, subscribed to the dialog's notifications.
        /// </summary>
        private EzstepperdialogOperations Subscriber()
        {
            EzstepperdialogOperations subscriber = new EzstepperdialogOperations();
            // Fails the test if the subscribe answer is not SubscribeResponseType.
            TestNode.SubscribeTo<Subscribe>(_mainPort, subscriber);
            return subscriber;
        }

        /// <summary>
        /// The first message of the type on the port, or null after 5 s.
        /// </summary>
        private static T Receive<T>(Port<T> port) where T : class
        {
            T result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // With persist set to false, the receiver handles one message and then removes itself.
            DssEnvironment.Activate(Arbiter.Receive(false, port, delegate(T item) { result = item; done.Set(); }));
            done.WaitOne(5000);
            return result;
        }

        /// <summary>
        /// The reply area's text once it holds the expected text, or after 5 s.
        /// </summary>
        private string Reply(string expected)
        {
            string text = "";
            // The text starts empty, so at least one read always happens; after 50 tries the last
            // text read is returned so the caller's assertion shows what the window held.
            for (int i = 0; i < 50 && !text.Contains(expected); i++)
            {
                Thread.Sleep(100);
                // The text box is read on the window's thread.
                OnWindow(delegate() { text = _dialog.Controls["replyTextBox"].Text; });
            }
            return text;
        }
    }
}
