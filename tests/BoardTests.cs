/*
 * Runs the EZ-Stepper comm and stepper services against a real serial line built for each test.
 * Each Line starts socat with two linked ptys, then either launches the EZStepperBoard program on
 * the far end or lets the test read the sent bytes and write replies itself. Tests post messages
 * without waiting and read the answers later from each message's response port, so several
 * messages can be queued at once and timing races can be set up. Disposing a Line kills its
 * processes and removes its links.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepper;
using Robotics.MelriRia.EZStepperComm;
using W3C.Soap;
using Xunit;

namespace EZStepper.Tests
{
    /// <summary>
    /// The services on a real serial line (net10.0): a socat pty pair, COM&lt;n&gt; in the current
    /// directory for the comm object, the other end for the board stand-in or for the test itself.
    /// Every test uses its own port number, since comm objects stay open per port.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// In milliseconds, this bounds the wait for the links to appear, for a received byte and
        /// for a killed process to exit; StartBoard waits four times this, 20 s, for the board to
        /// start.
        /// </summary>
        private const int Timeout = 5000;

        /// <summary>
        /// The settings file in the test output directory, which CreateStepper writes just before
        /// each stepper creation and deletes right after.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EZStepper.xml");

        /// <summary>
        /// A socat line COM&lt;n&gt; to COM&lt;n&gt;.board, with the board program or the test on its far end.
        /// </summary>
        private sealed class Line : IDisposable
        {
            public readonly int Number;
            /// <summary>
            /// Holds the lines the board program prints after its first one, e.g. "board 1:
            /// /1V500R", one for each message it sees, whether or not the message is addressed to
            /// it.
            /// </summary>
            public readonly BlockingCollection<string> BoardOutput = new BlockingCollection<string>();
            /// <summary>
            /// Holds each byte read from the far end, in order; the reader thread of OpenBoardEnd
            /// fills it and ReadMessage drains it.
            /// </summary>
            public readonly BlockingCollection<int> Received = new BlockingCollection<int>();
            private readonly string _comm;
            private readonly string _board;
            private readonly Process _socat;
            private Process _boardProgram;
            private FileStream _boardEnd;

            public Line(int number)
            {
                Number = number;
                // The comm object is opened on this name in the current directory, and the far end
                // gets the same name plus ".board".
                _comm = Path.Combine(Directory.GetCurrentDirectory(), "COM" + number);
                _board = _comm + ".board";
                // Stale links from an earlier run are removed first, or the wait below could find
                // them at once and go on before socat has made the new ones; deleting a missing
                // file does not throw.
                File.Delete(_comm);
                File.Delete(_board);
                ProcessStartInfo info = new ProcessStartInfo("socat");
                // raw and echo=0 pass bytes unchanged and stop the pty from echoing them back, so
                // each end reads only what the other end wrote.
                info.ArgumentList.Add("pty,raw,echo=0,link=" + _comm);
                info.ArgumentList.Add("pty,raw,echo=0,link=" + _board);
                info.UseShellExecute = false;
                _socat = Process.Start(info);
                Stopwatch watch = Stopwatch.StartNew();
                // Polls every 20 ms, for up to Timeout, until both links exist.
                while (!(File.Exists(_comm) && File.Exists(_board)) && watch.ElapsedMilliseconds < Timeout)
                {
                    Thread.Sleep(20);
                }
                if (!(File.Exists(_comm) && File.Exists(_board)))
                {
                    // Disposing before failing kills socat, because when the constructor throws,
                    // the test's using block never disposes the Line.
                    Dispose();
                    Assert.Fail("socat made no line COM" + number);
                }
            }

            /// <summary>
            /// Starts the board stand-in on the far end and waits until it has opened it; its later
            /// stdout lines go to BoardOutput.
            /// </summary>
            public void StartBoard(int address)
            {
                // When this variable is set, that host runs the board DLL; otherwise "dotnet" is
                // found on the PATH.
                string host = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH");
                ProcessStartInfo info = new ProcessStartInfo(string.IsNullOrEmpty(host) ? "dotnet" : host);
                info.ArgumentList.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EZStepperBoard.dll"));
                info.ArgumentList.Add(_board);
                // The address goes as text, e.g. 1 gives "1", which the program turns into its
                // address character '1'.
                info.ArgumentList.Add(address.ToString());
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                _boardProgram = Process.Start(info);
                // Reading on its own thread keeps the stdout pipe drained while the test runs; the
                // loop ends when the program exits and its stdout closes.
                Thread reader = new Thread(delegate()
                {
                    string printed;
                    while ((printed = _boardProgram.StandardOutput.ReadLine()) != null)
                    {
                        BoardOutput.Add(printed);
                    }
                });
                reader.IsBackground = true;
                reader.Start();
                string ready;
                // Main prints its first line only after opening the device, so taking that line
                // both waits until the board listens and leaves only message lines in BoardOutput.
                Assert.True(BoardOutput.TryTake(out ready, 4 * Timeout), "the board did not start");
            }

            /// <summary>Opens the far end for the test; each byte that arrives goes to Received.</summary>
            public void OpenBoardEnd()
            {
                // A buffer size of 1 sends each ReadByte and Write straight to the pty instead of
                // holding bytes in the stream's buffer.
                _boardEnd = new FileStream(_board, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                Thread reader = new Thread(delegate()
                {
                    // Disposing the stream in Dispose ends ReadByte with an exception or with -1,
                    // and either one stops this thread.
                    try
                    {
                        int b;
                        while ((b = _boardEnd.ReadByte()) >= 0)
                        {
                            Received.Add(b);
                        }
                    }
                    catch (Exception)
                    {
                        // the line was closed
                    }
                });
                reader.IsBackground = true;
                reader.Start();
            }

            /// <summary>The next message that reached the far end, from '/' up to (without) CR.</summary>
            public string ReadMessage()
            {
                StringBuilder message = new StringBuilder();
                int b;
                // If no byte comes within Timeout, TryTake leaves b at 0, so the assert below
                // fails both on silence and on a message that has no CR.
                while (Received.TryTake(out b, Timeout) && b != '\r')
                {
                    message.Append((char)b);
                }
                Assert.True(b == '\r', "no CR after \"" + message + "\"");
                return message.ToString();
            }

            /// <summary>Writes raw bytes from the far end.</summary>
            public void Write(params byte[] bytes)
            {
                _boardEnd.Write(bytes, 0, bytes.Length);
                _boardEnd.Flush();
            }

            /// <summary>Writes a whole reply: 0xFF "/0", the status byte, the data, ETX CR LF.</summary>
            public void Reply(int status, string data)
            {
                Write(Encoding.Latin1.GetBytes("\u00FF/0" + (char)status + data + "\u0003\r\n"));
            }

            public void Dispose()
            {
                // The board program and socat are killed before the far end is closed, and the
                // links are deleted last so no files are left behind.
                Stop(_boardProgram);
                Stop(_socat);
                if (_boardEnd != null)
                {
                    _boardEnd.Dispose();
                }
                File.Delete(_comm);
                File.Delete(_board);
            }

            private static void Stop(Process process)
            {
                if (process != null)
                {
                    // A process that has already exited is only disposed.
                    if (!process.HasExited)
                    {
                        process.Kill();
                        // The wait is bounded by Timeout so that Dispose always returns.
                        process.WaitForExit(Timeout);
                    }
                    process.Dispose();
                }
            }
        }

        /// <summary>A comm service whose object for the line's port is open (Simulate false).</summary>
        private static EzsteppercommOperations OpenComm(Line line)
        {
            // The answer must be a DefaultUpdateResponseType, not a Fault, before any message is
            // sent; the serial port number ties the comm object to the COM<n> link.
            EzsteppercommOperations comm = DssEnvironment.ServiceForwarder<EzsteppercommOperations>(TestNode.Create(Robotics.MelriRia.EZStepperComm.Contract.Identifier));
            InitCommPort init = new InitCommPort();
            init.Body.SerialPort = line.Number;
            init.Body.BaudRate = 9600;
            comm.Post(init);
            Assert.IsType<DefaultUpdateResponseType>(TestNode.Answer(init.ResponsePort));
            return comm;
        }

        private static SendMessage Send(EzsteppercommOperations comm, Line line, int address, string message)
        {
            SendMessage send = new SendMessage();
            send.Body.SerialPort = line.Number;
            send.Body.DeviceAddress = address;
            send.Body.Message = message;
            // Posting without waiting lets callers read ResponsePort later, so a test can queue
            // several messages before any answer arrives.
            comm.Post(send);
            return send;
        }

        /// <summary>A stepper service whose EZStepper.xml points it at the line (address 1).</summary>
        private static EzstepperOperations CreateStepper(Line line)
        {
            // The settings name the line's port, board address 1, 9600 baud and no simulation.
            File.WriteAllText(SettingsFile, "<EzstepperState><CommPort>" + line.Number + "</CommPort><DeviceAddress>1</DeviceAddress><BaudRate>Baud_9600</BaudRate><Simulate>false</Simulate></EzstepperState>");
            try
            {
                return DssEnvironment.ServiceForwarder<EzstepperOperations>(TestNode.Create(Robotics.MelriRia.EZStepper.Contract.Identifier));
            }
            finally
            {
                // The file is removed as soon as creation returns, so the test relies on the
                // service reading it while it is being created, and no later test finds it.
                File.Delete(SettingsFile);
            }
        }

        private static T Reply<T>(PortSet<T, Fault> port)
        {
            // Fails the test when the answer is a Fault, so callers either get the typed answer or
            // the test stops.
            return Assert.IsType<T>(TestNode.Answer(port));
        }

        [Fact]
        public void InitCommPortOpensTheLineAndTheBoardAnswersAMessage()
        {
            // The board program at address 1 prints each message and answers status 0x60 with no
            // data, which maps to no error and ready.
            using (Line line = new Line(61))
            {
                line.StartBoard(1);
                EzsteppercommOperations comm = OpenComm(line);

                RawResponse response = Reply(Send(comm, line, 1, "V500R").ResponsePort);

                string printed;
                Assert.True(line.BoardOutput.TryTake(out printed, Timeout));
                // The printed line shows that the comm service sent "/", then the address
                // character, then the message.
                Assert.Equal("board 1: /1V500R", printed);
                Assert.Equal(ErrorCondition.none, response.ErrorCode);
                Assert.True(response.Ready);
            }
        }

        [Fact]
        public void StepperMovesHomesAndSetsOnTheBoard()
        {
            using (Line line = new Line(60))
            {
                line.StartBoard(1);
                EzstepperOperations stepper = CreateStepper(line);
                MoveAbsolute move = new MoveAbsolute();
                move.Body.Count = 1000;
                stepper.Post(move);
                Reply(move.ResponsePort);
                GetCommandedPosition moved = new GetCommandedPosition();
                stepper.Post(moved);
                GetEncoderCount encoder = new GetEncoderCount();
                stepper.Post(encoder);
                // The board program answers both ?0 and ?8 with its one stored position, so after
                // the move the commanded position and the encoder count both read 1000.
                Assert.Equal(1000, Reply(moved.ResponsePort).Position);
                Assert.Equal(1000, Reply(encoder.ResponsePort).Position);

                Home home = new Home();
                home.Body.Count = 4000;
                stepper.Post(home);
                Reply(home.ResponsePort);
                GetCommandedPosition homed = new GetCommandedPosition();
                stepper.Post(homed);
                // After Home, the board's stored position reads 0.
                Assert.Equal(0, Reply(homed.ResponsePort).Position);

                SetVelocity velocity = new SetVelocity();
                velocity.Body.Velocity = 500;
                stepper.Post(velocity);
                SetAcceleration acceleration = new SetAcceleration();
                acceleration.Body.Acceleration = 20;
                stepper.Post(acceleration);
                // Both requests are in flight before either answer is read.
                Assert.Equal(ErrorCondition.none, Reply(velocity.ResponsePort).ErrorCode);
                Assert.Equal(ErrorCondition.none, Reply(acceleration.ResponsePort).ErrorCode);
            }
        }

        [Fact]
        public void UnknownRawCommandAnswersBadCommandSetsTheStateAndNotifies()
        {
            using (Line line = new Line(62))
            {
                line.StartBoard(1);
                EzstepperOperations stepper = CreateStepper(line);
                EzstepperOperations subscriber = new EzstepperOperations();
                // The subscription is made before the command is posted, so the error notification
                // can reach the subscriber.
                TestNode.SubscribeTo<Subscribe>(stepper, subscriber);
                SendRawCommand raw = new SendRawCommand();
                // The board strips the trailing R, has no case for "Q" and answers 0x60 | 2 =
                // 0x62, which maps to badCommand both in the answer and in the state.
                raw.Body.Command = "QR";
                stepper.Post(raw);

                Assert.Equal(ErrorCondition.badCommand, Reply(raw.ResponsePort).ErrorCode);
                Assert.Equal(ErrorCondition.badCommand, Reply(stepper.Get()).ErrorCode);
                OnError notification;
                // The notification is checked without waiting, after both answers above have been
                // read.
                Assert.True(subscriber.P11.Test(out notification));
                Assert.Equal(ErrorCondition.badCommand, notification.Body.ErrorCode);
            }
        }

        [Fact]
        public void UnansweredAddressFaultsAfterASecondAndTheQueueGoesOn()
        {
            using (Line line = new Line(63))
            {
                // Only address 1 is served, so the board prints the message to address 2 but never
                // answers it.
                line.StartBoard(1);
                EzsteppercommOperations comm = OpenComm(line);
                Stopwatch watch = Stopwatch.StartNew();
                SendMessage unanswered = Send(comm, line, 2, "?0");
                // Whichever message goes out first, the unanswered one faults about a second after
                // it is sent, inside 900 to 3000 ms, and the other still gets "0", the board's
                // starting position.
                SendMessage next = Send(comm, line, 1, "?0");

                Assert.IsType<Fault>(TestNode.Answer(unanswered.ResponsePort));
                Assert.InRange(watch.ElapsedMilliseconds, 900, 3000);
                Assert.Equal("0", Reply(next.ResponsePort).Text);
            }
        }

        [Fact]
        public void ReplyAfterTheTimeoutIsDroppedAndTheNextMessageGetsItsOwn()
        {
            using (Line line = new Line(68))
            {
                // The test plays the board here, so it decides when each reply is written.
                line.OpenBoardEnd();
                EzsteppercommOperations comm = OpenComm(line);
                SendMessage late = Send(comm, line, 1, "?0");
                Assert.Equal("/1?0", line.ReadMessage());
                // The fault comes when the comm's wait for a reply runs out; only then is the late
                // reply "11" written.
                Assert.IsType<Fault>(TestNode.Answer(late.ResponsePort));
                line.Reply(0x60, "11");
                // The 200 ms give the comm time to read the late reply before the next message
                // goes out, and the next message must then get "22", not "11".
                Thread.Sleep(200);

                SendMessage next = Send(comm, line, 1, "?8");
                Assert.Equal("/1?8", line.ReadMessage());
                line.Reply(0x60, "22");
                Assert.Equal("22", Reply(next.ResponsePort).Text);
            }
        }

        [Fact]
        public void ReplyAsTheSecondRunsOutNeverFaultsTheNextMessage()
        {
            using (Line line = new Line(69))
            {
                line.OpenBoardEnd();
                EzsteppercommOperations comm = OpenComm(line);
                // Replies in the last milliseconds of the second: now and then one is read while the
                // timer fires.
                for (int i = 0; i < 25; i++)
                {
                    // Either message may go out first; the other waits until the first is answered
                    // or times out.
                    SendMessage first = Send(comm, line, 1, "?0");
                    SendMessage second = Send(comm, line, 1, "?8");
                    string message = line.ReadMessage();
                    Stopwatch watch = Stopwatch.StartNew();
                    // Sleep gets close, then the busy loop ends at 996 + 0.12 * i ms after the
                    // message was read, so over 25 rounds the reply moves from 996 to 998.88 ms,
                    // across the end of the one-second wait.
                    Thread.Sleep(990);
                    while (watch.Elapsed.TotalMilliseconds < 996 + 0.12 * i)
                    {
                    }
                    line.Reply(0x60, "11");
                    // Waits for the other message to go out, whether the reply was taken in time
                    // or the timer fired first.
                    line.ReadMessage();
                    Thread.Sleep(100);

                    // message is the one that went out first, so next is the other one.
                    SendMessage next = message == "/1?0" ? second : first;
                    Fault fault;
                    Assert.False(next.ResponsePort.P1.Test(out fault), "the next message faulted as it went out");
                    // If the late "11" was already taken as this message's answer, nothing more is
                    // written; otherwise "22" answers it, so no message is pending when the next
                    // round starts.
                    if (next.ResponsePort.P0.ItemCount == 0)
                    {
                        line.Reply(0x60, "22");
                        Reply(next.ResponsePort);
                    }
                }
            }
        }

        [Fact]
        public void PositionReplyWithoutANumberAnswersAFaultAndSetsTheError()
        {
            using (Line line = new Line(67))
            {
                line.OpenBoardEnd();
                EzstepperOperations stepper = CreateStepper(line);
                GetCommandedPosition position = new GetCommandedPosition();
                stepper.Post(position);
                Assert.Equal("/1?0", line.ReadMessage());
                // Status 0x62 means badCommand and the empty data holds no number, so the position
                // request faults and the stepper state records the error.
                line.Reply(0x62, "");

                Assert.IsType<Fault>(TestNode.Answer(position.ResponsePort));
                Assert.Equal(ErrorCondition.badCommand, Reply(stepper.Get()).ErrorCode);
            }
        }

        /// <summary>
        /// The address character is '0' + address: 9 gives '9', 10 gives ':' and 16 gives '@'; for
        /// 17, outside 1 to 16, the expected message has no address character.
        /// </summary>
        [Theory]
        [InlineData(1, "1")]
        [InlineData(9, "9")]
        [InlineData(10, ":")]
        [InlineData(16, "@")]
        [InlineData(17, "")]
        public void AddressGivesTheAddressCharacter(int address, string character)
        {
            // Uses ports 21 to 37, apart from every other test's ports.
            using (Line line = new Line(20 + address))
            {
                line.OpenBoardEnd();
                EzsteppercommOperations comm = OpenComm(line);
                Send(comm, line, address, "?0");

                Assert.Equal("/" + character + "?0", line.ReadMessage());
            }
        }

        [Fact]
        public void ReplyInTwoPiecesIsJoined()
        {
            using (Line line = new Line(64))
            {
                line.OpenBoardEnd();
                SendMessage send = Send(OpenComm(line), line, 1, "?0");
                line.ReadMessage();
                // The first piece holds the header, status 0x60 and "12" but no ETX; the 100 ms
                // pause lets the comm read it alone before the rest arrives.
                line.Write(0xFF, (byte)'/', (byte)'0', 0x60, (byte)'1', (byte)'2');
                Thread.Sleep(100);
                line.Write((byte)'3', (byte)'4', 3, (byte)'\r', (byte)'\n');

                RawResponse response = Reply(send.ResponsePort);
                Assert.Equal(ErrorCondition.none, response.ErrorCode);
                Assert.Equal("1234", response.Text);
            }
        }

        /// <summary>
        /// The low bits of the status byte pick the condition; each code is sent as 0x60 | code, so
        /// the ready bit stays set, and 0x05, which has no condition of its own here, gives
        /// unknown.
        /// </summary>
        [Theory]
        [InlineData(0x00, ErrorCondition.none)]
        [InlineData(0x01, ErrorCondition.initializationError)]
        [InlineData(0x02, ErrorCondition.badCommand)]
        [InlineData(0x03, ErrorCondition.operandOutOfRange)]
        [InlineData(0x07, ErrorCondition.notInitialized)]
        [InlineData(0x09, ErrorCondition.overloadError)]
        [InlineData(0x0b, ErrorCondition.moveNotAllowed)]
        [InlineData(0x0f, ErrorCondition.commandOverflow)]
        [InlineData(0x05, ErrorCondition.unknown)]
        public void StatusCodeGivesTheErrorCondition(int code, ErrorCondition error)
        {
            // Uses ports 40 to 55, since the codes run from 0x00 to 0x0f.
            using (Line line = new Line(40 + code))
            {
                line.OpenBoardEnd();
                SendMessage send = Send(OpenComm(line), line, 1, "?0");
                line.ReadMessage();
                line.Reply(0x60 | code, "");

                RawResponse response = Reply(send.ResponsePort);
                Assert.Equal(error, response.ErrorCode);
                Assert.True(response.Ready);
            }
        }

        [Fact]
        public void StatusWithoutBitFiveIsNotReady()
        {
            using (Line line = new Line(65))
            {
                line.OpenBoardEnd();
                SendMessage send = Send(OpenComm(line), line, 1, "?0");
                line.ReadMessage();
                // 0x42 keeps error 2 but clears bit five (0x20), the bit that is set in 0x60 and
                // marks the board ready.
                line.Reply(0x40 | 0x02, "");

                RawResponse response = Reply(send.ResponsePort);
                Assert.False(response.Ready);
                Assert.Equal(ErrorCondition.badCommand, response.ErrorCode);
            }
        }

        [Fact]
        public void TwoQueuedMessagesGoOutOneAtATimeAndEachGetsItsReply()
        {
            using (Line line = new Line(66))
            {
                line.OpenBoardEnd();
                EzsteppercommOperations comm = OpenComm(line);
                SendMessage first = Send(comm, line, 1, "?0");
                SendMessage second = Send(comm, line, 1, "?8");

                // The comm service's handlers are concurrent, so either may be queued first.
                for (int i = 0; i < 2; i++)
                {
                    // After one message arrives, 200 ms with no further bytes shows that the other
                    // is held until this one is answered.
                    string message = line.ReadMessage();
                    Thread.Sleep(200);
                    Assert.Empty(line.Received);
                    // The reply is chosen by which query arrived, so each message's answer is
                    // checked against its own text whatever the order.
                    line.Reply(0x60, message == "/1?0" ? "11" : "22");
                }

                Assert.Equal("11", Reply(first.ResponsePort).Text);
                Assert.Equal("22", Reply(second.ResponsePort).Text);
            }
        }
    }
}
