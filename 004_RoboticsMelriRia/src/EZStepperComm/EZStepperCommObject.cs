using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Dss.ServiceModel.Dssp;
using System.IO.Ports;
using System.Timers;

namespace Robotics.MelriRia.EZStepperComm
{
    /// <summary>
    /// The class that allows communicatoin with a single stepping motor driver via its
    /// hardware communication line.
    /// The EZStepper can be daisy-chained up to 16 devices.
    /// </summary>
    public class EZStepperCommObject
    {
        private int _commPort;
        private int _baudRate;
        private System.Timers.Timer _timer = new System.Timers.Timer(1000);
        private List<SendMessage> _messageQueue = new List<SendMessage>();
        private bool _waiting = false;
        private String _responsePrefix = "?/0";
        private String _responseSuffix = ((char)3).ToString() + ((char)13).ToString() + ((char)10).ToString();
        private bool _simulate;
        private string _response;
        private SerialPort _serialPort;
        private int position;

        public int CommPort
        {
            get { return _commPort; }
        }

        public bool Simulate
        {
            get { return _simulate; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Robotics.MelriRia.EZStepperComm.EZStepperCommObject"/>.
        /// </summary>
        /// <param name="commPort">The port for communication with the EZ stepper.</param>
        public EZStepperCommObject(int commPort)
            : this(commPort, 9600, false)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="Robotics.MelriRia.EZStepperComm.EZStepperCommObject"/>.
        /// </summary>
        /// <param name="commPort">The port for communication with the EZ stepper.</param>
        /// <param name="baudRate">The communication port speed.</param>
        public EZStepperCommObject(int commPort, int baudRate)
            : this(commPort, baudRate, false)
        {
        }
        /// <summary>
        /// Creates a new instance of <see cref="Robotics.MelriRia.EZStepperComm.EZStepperCommObject"/>.
        /// </summary>
        /// <param name="commPort">The port for communication with the EZ stepper.</param>
        /// <param name="baudRate">The communication port speed.</param>
        public EZStepperCommObject(int commPort, int baudRate, bool simulate)
        {
            Random r = new Random();
            // Simulated position, a random value from 0 to 1,000,000 fixed for the object's
            // lifetime.
            position = (int)Math.Round(1000000 * r.NextDouble());
            _commPort = commPort;
            _baudRate = baudRate;
            _simulate = simulate;
            if (!_simulate)
            {
                _serialPort = new SerialPort();
                _serialPort.BaudRate = _baudRate;
                _serialPort.Parity = Parity.None;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.PortName = "COM" + _commPort.ToString();
                // The handler is attached after Open, so a failure to open leaves no handler
                // attached.
                _serialPort.Open();
                _serialPort.DataReceived += new SerialDataReceivedEventHandler(_serialPort_DataReceived);
            }
        }

        /// <summary>
        /// Inplements the SendMessage operation.  Send a message to the EZStepper.
        /// </summary>
        /// <param name="sendMessage">The wrapper <see cref="Robotics.MelriRia.EZStepperComm.SendMessage"/>
        /// for the <see cref="Robotics.MelriRia.EZStepperComm.SendMessageRequest"/> containing the
        /// instructions to send to the Stepper and the port for the response.</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void SendMessage(SendMessage sendMessage)
        {
            // Commands are sent one at a time; a new one goes out at once only when no reply is
            // pending, otherwise it waits in the queue.
            // Concurrent handlers, the serial thread and the timer all use the queue: one at a time.
            _messageQueue.Add(sendMessage);
            if (!_waiting)
            {
                SendNextMessage();
            }
        }

        /// <summary>
        /// Always sends the head of the queue, which stays queued until its reply or timeout posts
        /// a result, so replies are matched to commands by order alone.
        /// </summary>
        private void SendNextMessage()
        {
            _waiting = true;
            _response = "";
            String msg = _messageQueue[0].Body.Message;
            String s = "/";
            
            // Addresses 10 to 16 map to the characters just after '9' in ASCII order. Any address
            // outside 1 to 16 adds no address character at all.
            switch (_messageQueue[0].Body.DeviceAddress)
            {
                case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9:
                    s += _messageQueue[0].Body.DeviceAddress.ToString();
                    break;
                case 10:
                    s += ":";
                    break;
                case 11:
                    s += ";";
                    break;
                case 12:
                    s += "<";
                    break;
                case 13:
                    s += "=";
                    break;
                case 14:
                    s += ">";
                    break;
                case 15:
                    s += "?";
                    break;
                case 16:
                    s += "@";
                    break;
            }
            s += msg;
            s += ((char)13).ToString();            
            if (!_simulate)
            {
                _serialPort.Write(s);
            }

            // Each command gets its own timer, so a tick of an earlier timer that runs after its
            // command was answered is told apart and ends nothing.
            _timer.Dispose();
            _timer = new System.Timers.Timer(1000);
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
            _timer.Start();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void _serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            _response += _serialPort.ReadExisting();
            // Serial data can arrive in pieces, so text builds up until the three-character end
            // marker arrives; only then is the reply complete and matched to the head of the
            // queue. A reply that comes when no command waits, after its timeout, is dropped.
            if (_waiting && _response.EndsWith(_responseSuffix))
            {
                _timer.Stop();
                // Replace strips every copy of the prefix and suffix, including any that turn up
                // inside the data.
                _response = _response.Replace(_responseSuffix, "");
                _response = _response.Replace(_responsePrefix, "");
                RawResponse raw = ParseResponseString(_response);
                _messageQueue[0].ResponsePort.Post(raw);
                _messageQueue.RemoveAt(0);
                _waiting = false;
                if (_messageQueue.Count > 0)
                {
                    SendNextMessage();
                }
            }
        }

        /// <summary>
        /// One second without a full reply ends the current command. The caller gets a fault, or in
        /// simulation the fixed random position, so the queue keeps moving.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!_waiting || sender != _timer)
            {
                return;
            }
            _timer.Stop();
            if (_simulate)
            {
                // The leading space stands in for the status byte, giving not busy with no error;
                // the position follows as data.
                RawResponse raw = ParseResponseString(" " + position.ToString());
                _messageQueue[0].ResponsePort.Post(raw);
            }
            else
            {
                _messageQueue[0].ResponsePort.Post(new W3C.Soap.Fault());
            }
            _messageQueue.RemoveAt(0);
            _waiting = false;
            if (_messageQueue.Count > 0)
            {
                SendNextMessage();
            }

        }

        /// <summary>
        /// The first character is a status byte: bit 5 (value 32) means busy and the low four bits
        /// select the error code. For example, '`' (96) reads as busy with no error, and 'b' (98)
        /// as busy with a bad command. Any code not listed maps to unknown. The rest of the string
        /// after that byte is returned as data. An empty string throws here.
        /// </summary>
        private RawResponse ParseResponseString(String response)
        {
            char[] c = response.ToCharArray();
            int i = (int)c[0];
            bool busy = (i & 32) != 0;
            int er = i & 15;
            ErrorCondition e = ErrorCondition.none;
            switch(er)
            {
                case 0x00:
                    e = ErrorCondition.none;
                    break;
                case 0x01:
                    e = ErrorCondition.initializationError;
                    break;
                case 0x02:
                    e = ErrorCondition.badCommand;
                    break;
                case 0x03:
                    e = ErrorCondition.operandOutOfRange;
                    break;
                case 0x07:
                    e = ErrorCondition.notInitialized;
                    break;
                case 0x09:
                    e = ErrorCondition.overloadError;
                    break;
                case 0x0b:
                    e = ErrorCondition.moveNotAllowed;
                    break;
                case 0x0f:
                    e = ErrorCondition.commandOverflow;
                    break;
                default:
                    e = ErrorCondition.unknown;
                    break;
            }
            response = response.Substring(1);
            return new RawResponse(e, busy, response);
        }
    }
}
