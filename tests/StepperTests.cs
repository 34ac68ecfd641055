/*
 * Creates the stepper service by contract on the shared node and checks it through its own
 * operation types. It checks the default state with no EZStepper.xml in the program folder, and
 * the state read from that file when one is written. It also checks simulated position answers,
 * raw responses to each motion command, and error notifications reaching subscribers. Tests that
 * write or remove the settings file leave it deleted, so later tests start from the defaults. The
 * assembly-wide setting in TestNode keeps these tests from running in parallel with others that
 * create services.
 */
using System;
using System.IO;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepper;
using Robotics.MelriRia.EZStepperComm;
using Xunit;

namespace EZStepper.Tests
{
    /// <summary>
    /// The stepper service, created by contract with its comm partner, in simulation.
    /// </summary>
    public class StepperTests
    {
        /// <summary>
        /// Settings file in the test assembly's base folder; it must be in place before a stepper
        /// is created for its values to appear in the state.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EZStepper.xml");

        private static EzstepperOperations CreateStepper()
        {
            return DssEnvironment.ServiceForwarder<EzstepperOperations>(TestNode.Create(Robotics.MelriRia.EZStepper.Contract.Identifier));
        }

        private static EzstepperState GetState(EzstepperOperations stepper)
        {
            return Assert.IsType<EzstepperState>(TestNode.Answer(stepper.Get()));
        }

        [Fact]
        public void WithoutSettingsFileTheStateHasItsDefaults()
        {
            // Removes any leftover file; File.Delete does not throw when the file is absent.
            File.Delete(SettingsFile);
            EzstepperState state = GetState(CreateStepper());

            Assert.True(state.Simulate);
            Assert.Equal(1, state.DeviceAddress);
            Assert.Equal(BaudRates.Baud_9600, state.BaudRate);
        }

        [Fact]
        public void SettingsFileGivesTheState()
        {
            // Written before the service is created, so these values appear in the state; the test
            // asserts only the port, address and baud rate.
            File.WriteAllText(SettingsFile, "<EzstepperState><CommPort>4</CommPort><DeviceAddress>12</DeviceAddress><BaudRate>Baud_38400</BaudRate><Simulate>true</Simulate></EzstepperState>");
            try
            {
                EzstepperState state = GetState(CreateStepper());

                Assert.Equal(4, state.CommPort);
                Assert.Equal(12, state.DeviceAddress);
                Assert.Equal(BaudRates.Baud_38400, state.BaudRate);
            }
            finally
            {
                // Runs even when an assertion fails, so the file cannot leak into later tests.
                File.Delete(SettingsFile);
            }
        }

        [Fact]
        public void CommandedPositionAndEncoderCountAnswerTheSimulatedPosition()
        {
            EzstepperOperations stepper = CreateStepper();
            GetCommandedPosition commanded = new GetCommandedPosition();
            GetEncoderCount encoder = new GetEncoderCount();
            // Both requests are posted before either answer is awaited, and each answer is read
            // from its own response port.
            stepper.Post(commanded);
            stepper.Post(encoder);

            GetCommandedPositionResponse position = Assert.IsType<GetCommandedPositionResponse>(TestNode.Answer(commanded.ResponsePort));
            GetEncoderCountResponse count = Assert.IsType<GetEncoderCountResponse>(TestNode.Answer(encoder.ResponsePort));
            // The parsed position must match the raw reply text; for example, text "1234" must
            // give Position 1234.
            Assert.Equal(position.RawResponse.Text, position.Position.ToString());
            // In simulation the encoder count equals the commanded position.
            Assert.Equal(position.Position, count.Position);
        }

        [Fact]
        public void CommandsAnswerTheRawResponse()
        {
            EzstepperOperations stepper = CreateStepper();
            SendRawCommand raw = new SendRawCommand();
            raw.Body.Command = "?0";
            SetVelocity velocity = new SetVelocity();
            velocity.Body.Velocity = 500;
            SetAcceleration acceleration = new SetAcceleration();
            acceleration.Body.Acceleration = 20;
            Home home = new Home();
            home.Body.Count = 4000;
            MoveAbsolute move = new MoveAbsolute();
            move.Body.Count = 1000;
            // All five commands are queued first, then each answer is read from its own response
            // port.
            stepper.Post(raw);
            stepper.Post(velocity);
            stepper.Post(acceleration);
            stepper.Post(home);
            stepper.Post(move);

            Assert.IsType<RawResponse>(TestNode.Answer(raw.ResponsePort));
            Assert.IsType<RawResponse>(TestNode.Answer(velocity.ResponsePort));
            Assert.IsType<RawResponse>(TestNode.Answer(acceleration.ResponsePort));
            Assert.IsType<RawResponse>(TestNode.Answer(home.ResponsePort));
            Assert.IsType<RawResponse>(TestNode.Answer(move.ResponsePort));
        }

        [Fact]
        public void OnErrorSetsTheStateAndReachesSubscribers()
        {
            EzstepperOperations stepper = CreateStepper();
            EzstepperOperations subscriber = new EzstepperOperations();
            TestNode.SubscribeTo<Subscribe>(stepper, subscriber);

            // Posted without waiting; the Get below is answered only after the error is recorded.
            stepper.Post(new OnError(new OnErrorRequest(ErrorCondition.overloadError)));

            Assert.Equal(ErrorCondition.overloadError, GetState(stepper).ErrorCode);
            OnError notification;
            // Non-blocking check that the notification is already on the subscriber's P11 port.
            Assert.True(subscriber.P11.Test(out notification));
            Assert.Equal(ErrorCondition.overloadError, notification.Body.ErrorCode);
        }
    }
}
