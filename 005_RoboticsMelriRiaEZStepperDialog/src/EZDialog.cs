using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.MelriRia.EZStepper;
using Robotics.MelriRia.EZStepperComm;
using W3C.Soap;

namespace Robotics.MelriRia.EZStepperDialog
{
    /// <summary>
    /// The ports on which the dialog tells its service that it has loaded or closed.
    /// </summary>
    public class EZDialogEvents : PortSet<OnLoad, OnClosed>
    {
    }

    /// <summary>
    /// Posted when the dialog has loaded; from then on the service passes replies to it.
    /// </summary>
    public class OnLoad
    {
        private EZDialog _ezDialog;

        public OnLoad(EZDialog ezDialog)
        {
            _ezDialog = ezDialog;
        }

        /// <summary>
        /// The dialog that has loaded.
        /// </summary>
        public EZDialog EZDialog
        {
            get
            {
                return _ezDialog;
            }
            set
            {
                _ezDialog = value;
            }
        }
    }

    /// <summary>
    /// Posted when the dialog has closed; the service then drops itself.
    /// </summary>
    public class OnClosed
    {
        private EZDialog _ezDialog;

        public OnClosed(EZDialog ezDialog)
        {
            _ezDialog = ezDialog;
        }

        /// <summary>
        /// The dialog that has closed.
        /// </summary>
        public EZDialog EZDialog
        {
            get
            {
                return _ezDialog;
            }
            set
            {
                _ezDialog = value;
            }
        }
    }

    /// <summary>
    /// The window of the EZ-Stepper dialog: each button posts its Clicked operation to the service,
    /// and the last reply, or the fault answered to a click, is shown at the bottom.
    /// </summary>
    public class EZDialog : Form
    {
        private EzstepperdialogOperations _mainPort;
        private EZDialogEvents _eventsPort;
        private TextBox _commandTextBox;
        private NumericUpDown _velocityUpDown;
        private NumericUpDown _accelerationUpDown;
        private NumericUpDown _homeUpDown;
        private NumericUpDown _moveAbsoluteUpDown;
        private TextBox _replyTextBox;

        /// <summary>
        /// Builds the window; clicks go to mainPort, load and close to eventsPort.
        /// </summary>
        public EZDialog(EzstepperdialogOperations mainPort, EZDialogEvents eventsPort)
        {
            _mainPort = mainPort;
            _eventsPort = eventsPort;

            Text = "EZ-Stepper";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(396, 340);

            _commandTextBox = new TextBox();
            _commandTextBox.Name = "commandTextBox";
            _commandTextBox.SetBounds(12, 12, 200, 23);
            Controls.Add(_commandTextBox);
            AddButton("sendCommandButton", "Send command", 224, 12, 160, delegate(object sender, EventArgs e)
            {
                SendCommandClicked sendCommandClicked = new SendCommandClicked(new SendCommandClickedRequest(_commandTextBox.Text));
                Send(sendCommandClicked.ResponsePort);
                _mainPort.Post(sendCommandClicked);
            });

            AddButton("getCommandedPositionButton", "Get commanded position", 12, 44, 200, delegate(object sender, EventArgs e)
            {
                GetCommandedPositionClicked getCommandedPositionClicked = new GetCommandedPositionClicked(new GetCommandedPositionClickedRequest());
                Send(getCommandedPositionClicked.ResponsePort);
                _mainPort.Post(getCommandedPositionClicked);
            });
            AddButton("getEncoderCountButton", "Get encoder count", 224, 44, 160, delegate(object sender, EventArgs e)
            {
                GetEncoderCountClicked getEncoderCountClicked = new GetEncoderCountClicked(new GetEncoderCountClickedRequest());
                Send(getEncoderCountClicked.ResponsePort);
                _mainPort.Post(getEncoderCountClicked);
            });

            _velocityUpDown = AddUpDown("velocityUpDown", 0, 76);
            AddButton("setVelocityButton", "Set velocity", 224, 76, 160, delegate(object sender, EventArgs e)
            {
                SetVelocityClicked setVelocityClicked = new SetVelocityClicked(new SetVelocityClickedRequest((int)_velocityUpDown.Value));
                Send(setVelocityClicked.ResponsePort);
                _mainPort.Post(setVelocityClicked);
            });

            _accelerationUpDown = AddUpDown("accelerationUpDown", 0, 108);
            AddButton("setAccelerationButton", "Set acceleration", 224, 108, 160, delegate(object sender, EventArgs e)
            {
                SetAccelerationClicked setAccelerationClicked = new SetAccelerationClicked(new SetAccelerationClickedRequest((int)_accelerationUpDown.Value));
                Send(setAccelerationClicked.ResponsePort);
                _mainPort.Post(setAccelerationClicked);
            });

            _homeUpDown = AddUpDown("homeUpDown", 0, 140);
            AddButton("homeButton", "Home", 224, 140, 160, delegate(object sender, EventArgs e)
            {
                HomeClicked homeClicked = new HomeClicked(new HomeClickedRequest((int)_homeUpDown.Value));
                Send(homeClicked.ResponsePort);
                _mainPort.Post(homeClicked);
            });

            _moveAbsoluteUpDown = AddUpDown("moveAbsoluteUpDown", -10000000, 172);
            AddButton("moveAbsoluteButton", "Move absolute", 224, 172, 160, delegate(object sender, EventArgs e)
            {
                MoveAbsoluteClicked moveAbsoluteClicked = new MoveAbsoluteClicked(new MoveAbsoluteClickedRequest((int)_moveAbsoluteUpDown.Value));
                Send(moveAbsoluteClicked.ResponsePort);
                _mainPort.Post(moveAbsoluteClicked);
            });

            Label replyLabel = new Label();
            replyLabel.Name = "replyLabel";
            replyLabel.Text = "Last reply:";
            replyLabel.SetBounds(12, 210, 200, 20);
            Controls.Add(replyLabel);

            _replyTextBox = new TextBox();
            _replyTextBox.Name = "replyTextBox";
            _replyTextBox.Multiline = true;
            _replyTextBox.ReadOnly = true;
            _replyTextBox.ScrollBars = ScrollBars.Vertical;
            _replyTextBox.SetBounds(12, 232, 372, 96);
            Controls.Add(_replyTextBox);

            Load += delegate(object sender, EventArgs e)
            {
                _eventsPort.Post(new OnLoad(this));
            };
            FormClosed += delegate(object sender, FormClosedEventArgs e)
            {
                _eventsPort.Post(new OnClosed(this));
            };
        }

        /// <summary>
        /// Shows a reply of the board: its error code, ready flag and text. Called from service
        /// threads.
        /// </summary>
        public void UpdateResponse(RawResponse rawResponse)
        {
            ShowReply(Describe(rawResponse));
        }

        /// <summary>
        /// Shows the commanded position and the reply it came from. Called from service threads.
        /// </summary>
        public void UpdateCommandedPosition(GetCommandedPositionResponse getCommandedPositionResponse)
        {
            ShowReply("Commanded position: " + getCommandedPositionResponse.Position + "\r\n" + Describe(getCommandedPositionResponse.RawResponse));
        }

        /// <summary>
        /// Shows the encoder count and the reply it came from. Called from service threads.
        /// </summary>
        public void UpdateEncoderCount(GetEncoderCountResponse getEncoderCountResponse)
        {
            ShowReply("Encoder count: " + getEncoderCountResponse.Position + "\r\n" + Describe(getEncoderCountResponse.RawResponse));
        }

        private void AddButton(string name, string text, int left, int top, int width, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(left, top, width, 25);
            button.Click += click;
            Controls.Add(button);
        }

        private NumericUpDown AddUpDown(string name, int minimum, int top)
        {
            NumericUpDown upDown = new NumericUpDown();
            upDown.Name = name;
            upDown.Minimum = minimum;
            upDown.Maximum = 10000000;
            upDown.SetBounds(12, top, 200, 23);
            Controls.Add(upDown);
            return upDown;
        }

        /// <summary>
        /// Shows the fault, if any, that the service answers to a click.
        /// </summary>
        private void Send(PortSet<DefaultUpdateResponseType, Fault> responsePort)
        {
            DssEnvironment.Activate(Arbiter.Choice(responsePort,
                delegate(DefaultUpdateResponseType response)
                {
                },
                delegate(Fault fault)
                {
                    ShowReply(fault.Reason[0].Value);
                }));
        }

        /// <summary>
        /// Sets the reply text on the window's own thread.
        /// </summary>
        private void ShowReply(string text)
        {
            BeginInvoke((MethodInvoker)delegate()
            {
                _replyTextBox.Text = text;
            });
        }

        private static string Describe(RawResponse rawResponse)
        {
            if (rawResponse == null)
            {
                return "";
            }
            return "Error code: " + rawResponse.ErrorCode + "\r\nReady: " + rawResponse.Ready + "\r\nText: " + rawResponse.Text;
        }
    }
}
