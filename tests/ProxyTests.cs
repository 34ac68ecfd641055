/*
 * Reaches the stepper and comm services through their proxy types. It creates each service through
 * the node's constructor port, posts proxy request bodies to forwarders, and checks that answers,
 * state and notifications come back as proxy types carrying the values sent. It also checks that
 * creating an unimplemented contract answers a Fault and that the proxy assembly's service model
 * lists both contracts. A theory checks that proxy state keeps every field through binary
 * serialization, Clone and CopyTo.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.ContractModel;
using Robotics.MelriRia.EZStepper.Proxy;
using W3C.Soap;
using Xunit;
using CommProxy = Robotics.MelriRia.EZStepperComm.Proxy;

namespace EZStepper.Tests
{
    /// <summary>
    /// Consumers reach the services through the proxy types and the registered transforms.
    /// </summary>
    public class ProxyTests
    {
        /// <summary>
        /// Fails the test unless the constructor answered CreateResponse, then returns the new
        /// service's URI.
        /// </summary>
        private static string Created(DsspResponsePort<CreateResponse> response)
        {
            return Assert.IsType<CreateResponse>(TestNode.Answer(response)).Service;
        }

        [Fact]
        public void StepperProxyAnswersInProxyTypesCarryingTheServiceValues()
        {
            // Called here because ConstructorPort is used directly rather than through TestNode,
            // which initializes by itself.
            DssEnvironment.Initialize();
            EzstepperOperations stepper = DssEnvironment.ServiceForwarder<EzstepperOperations>(Created(Contract.CreateService(DssEnvironment.ConstructorPort)));
            EzstepperOperations subscriber = new EzstepperOperations();
            Assert.IsType<SubscribeResponseType>(TestNode.Answer(stepper.Subscribe(subscriber)));
            SetVelocityRequest velocity = new SetVelocityRequest();
            velocity.Velocity = 500;
            OnErrorRequest error = new OnErrorRequest();
            error.ErrorCode = CommProxy.ErrorCondition.overloadError;

            // The stepper answers SetVelocity with a proxy RawResponse rather than a fault.
            Assert.IsType<CommProxy.RawResponse>(TestNode.Answer(stepper.SetVelocity(velocity)));
            // Posted without waiting for a response; the Get that follows is expected to see the
            // new error code.
            stepper.OnError(error);
            EzstepperState state = Assert.IsType<EzstepperState>(TestNode.Answer(stepper.Get()));

            // Neither BaudRate nor Simulate is set by this test, so these are the values the
            // service starts with.
            Assert.Equal(BaudRates.Baud_9600, state.BaudRate);
            Assert.Equal(CommProxy.ErrorCondition.overloadError, state.ErrorCode);
            Assert.True(state.Simulate);
            OnError notification;
            // Test takes a message already queued without waiting, so the notification must have
            // arrived by the time Get answered.
            Assert.True(subscriber.P11.Test(out notification));
            Assert.Equal(CommProxy.ErrorCondition.overloadError, notification.Body.ErrorCode);
        }

        [Fact]
        public void CommProxySendMessageAnswersAProxyRawResponse()
        {
            DssEnvironment.Initialize();
            CommProxy.EzsteppercommOperations comm = DssEnvironment.ServiceForwarder<CommProxy.EzsteppercommOperations>(Created(CommProxy.Contract.CreateService(DssEnvironment.ConstructorPort)));
            CommProxy.SendMessageRequest message = new CommProxy.SendMessageRequest();
            message.Simulate = true;
            message.DeviceAddress = 1;
            message.Message = "?0";

            // The comm service is expected to answer "?0" at device address 1 with ready set and
            // no error.
            CommProxy.RawResponse response = Assert.IsType<CommProxy.RawResponse>(TestNode.Answer(comm.SendMessage(message)));
            Assert.Equal(CommProxy.ErrorCondition.none, response.ErrorCode);
            Assert.True(response.Ready);
        }

        [Fact]
        public void CreatingAContractThatNothingImplementsAnswersAFault()
        {
            // A contract identifier that no loaded assembly implements; the constructor answers
            // with a Fault instead of a CreateResponse.
            Assert.IsType<Fault>(TestNode.CreateAnswer("http://schemas.tempuri.org/2007/05/nothing.html"));
        }

        [Fact]
        public void ServiceModelNamesBothContractsOfTheProxyAssembly()
        {
            List<string> contracts = new List<string>();
            // Collects the contract of every service summary in the proxy assembly's model.
            foreach (ServiceSummary summary in Contract.ServiceModel())
            {
                contracts.Add(summary.Contract);
            }

            Assert.Contains(Contract.Identifier, contracts);
            Assert.Contains(CommProxy.Contract.Identifier, contracts);
        }

        /// <summary>
        /// The null case checks that a null LastReturnedMessage comes back null, not empty, through
        /// each copy route.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("?0 1200")]
        public void StateComesBackEqualFromSerializeCloneAndCopyTo(string lastReturnedMessage)
        {
            // Sets every field that AssertEqual compares, so a copy route that drops any one of
            // them fails.
            EzstepperState state = new EzstepperState();
            state.CommPort = 3;
            state.DeviceAddress = 12;
            state.BaudRate = BaudRates.Baud_115200;
            state.CurrentPosition = -40;
            state.CommandedPosition = 1000;
            state.LastReturnedMessage = lastReturnedMessage;
            state.Ready = true;
            state.ErrorCode = CommProxy.ErrorCondition.moveNotAllowed;
            state.Simulate = true;
            MemoryStream stream = new MemoryStream();
            state.Serialize(new BinaryWriter(stream));
            // Rewinds so Deserialize reads from the first byte written.
            stream.Position = 0;
            EzstepperState copied = new EzstepperState();
            state.CopyTo(copied);

            AssertEqual(state, (EzstepperState)new EzstepperState().Deserialize(new BinaryReader(stream)));
            AssertEqual(state, (EzstepperState)state.Clone());
            AssertEqual(state, copied);
        }

        /// <summary>
        /// Compares the nine state fields one by one.
        /// </summary>
        private static void AssertEqual(EzstepperState expected, EzstepperState actual)
        {
            Assert.Equal(expected.CommPort, actual.CommPort);
            Assert.Equal(expected.DeviceAddress, actual.DeviceAddress);
            Assert.Equal(expected.BaudRate, actual.BaudRate);
            Assert.Equal(expected.CurrentPosition, actual.CurrentPosition);
            Assert.Equal(expected.CommandedPosition, actual.CommandedPosition);
            Assert.Equal(expected.LastReturnedMessage, actual.LastReturnedMessage);
            Assert.Equal(expected.Ready, actual.Ready);
            Assert.Equal(expected.ErrorCode, actual.ErrorCode);
            Assert.Equal(expected.Simulate, actual.Simulate);
        }
    }
}
