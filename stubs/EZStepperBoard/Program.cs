// Stand-in of the EZ-Stepper board (a device that can't be had here), for tests and tries.
using System;
using System.IO;
using System.Text;

namespace EZStepperBoard
{
    /// <summary>
    /// Answers EZ-Stepper commands on a serial device (e.g. one end of a socat pty pair).
    /// </summary>
    public class Program
    {
        /// <summary>The status byte of a ready board with no error.</summary>
        private const int Ready = 0x60;

        /// <summary>The address character this board answers to.</summary>
        private static char address = '1';

        /// <summary>The stored velocity.</summary>
        private static int velocity = 0;

        /// <summary>The stored acceleration.</summary>
        private static int acceleration = 0;

        /// <summary>The commanded position (also the encoder count).</summary>
        private static int position = 0;

        /// <summary>
        /// Entry point: EZStepperBoard &lt;device path&gt; [address 1-16].
        /// </summary>
        /// <param name="args">The device path and the optional address.</param>
        /// <returns>0 when the device ends, 1 on bad arguments.</returns>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: EZStepperBoard <device> [address 1-16]");
                return 1;
            }
            int number = 1;
            if (args.Length > 1 && (!int.TryParse(args[1], out number) || number < 1 || number > 16))
            {
                Console.Error.WriteLine("address must be 1-16");
                return 1;
            }
            address = (char)('0' + number);

            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("board " + number + ": ready on " + args[0]);
                Console.Out.Flush();
                StringBuilder message = null;
                int b;
                while ((b = port.ReadByte()) >= 0)
                {
                    if (b == '/')
                    {
                        message = new StringBuilder();
                        message.Append('/');
                    }
                    else if (b == '\r')
                    {
                        if (message != null)
                        {
                            HandleMessage(port, message.ToString());
                        }
                        message = null;
                    }
                    else if (b != '\n' && message != null)
                    {
                        message.Append((char)b);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints a received message and, when it is for this board, answers it.
        /// </summary>
        /// <param name="port">The device to answer on.</param>
        /// <param name="message">The message text, from '/' up to (without) CR.</param>
        private static void HandleMessage(FileStream port, string message)
        {
            Console.WriteLine("board " + (address - '0') + ": " + message);
            Console.Out.Flush();
            if (message.Length < 2 || message[1] != address)
            {
                return;
            }
            string command = message.Substring(2);
            if (command.EndsWith("R"))
            {
                command = command.Substring(0, command.Length - 1);
            }

            int status = Ready;
            string data = "";
            if (command == "?0" || command == "?8")
            {
                data = position.ToString();
            }
            else if (command.Length > 0 && "VLZA".IndexOf(command[0]) >= 0)
            {
                int n;
                if (!int.TryParse(command.Substring(1), out n))
                {
                    status = Ready | 3;
                }
                else if (command[0] == 'V')
                {
                    velocity = n;
                }
                else if (command[0] == 'L')
                {
                    acceleration = n;
                }
                else if (command[0] == 'Z')
                {
                    position = 0;
                }
                else
                {
                    position = n;
                }
            }
            else
            {
                status = Ready | 2;
            }

            byte[] text = Encoding.ASCII.GetBytes(data);
            byte[] reply = new byte[text.Length + 7];
            reply[0] = 0xFF;
            reply[1] = (byte)'/';
            reply[2] = (byte)'0';
            reply[3] = (byte)status;
            Array.Copy(text, 0, reply, 4, text.Length);
            reply[text.Length + 4] = 3;
            reply[text.Length + 5] = (byte)'\r';
            reply[text.Length + 6] = (byte)'\n';
            port.Write(reply, 0, reply.Length);
            port.Flush();
        }
    }
}
