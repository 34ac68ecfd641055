/*
 * Keeps one communication object per serial port number and shares it across requests to this DSS
 * service. The InitCommPort and SendMessage handlers both go through getCommObject. It searches
 * the shared list under a lock and creates and registers an object the first time a port number is
 * seen. SendMessage then hands the whole request to that object, and Get returns the service
 * state.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using W3C.Soap;

namespace Robotics.MelriRia.EZStepperComm
{
    [DisplayName("MelriRia MultiBoard Communications")]
    [Description("A common service required to communicate with multiple boards.")]
    [Contract("http://schemas.tempuri.org/2007/06/ezsteppercomm.html")]
    public class EzsteppercommService : DsspServiceBase
    {
        /// <summary>
        /// Returned as-is by GetHandler; no handler shown here modifies it.
        /// </summary>
        private EzsteppercommState _state = new EzsteppercommState();

        [ServicePort("/ezsteppercomm", AllowMultipleInstances = false)]
        private EzsteppercommOperations _mainPort = new EzsteppercommOperations();

        /// <summary>
        /// Shared by the Concurrent handlers, so every read and add goes through the lock in
        /// getCommObject.
        /// </summary>
        public List<EZStepperCommObject> _serialPorts = new List<EZStepperCommObject>();  
                                                                                  
        public EzsteppercommService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        protected override void Start()
        {

            base.Start();

        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> GetHandler(Get get)
        {
            get.ResponsePort.Post(_state);

            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> InitCommPortHandler(InitCommPort initCommPort)
        {
            // The result is discarded; this only ensures an object exists. If the port already has
            // one, this request's baud rate and simulate flag have no effect.
            getCommObject(initCommPort.Body.SerialPort, initCommPort.Body.BaudRate, initCommPort.Body.Simulate);
            initCommPort.ResponsePort.Post(new DefaultUpdateResponseType());
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SendMessageHandler(SendMessage sendMessage)
        {
            // If no InitCommPort came first for this port, the object is created here at 9600
            // baud.
            EZStepperCommObject commObject = getCommObject(sendMessage.Body.SerialPort, sendMessage.Body.Simulate);
            commObject.SendMessage(sendMessage);
            yield break;            
        }

        private EZStepperCommObject getCommObject(int commPort, bool simulate)
        {
            return getCommObject(commPort, 9600, simulate);
        }
        
        private EZStepperCommObject getCommObject(int commPort, int baudRate, bool simulate)
        {
            EZStepperCommObject commObject = null;
            lock (_serialPorts)
            {
                // The loop has no break, so the last match wins; since adds happen only when
                // nothing matched, each port has at most one entry.
                for (int i = 0; i < _serialPorts.Count; i++)
                {
                    if (_serialPorts[i].CommPort == commPort) { commObject = _serialPorts[i]; }
                }
                
                if (commObject == null)
                {
                    //not found, so create new instance
                    LogInfo("Comm not found, creating new instance!");
                    commObject = new EZStepperCommObject(commPort, baudRate, simulate);
                    _serialPorts.Add(commObject);
                }
            }
            return commObject;
        }                 
    }
}
