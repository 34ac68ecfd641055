/*
 * Starts the message runtime, creates a stepper service and a dialog service through the
 * constructor port, and links them so that each click the dialog reports becomes a request to the
 * stepper whose answer goes back to the dialog for display. Main waits for each creation answer,
 * then polls the dialog with Get every half second until a Get goes unanswered for two seconds,
 * which ends the program. Answer is the shared wait: it activates a one-time choice on a response
 * port and blocks on an event until either branch runs; Created and Answered are built on it.
 * Faults from the stepper are only written to the console.
 */
using System;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepper.Proxy;
using Robotics.MelriRia.EZStepperComm.Proxy;
using Robotics.MelriRia.EZStepperDialog.Proxy;
using W3C.Soap;
using StepperContract = Robotics.MelriRia.EZStepper.Proxy.Contract;
using DialogContract = Robotics.MelriRia.EZStepperDialog.Proxy.Contract;

namespace EZStepperHost
{
    /// <summary>
    /// The start: hosts the stepper and the dialog, and forwards each click of the dialog to the
    /// stepper and each reply back to the dialog.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            DssEnvironment.Initialize();
            // Created blocks until the constructor answers and throws on a Fault, so the stepper
            // exists before the dialog is created; the URI it returns is wrapped in a forwarder
            // that posts operations to that service.
            EzstepperOperations stepper = DssEnvironment.ServiceForwarder<EzstepperOperations>(Created(StepperContract.CreateService(DssEnvironment.ConstructorPort)));
            EzstepperdialogOperations dialog = DssEnvironment.ServiceForwarder<EzstepperdialogOperations>(Created(DialogContract.CreateService(DssEnvironment.ConstructorPort)));
            // Join returns at once; its persistent receivers go on handling clicks while Main
            // polls below.
            Join(stepper, dialog);

            // The dialog service drops itself when its window is closed, and then answers nothing.
            while (Answered(dialog.Get()))
            {
                // A Fault answer also counts as answered, so the loop ends only when nothing
                // arrives within the two seconds of Answered.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Subscribes to the dialog and forwards each click to the stepper; the reply goes back to
        /// the dialog.
        /// </summary>
        public static void Join(EzstepperOperations stepper, EzstepperdialogOperations dialog)
        {
            // A local port set of the dialog's operations serves as the notification port of the
            // subscription made at the end of Join.
            EzstepperdialogOperations clicks = new EzstepperdialogOperations();
            // Every receiver is persistent (first argument true), so each handles every click of
            // its type, not only the first.
            DssEnvironment.Activate(
                Arbiter.Receive<SendCommandClicked>(true, clicks, delegate(SendCommandClicked click)
                {
                    SendRawCommandRequest request = new SendRawCommandRequest();
                    request.Command = click.Body.Command;
                    // The command text goes to the stepper unchanged; ShowResponse routes the
                    // stepper's RawResponse to the dialog or logs its Fault.
                    ShowResponse(stepper.SendRawCommand(request), dialog);
                }),
                Arbiter.Receive<GetCommandedPositionClicked>(true, clicks, delegate(GetCommandedPositionClicked click)
                {
                    // Position results have their own response type, so they bypass ShowResponse
                    // and are wrapped in an UpdateCommandedPosition request; a Fault is logged,
                    // not shown in the window.
                    DssEnvironment.Activate(Arbiter.Choice(stepper.GetCommandedPosition(),
                        delegate(GetCommandedPositionResponse response)
                        {
                            UpdateCommandedPositionRequest update = new UpdateCommandedPositionRequest();
                            update.GetCommandedPositionResponse = response;
                            dialog.UpdateCommandedPosition(update);
                        },
                        LogFault));
                }),
                Arbiter.Receive<GetEncoderCountClicked>(true, clicks, delegate(GetEncoderCountClicked click)
                {
                    // Same routing as the commanded position, with the encoder count's own
                    // response and update types.
                    DssEnvironment.Activate(Arbiter.Choice(stepper.GetEncoderCount(),
                        delegate(GetEncoderCountResponse response)
                        {
                            UpdateEncoderCountRequest update = new UpdateEncoderCountRequest();
                            update.GetEncoderCountResponse = response;
                            dialog.UpdateEncoderCount(update);
                        },
                        LogFault));
                }),
                Arbiter.Receive<SetVelocityClicked>(true, clicks, delegate(SetVelocityClicked click)
                {
                    SetVelocityRequest request = new SetVelocityRequest();
                    // No range check happens here; the dialog's up-down limits are the only bound
                    // on the value.
                    request.Velocity = click.Body.Velocity;
                    ShowResponse(stepper.SetVelocity(request), dialog);
                }),
                Arbiter.Receive<SetAccelerationClicked>(true, clicks, delegate(SetAccelerationClicked click)
                {
                    SetAccelerationRequest request = new SetAccelerationRequest();
                    request.Acceleration = click.Body.Acceleration;
                    ShowResponse(stepper.SetAcceleration(request), dialog);
                }),
                Arbiter.Receive<HomeClicked>(true, clicks, delegate(HomeClicked click)
                {
                    HomeRequest request = new HomeRequest();
                    request.Count = click.Body.Count;
                    ShowResponse(stepper.Home(request), dialog);
                }),
                Arbiter.Receive<MoveAbsoluteClicked>(true, clicks, delegate(MoveAbsoluteClicked click)
                {
                    MoveAbsoluteRequest request = new MoveAbsoluteRequest();
                    request.Count = click.Body.Count;
                    ShowResponse(stepper.MoveAbsolute(request), dialog);
                }));
            // The subscription is made after the receivers are activated, and its own response is
            // not awaited.
            dialog.Subscribe(clicks);
        }

        /// <summary>
        /// Shared by the five clicks whose stepper operation answers a RawResponse: a one-time
        /// choice takes either that reply, posted as UpdateResponse to the dialog, or a Fault,
        /// which is logged.
        /// </summary>
        private static void ShowResponse(PortSet<RawResponse, Fault> responsePort, EzstepperdialogOperations dialog)
        {
            DssEnvironment.Activate(Arbiter.Choice(responsePort,
                delegate(RawResponse response)
                {
                    UpdateResponseRequest update = new UpdateResponseRequest();
                    update.RawResponse = response;
                    dialog.UpdateResponse(update);
                },
                LogFault));
        }

        private static void LogFault(Fault fault)
        {
            // Only the first reason's value is written; with no Reason at all a fixed text is
            // used.
            Console.WriteLine("The stepper answered a fault: " + (fault.Reason == null ? "no reason given" : fault.Reason[0].Value));
        }

        private static string Created(DsspResponsePort<CreateResponse> responsePort)
        {
            // Timeout.Infinite makes this wait forever if the constructor never answers.
            object answer = Answer(responsePort, Timeout.Infinite);
            if (answer is Fault)
            {
                // Nothing in Main catches this, so a failed creation ends the program.
                throw new InvalidOperationException("A service could not be created: " + ((Fault)answer).Reason[0].Value);
            }
            return ((CreateResponse)answer).Service;
        }

        private static bool Answered(PortSet<EzstepperdialogState, Fault> responsePort)
        {
            // Null means no answer within 2000 ms; a state or a Fault both count as an answer.
            return Answer(responsePort, 2000) != null;
        }

        private static object Answer<T0, T1>(PortSet<T0, T1> responsePort, int milliseconds)
        {
            object answer = null;
            // A new event for each call; whichever branch of the choice runs stores its message
            // before setting the event.
            ManualResetEvent answered = new ManualResetEvent(false);
            DssEnvironment.Activate(Arbiter.Choice(responsePort,
                delegate(T0 response) { answer = response; answered.Set(); },
                delegate(T1 fault) { answer = fault; answered.Set(); }));
            // The result of WaitOne is not checked; on a timeout answer is still null, which
            // callers read as no answer.
            answered.WaitOne(milliseconds);
            return answer;
        }
    }
}
