/*
 * Turns typed stepper requests into short text commands, sends them through the EZStepperComm
 * partner service, and hands the replies back to callers. Start makes sure a state object exists
 * and then opens the serial link before the handlers go live. Each command handler builds its
 * message with NewSendMessage, which stamps it with the port, device address and simulate flag
 * held in _state. It then waits for either a RawResponse or a Fault. A reply whose error code is
 * not none also posts OnError to this service's own port, which records the code in _state and
 * notifies subscribers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

using SendCommPort= Robotics.MelriRia.EZStepperComm;

namespace Robotics.MelriRia.EZStepper
{
    [Contract("http://schemas.tempuri.org/2007/05/ezstepper.html")]
    [DisplayName("MelriRia EZ-Stepper")]
    [Description("The EZ-Stepper service for MelriRia stepper boards.")]
    public class EzstepperService : DsspServiceBase
    {
        /// <summary>
        /// Loaded from EZStepper.xml when that file exists; because the partner is optional, this
        /// can still be null when Start runs.
        /// </summary>
        [InitialStatePartner(Optional = true, ServiceUri = "EZStepper.xml")]
        private EzstepperState _state;

        /// <summary>
        /// Returns the same object the handlers read and write, so changes made through it show up
        /// in later commands.
        /// </summary>
        public EzstepperState State
        {
            get { return _state; }
        }

        /// <summary>
        /// Several instances of this service may run, each with its own port and its own state, for
        /// example one per board address.
        /// </summary>
        [ServicePort("/ezstepper", AllowMultipleInstances = true)]
        private EzstepperOperations _mainPort = new EzstepperOperations();
        /// <summary>
        /// Used by SubscribeHandler to register listeners and by OnErrorHandler to push error
        /// notifications to them.
        /// </summary>
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _submgr = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

        /// <summary>
        /// UseExistingOrCreate lets several stepper instances share one comm service rather than
        /// each opening its own.
        /// </summary>
        [Partner("EZStepperComm", Contract = "http://schemas.tempuri.org/2007/06/ezsteppercomm.html", CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        private SendCommPort.EzsteppercommOperations _EZStepperComm = new Robotics.MelriRia.EZStepperComm.EzsteppercommOperations();


        public EzstepperService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        protected override void Start()
        {
            // With no initial state file, defaults from the EzstepperState constructor are used
            // for the port, baud rate and address.
            if (_state == null)
            {
                _state = new EzstepperState();
                LogInfo("Initial state not found; created new instance.");
            }
            else
                LogInfo("Initial state found.");

            // Must come after the null check because it reads _state, and before base.Start so the
            // port-open request is queued before any command handler can send.
            InitializeStepperComm();
            base.Start();
        
        }

        /// <summary>
        /// Answers with the _state object as it stands, including the last error code recorded by
        /// OnErrorHandler.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> GetHandler(Get get)
        {

            get.ResponsePort.Post(_state);
            yield break;
        }


        /// <summary>
        /// The command text is forwarded unchanged, so the caller must supply the full board
        /// syntax.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SendRawCommandHandler(SendRawCommand sendRawCommand)
        {
            LogInfo("Send raw command: " + sendRawCommand.Body.Command);
            SendCommPort.SendMessage message = NewSendMessage(sendRawCommand.Body.Command);
            _EZStepperComm.Post(message);
            // Because the handler is exclusive and yields here, no other handler of this service
            // runs until the reply or fault arrives, so commands reach the board one at a time.
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            // OnError is queued on this service's own port and runs only after
                            // this handler ends. The caller still receives the response below even
                            // when it carries an error code.
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }

                        sendRawCommand.ResponsePort.Post(response);
                    },
                    delegate(Fault fault)
                    {
                        // The fault from the comm service is not passed on; the caller gets a new,
                        // empty Fault.
                        sendRawCommand.ResponsePort.Post(new Fault());
                    }
                    );
        }



        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> GetCommandedPositionHandler(GetCommandedPosition getCommandedPosition)
        {
            LogInfo("Send GetCommandedPosition");
            // Sends the query "?0"; the board's text reply is expected to be a bare integer.
            SendCommPort.SendMessage message = NewSendMessage("?0");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }
				        // Parses the reply, so "1200" gives 1200; a reply that is not a number answers a Fault.
				        int commandedPosition;
				        if (int.TryParse(response.Text, out commandedPosition))
                            getCommandedPosition.ResponsePort.Post(new GetCommandedPositionResponse(commandedPosition,response));
				        else
                            getCommandedPosition.ResponsePort.Post(new Fault());
                    },
                    delegate(Fault fault)
                    {
                        getCommandedPosition.ResponsePort.Post(new Fault());
                    }
               );
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> GetEncoderCountHandler(GetEncoderCount getEncoderCount)
        {
            LogInfo("Send GetEncoderCount");
            // Sends "?8" and parses the reply the same way as the commanded-position query, so a
            // non-numeric reply becomes a Fault.
            SendCommPort.SendMessage message = NewSendMessage("?8");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }
				        // The parse runs even when the error code above was set, so an error reply
				        // that still holds a number is returned as a count.
				        int encoderCount;
				        if (int.TryParse(response.Text, out encoderCount))
                            getEncoderCount.ResponsePort.Post(new GetEncoderCountResponse(encoderCount, response));
				        else
                            getEncoderCount.ResponsePort.Post(new Fault());
                    },
                    delegate(Fault fault)
                    {
                        getEncoderCount.ResponsePort.Post(new Fault());
                    }
                    );
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SetVelocityHandler(SetVelocity setVelocity)
        {
            LogInfo("Send SetVelocity");
            // The value is concatenated between V and R, so a velocity of 500 becomes "V500R".
            SendCommPort.SendMessage message = NewSendMessage("V" + setVelocity.Body.Velocity+"R");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }

                        setVelocity.ResponsePort.Post(response);
                    },
                    delegate(Fault fault)
                    {
                        setVelocity.ResponsePort.Post(new Fault());
                    }
                    );
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SetAccelerationHandler(SetAcceleration setAcceleration)
        {
            LogInfo("Send SetAcceleration");
            // An acceleration of 20 becomes "L20R".
            SendCommPort.SendMessage message = NewSendMessage("L" + setAcceleration.Body.Acceleration + "R");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }

                        setAcceleration.ResponsePort.Post(response);
                    },
                    delegate(Fault fault)
                    {
                        setAcceleration.ResponsePort.Post(new Fault());
                    }
                    );
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> HomeHandler(Home home)
        {
            LogInfo("Send Home");
            // A count of 1000 becomes "Z1000R", using the same concatenation as the other
            // commands.
            SendCommPort.SendMessage message = NewSendMessage("Z" + home.Body.Count + "R");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }

                        home.ResponsePort.Post(response);
                    },
                    delegate(Fault fault)
                    {
                        home.ResponsePort.Post(new Fault());
                    }
                    );
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> MoveAbsoluteHandler(MoveAbsolute moveAbsolute)
        {
            LogInfo("Send MoveAbsolute");
            // A count of 3200 becomes "A3200R"; the reply is returned as soon as the comm service
            // answers.
            SendCommPort.SendMessage message = NewSendMessage("A" + moveAbsolute.Body.Count + "R");
            _EZStepperComm.Post(message);
            yield return Arbiter.Choice(message.ResponsePort,
                    delegate(SendCommPort.RawResponse response)
                    {
                        if (response.ErrorCode != SendCommPort.ErrorCondition.none)
                        {
                            _mainPort.Post(new OnError(new OnErrorRequest(response.ErrorCode)));
                        }

                        moveAbsolute.ResponsePort.Post(response);
                    },
                    delegate(Fault fault)
                    {
                        moveAbsolute.ResponsePort.Post(new Fault());
                    }
                    );
        }


        /// <summary>
        /// Every outgoing command reads port, address and simulate flag from _state at call time,
        /// so changing the state affects the next command sent.
        /// </summary>
        private Robotics.MelriRia.EZStepperComm.SendMessage NewSendMessage(string message)
        {
            SendCommPort.SendMessage sendMessage = new SendCommPort.SendMessage();
            sendMessage.Body.SerialPort = _state.CommPort;
            sendMessage.Body.DeviceAddress = _state.DeviceAddress;
            sendMessage.Body.Simulate = _state.Simulate;
            sendMessage.Body.Message = message;
            return sendMessage;
        }


        public void InitializeStepperComm()
        {
            // Only port-level settings are sent here; the device address travels with each later
            // SendMessage instead.
            SendCommPort.InitCommPort message = new SendCommPort.InitCommPort();
            message.Body.SerialPort = _state.CommPort;
            // BaudRate is cast to int because the comm message takes an integer rate.
            message.Body.BaudRate = (int)_state.BaudRate;
            message.Body.Simulate = _state.Simulate;
            _EZStepperComm.Post(message);

            // Start is not an iterator, so the reply is handled by an activated receiver whenever
            // it comes. Either outcome is only logged, and a failure does not stop the service.
            Activate(
                    Arbiter.Choice(
                        message.ResponsePort,
                        delegate(DefaultUpdateResponseType response) { LogInfo("Success - it was found"); },
                        delegate(Fault fault) { LogInfo("It was not found"); }
                   )
             );
        }

        /// <summary>
        /// Keeps only the latest code; each new error overwrites the previous one in _state.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> OnErrorHandler(OnError onError)
        {
            LogInfo("Error Code: " + onError.Body.ErrorCode);
            _state.ErrorCode = onError.Body.ErrorCode;
            // Subscribers registered through SubscribeHandler receive the same OnError message
            // that was posted internally.
            SendNotification<OnError>(_submgr, onError);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
                // Registration is delegated to the subscription manager, which also posts the
                // reply on the caller's response port.
                SubscribeHelper(_submgr, subscribe.Body, subscribe.ResponsePort);
                yield break;
        }

        /// <summary>
        /// Public wrapper that lets code outside this class write to this service's log through the
        /// protected LogInfo.
        /// </summary>
        public void LogForMe(string message)
        {
            LogInfo(message);
        }



    }
}
