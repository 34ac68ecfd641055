/*
 * Exercises the comm service alone in simulation. Each test creates the service by its contract
 * identifier and posts to the forwarder for its main port with Simulate set. Answers are read from
 * each message's response port, and elapsed times check the roughly one-second simulated delay for
 * each message.
 */
using System;
using System.Diagnostics;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepperComm;
using Xunit;

namespace EZStepper.Tests
{
    /// <summary>
    /// The comm service, created by contract and reached through its own main port, in simulation.
    /// </summary>
    public class CommTests
    {
        private static EzsteppercommOperations CreateComm()
        {
            return DssEnvironment.ServiceForwarder<EzsteppercommOperations>(TestNode.Create(Contract.Identifier));
        }

        private static SendMessage Simulated(string message)
        {
            SendMessage send = new SendMessage();
            send.Body.SerialPort = 3;
            // Simulate is set on the message itself, so these tests send no InitCommPort first.
            send.Body.Simulate = true;
            send.Body.Message = message;
            return send;
        }

        [Fact]
        public void InitCommPortInSimulationAnswersUpdateResponse()
        {
            InitCommPort init = new InitCommPort();
            init.Body.SerialPort = 3;
            init.Body.BaudRate = 9600;
            init.Body.Simulate = true;
            CreateComm().Post(init);

            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(init.ResponsePort));
        }

        [Fact]
        public void SimulatedMessageIsAnsweredAfterASecondWithTheFixedPosition()
        {
            EzsteppercommOperations comm = CreateComm();
            Stopwatch watch = Stopwatch.StartNew();
            SendMessage send = Simulated("?0");
            comm.Post(send);

            RawResponse response = Assert.IsType<RawResponse>(TestNode.Answer(send.ResponsePort));
            // One simulated reply takes about a second, so the answer arrives between 900 and 3000
            // ms.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 3000);
            Assert.Equal(ErrorCondition.none, response.ErrorCode);
            Assert.True(response.Ready);
            // The simulated text must parse as a whole number in range.
            Assert.InRange(int.Parse(response.Text), 0, 1000000);
        }

        [Fact]
        public void TwoMessagesToOnePortAreBothAnsweredOneAtATime()
        {
            EzsteppercommOperations comm = CreateComm();
            SendMessage first = Simulated("?0");
            SendMessage second = Simulated("?8");
            Stopwatch watch = Stopwatch.StartNew();
            comm.Post(first);
            comm.Post(second);

            RawResponse firstResponse = Assert.IsType<RawResponse>(TestNode.Answer(first.ResponsePort));
            RawResponse secondResponse = Assert.IsType<RawResponse>(TestNode.Answer(second.ResponsePort));
            // Both are posted to one port and answered one after the other, so the two together
            // take about two seconds, between 1800 and 5000 ms.
            Assert.InRange(watch.ElapsedMilliseconds, 1800, 5000);
            // Both queries get the same simulated position.
            Assert.Equal(firstResponse.Text, secondResponse.Text);
        }
    }
}
