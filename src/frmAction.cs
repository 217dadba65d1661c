/*
 * Edits one command of four kinds (serial, relay, IR or splash screen) in a modal dialog. On load
 * the caller's Command is bound into the controls, or a serial default is bound when it is null,
 * and the caller's Command is then put back, so it stays null until OK. The command-type combo
 * shows one panel at a time. OK validates the visible fields and then builds a new command object
 * from them. Cancel clears Command. The IR add buttons change the shared IRFiles list directly,
 * and the file dialogs start in currentPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Plate3
{
    public partial class frmAction : Form
    {
        /// <summary>
        /// On open, the command to edit, or null for a new one. After OK it is replaced by a newly
        /// built object rather than edited in place, and after Cancel it is null.
        /// </summary>
        public IPlateCommand Command;
        /// <summary>
        /// Starting folder for both file dialogs. Only picSplash_Click updates it, to the folder of
        /// the chosen image.
        /// </summary>
        public string currentPath;
        /// <summary>
        /// Must be set before Load, because RefreshIRFiles binds it and BindCommand searches it.
        /// The add buttons add and remove entries in this list itself, so those changes remain even
        /// if the dialog is then cancelled.
        /// </summary>
        public List<IRFile> IRFiles;
        /// <summary>
        /// Shown in picSplash on load and when a splash command is bound. A newly picked image goes
        /// only to picSplash and from there into the SplashCommand, never back into this field.
        /// </summary>
        public System.Drawing.Image SplashScreen;
        /// <summary>
        /// When true, Load removes the fourth command type, so the splash screen type cannot be
        /// chosen.
        /// </summary>
        public bool HideSplashScreenCommand;

        
        public frmAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides every panel, then fills and shows the one that matches Command.CommandType.
        /// Setting cboCommandType.SelectedIndex also fires cboCommandType_SelectedIndexChanged, so
        /// the Show methods can run twice. That is harmless because each call sets the same state.
        /// </summary>
        void BindCommand()
        {
            if (Command == null)
                Command = IPlateCommand.GetDefault(IPlateCommand.ActionCommandType.Serial);

            ShowSerial(false);
            ShowIR(false);
            ShowRelay(false);
            ShowSplash(false);

            txtName.Text = Command.ActionName;
            switch (Command.CommandType)
            {
                case IPlateCommand.ActionCommandType.IR:
                    pnlIR.Left = pnlSerial.Left;
                    pnlIR.Top = pnlSerial.Top;
                    pnlIR.Visible = true;
                    cboCommandType.SelectedIndex = 2;
                    IRCommand IRcommand = (IRCommand)Command;
                    // IR files are matched to the command by FileName. If the file is no longer in
                    // the list, the selection is cleared, and ValidateCommand then makes the user
                    // choose one before OK succeeds.
                    var selectedIR = IRFiles.Where(p => p.FileName == IRcommand.Name).FirstOrDefault();
                    if (selectedIR != null)
                        cboIRCode.SelectedItem = selectedIR;
                    else
                        cboIRCode.SelectedIndex = -1;
                    cboIRDelay.Text = IRcommand.Delay.ToString();
                    break;
                case IPlateCommand.ActionCommandType.Relay:
                    pnlRelay.Left = pnlSerial.Left;
                    pnlRelay.Top = pnlSerial.Top;
                    pnlRelay.Visible = true;
                    cboCommandType.SelectedIndex = 1;
                    RelayCommand relaycommand = (RelayCommand)Command;
                    // Setting cboRelayMode.Text fires cboRelayMode_SelectedIndexChanged, which
                    // enables the Hold box when the mode is TIMED.
                    cboRelayOutput.Text = relaycommand.Output.ToString();
                    cboRelayDelay.Text = relaycommand.Delay.ToString();
                    cboRelayHold.Text = relaycommand.Hold.ToString();
                    cboRelayMode.Text = relaycommand.Action.ToString();
                    this.ShowRelay(true);
                    break;
                case IPlateCommand.ActionCommandType.Serial:
                    SerialCommand serialcommand = (SerialCommand)Command;
                    txtSerialCode.Text = serialcommand.Code;
                    cboSerialSpeed.Text = serialcommand.Speed.ToString();
                    cboCommandType.SelectedIndex = 0;
                    // Ports 0 and 1 both select the first radio button and port 2 selects the
                    // second. UnbindCommand writes back only 1 or 2, so port 0 is saved as 1. Any
                    // other value leaves the radio buttons as they are.
                    switch (serialcommand.Port)
                    {
                        case 0:
                            rbSerialPort0.Checked = true; break;
                        case 1:
                            rbSerialPort0.Checked = true; break;
                        case 2:
                            rbSerialPort1.Checked = true; break;
                    }

                    // The indexes follow the designer's item order, "Hex" then "ASCII".
                    switch (serialcommand.Format)
                    {
                        case SerialCommand.CodeFormat.ASCII:
                            cboFormat.SelectedIndex = 1;
                            break;
                        case SerialCommand.CodeFormat.Hex:
                            cboFormat.SelectedIndex = 0;
                            break;
                    }

                    cboSerialDelay.Text = serialcommand.Delay.ToString();
                    cboBits.Text = serialcommand.Bits.ToString();
                    // The enum's ToString gives "None", "Even" or "Odd", the same strings as the
                    // items that UnbindCommand matches.
                    cboParity.Text = serialcommand.Parity.ToString();
                    cboStopBit.Text = serialcommand.StopBit.ToString();
                    this.ShowSerial(true);
                    break;
                // The picture comes from the form's SplashScreen field, not from the command.
                case IPlateCommand.ActionCommandType.SS:
                    pnlSplash.Left = pnlSerial.Left;
                    pnlSplash.Top = pnlSerial.Top;
                    pnlSplash.Visible = true;
                    cboCommandType.SelectedIndex = 3;
                    SplashCommand splashcommand = (SplashCommand)Command;
                    cboSplashDelay.Text = splashcommand.Delay.ToString();
                    picSplash.Image = this.SplashScreen;
                    ShowSplash(true);
                    break;
            }
        }

        /// <summary>
        /// Builds a new command of the selected type from the controls and assigns it to Command.
        /// ValidateCommand must have passed first. The Int32.Parse calls need plain integers in the
        /// boxes; non-blank text alone is not enough.
        /// </summary>
        void UnbindCommand()
        {
            switch (cboCommandType.SelectedIndex)
            {
                case 0:
                    // The first radio button maps to port 1 and the second to port 2, matching
                    // their labels.
                    SerialCommand serialCommand = new SerialCommand()
                    {
                        ActionName = txtName.Text,
                        Code = txtSerialCode.Text,
                        Delay = Int32.Parse(cboSerialDelay.Text),
                        Format = (cboFormat.Text == "Hex" ? SerialCommand.CodeFormat.Hex : SerialCommand.CodeFormat.ASCII),
                        Port = rbSerialPort0.Checked ? 1 : 2,
                        Speed = Int32.Parse(cboSerialSpeed.Text),
                        Bits = Int32.Parse(cboBits.Text),
                        StopBit = Int32.Parse(cboStopBit.Text)
                    };
                    // If no parity item is selected, none of these cases match and Parity keeps
                    // the value a new SerialCommand starts with.
                    switch (cboParity.Text)
                    {
                        case "None": serialCommand.Parity = SerialCommand.SerialParity.None; break;
                        case "Even": serialCommand.Parity = SerialCommand.SerialParity.Even; break;
                        case "Odd": serialCommand.Parity = SerialCommand.SerialParity.Odd; break;
                    }
                    Command = serialCommand;
                    break;
                case 1:
                    // A blank Hold becomes 0. Action is cast from the combo's index, so the item
                    // order OFF, ON, TOGGLE, TIMED must line up with RelayStateChange's numeric
                    // values. For example, TIMED at index 3 becomes value 3.
                    RelayCommand relayCommand = new RelayCommand()
                    {
                        ActionName = txtName.Text,
                        Delay = Int32.Parse(cboRelayDelay.Text),
                        Output = Int32.Parse(cboRelayOutput.Text),
                        Hold = string.IsNullOrWhiteSpace(cboRelayHold.Text) ? 0 : Int32.Parse(cboRelayHold.Text),
                        Action = (RelayCommand.RelayStateChange)cboRelayMode.SelectedIndex
                    };
                    Command = relayCommand;
                    break;
                case 2:
                    // A non-null selection is guaranteed by ValidateCommand's SelectedIndex check.
                    IRFile ircode = (IRFile)cboIRCode.SelectedItem;
                    IRCommand irCommand = new IRCommand()
                    {
                        ActionName = txtName.Text,
                        Delay = Int32.Parse(cboIRDelay.Text),
                        Name = ircode.FileName,
                        CodeText = ircode.Content,
                        isHex = ircode.isPronto
                    };
                    // Strips the leading tag and the field after it. For "IH,abc,0000", the search
                    // from index 3 skips the comma at index 2 and finds the one at index 6, so
                    // CodeText becomes "0000". With no second comma, the whole content is kept.
                    if (ircode.Content.StartsWith("IR,") || ircode.Content.StartsWith("IH,"))
                    {
                        int nextcomma= ircode.Content.IndexOf(',', 3);
                        if (nextcomma > 0)
                            irCommand.CodeText = ircode.Content.Substring(nextcomma+1);

                    }
                    Command = irCommand;
                    break;
                case 3:
                    // The name is left empty because ShowSplash hides the name box for this type.
                    SplashCommand splashCommand = new SplashCommand()
                    {
                        ActionName = "",
                        Delay = Int32.Parse(cboSplashDelay.Text),
                        Image = picSplash.Image,
                    };
                    Command = splashCommand;
                    break;
            }
        }

        /// <summary>
        /// Every panel is moved to pnlSerial's position, so all four occupy the same spot. Buttons
        /// move only when a panel is shown: with the designer's top of 72 and height of 188, they
        /// land at 72 + 188 + 25 = 285.
        /// </summary>
        void ShowRelay(bool visible)
        {
            this.pnlRelay.Left = this.pnlSerial.Left;
            this.pnlRelay.Top = this.pnlSerial.Top;
            this.pnlRelay.Visible = visible;
            grpRelayOutput.Visible = visible;
            grpRelayHold.Visible = visible;
            grpRelayRelease.Visible = visible;
            if (visible)
            {
                btnOK.Top = pnlRelay.Top + pnlRelay.Height + 25;
                btnCancel.Top = pnlRelay.Top + pnlRelay.Height + 25;
            }
        }
        void ShowIR(bool visible)
        {
            this.pnlIR.Left = this.pnlSerial.Left;
            this.pnlIR.Top = this.pnlSerial.Top;
            this.pnlIR.Visible = visible;
            grpIRCode.Visible = visible;
            grpIRDelay.Visible = visible;
            if (visible)
            {
                btnOK.Top = pnlIR.Top + pnlIR.Height + 25;
                btnCancel.Top = pnlIR.Top + pnlIR.Height + 25;
            }
        }

        /// <summary>
        /// pnlSerial is not moved because it is the position the other panels copy.
        /// </summary>
        void ShowSerial(bool visible)
        {
            pnlSerial.Visible = visible;
            grpSerialCode.Visible = visible;
            grpSerialDelay.Visible = visible;
            grpSerialFormat.Visible = visible;
            grpSerialPort.Visible = visible;
            grpSerialSpeed.Visible = visible;
            grpSerialBits.Visible = visible;
            grpSerialParity.Visible = visible;
            grpSerialStopBit.Visible = visible;

            if (visible)
            {
                btnOK.Top = pnlSerial.Top + pnlSerial.Height + 25;
                btnCancel.Top = pnlSerial.Top + pnlSerial.Height + 25;
            }

        }

        /// <summary>
        /// The name box is hidden while the splash panel is visible and shown again by
        /// ShowSplash(false). Because of this, every other type calls ShowSplash(false) when it is
        /// selected. The splash panel is 335 tall, so the buttons go to 72 + 335 + 25 = 432.
        /// </summary>
        void ShowSplash(bool visible)
        {
            this.pnlSplash.Left = this.pnlSerial.Left;
            this.pnlSplash.Top = this.pnlSerial.Top;
            this.grpName.Visible = !visible;
            this.pnlSplash.Visible = visible;
            picSplash.Visible = visible;
            grpSplashDelay.Visible = visible;
            cboSplashDelay.Visible = visible;
            if (visible)
            {
                btnOK.Top = pnlSplash.Top + pnlSplash.Height + 25;
                btnCancel.Top = pnlSplash.Top + pnlSplash.Height + 25;
            }
        }

        /// <summary>
        /// These two combos start on their first items so a new relay command has an output and a
        /// mode.
        /// </summary>
        private void frmAction_Load(object sender, EventArgs e)
        {
            this.Width = 462;
            cboRelayOutput.SelectedIndex = 0;
            cboRelayMode.SelectedIndex = 0;
            if (Command != null)
                this.Text = "Edit Command - " + Command.ActionName;
            // The IR list must be bound before BindCommand tries to select the command's IR file
            // in cboIRCode.
            RefreshIRFiles(null);
            picSplash.Image = SplashScreen;
            if (HideSplashScreenCommand)
                cboCommandType.Items.RemoveAt(3);
            // a new command shows a default in the boxes but stays null until OK, so closing the window adds nothing
            IPlateCommand givenCommand = Command;
            BindCommand();
            Command = givenCommand;
        }

        /// <summary>
        /// A null Command tells the caller that nothing was chosen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Command = null;
            this.Close();
        }

        /// <summary>
        /// When validation fails, a message has already been shown and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateCommand())
            {
                UnbindCommand();
                this.Close();
            }
        }

        /// <summary>
        /// Drops any key for which IsNumericOrControl returns false, so typed delay and hold values
        /// are digits.
        /// </summary>
        private void cbo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = !e.KeyCode.IsNumericOrControl();
        }

        /// <summary>
        /// Runs the checks for the selected type in order, shows a message for the first one that
        /// fails, and returns false. Only the serial type requires a name. An unselected type
        /// passes straight through to true.
        /// </summary>
        bool ValidateCommand()
        {
            switch (cboCommandType.SelectedIndex)
            {
                case 0://Serial command
                    if (string.IsNullOrWhiteSpace(txtName.Text))
                    {
                        MessageBox.Show("Please enter a name");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(cboSerialDelay.Text))
                    {
                        MessageBox.Show("Please enter a Delay value");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(txtSerialCode.Text))
                    {
                        MessageBox.Show("Please enter a Serial Code");
                        return false;
                    }
                    int speed;
                    // The trimmed text must parse and be at least 1. For example, "0" and "abc"
                    // are rejected and " 9600" is accepted.
                    if (!int.TryParse(cboSerialSpeed.Text.Trim(), out speed))
                    {
                        MessageBox.Show("Please enter a Valid Speed");
                        return false;
                    }
                    if (speed < 1)
                    {
                        MessageBox.Show("Please enter a Valid Speed");
                        return false;
                    }
                    // In Hex format every character of the code must appear in
                    // globalConfig.validHexDigits. The code cannot be empty here because of the
                    // earlier check.
                    if (cboFormat.Text == "Hex")
                    {
                        foreach (char c in txtSerialCode.Text.ToCharArray())
                            if (!globalConfig.validHexDigits.Contains(c))
                            {
                                MessageBox.Show("Please enter a valid Hex code");
                                return false;
                            }
                    }
                    break;
                case 1://Relay command
                    if (string.IsNullOrWhiteSpace(cboRelayDelay.Text))
                    {
                        MessageBox.Show("Please enter a Delay value");
                        return false;
                    }
                    // Hold is required only for TIMED, the only mode in which its box is enabled.
                    if ((cboRelayMode.Text == "TIMED") && string.IsNullOrWhiteSpace(cboRelayHold.Text))
                    {
                        MessageBox.Show("Please enter a Hold value");
                        return false;
                    }
                    break;

                case 2://IR code
                    if (cboIRCode.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select an IR code");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(cboIRDelay.Text))
                    {
                        MessageBox.Show("Please enter a Delay value");
                        return false;
                    }
                    break;
                case 3://Splash screen
                    if (string.IsNullOrWhiteSpace(cboSplashDelay.Text))
                    {
                        MessageBox.Show("Please enter a Delay value");
                        return false;
                    }
                    break;
            }


            return true;
        }

        /// <summary>
        /// The Hold box starts disabled in the designer and is enabled only while TIMED is
        /// selected.
        /// </summary>
        private void cboRelayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboRelayMode.Text)
            {
                case "TIMED":
                    cboRelayHold.Enabled = true;
                    break;
                default:
                    cboRelayHold.Enabled = false;
                    break;

            }

        }

        /// <summary>
        /// Files are compared by bare file name without their folder. Choosing No to the replace
        /// prompt leaves the list unchanged.
        /// </summary>
        private void btnAddIRFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Multiselect = false,
                InitialDirectory = currentPath
            };
            
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string newFilename = System.IO.Path.GetFileName(ofd.FileName);
                var existingfile = IRFiles.Where(p => p.FileName == newFilename).FirstOrDefault();
                if (existingfile != null)
                {
                    if (MessageBox.Show("Replace existing IR file with this name?", "Please confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        IRFiles.Remove(existingfile);
                    else
                        return;
                }

                // The IRFile is built from the full path, then FileName is set to the bare name so
                // lookups such as the one in BindCommand can find it.
                var irfile = new IRFile(ofd.FileName);
                irfile.FileName = newFilename;
               
                IRFiles.Add(irfile);
                RefreshIRFiles(irfile);
            }
        }

        /// <summary>
        /// Clearing DataSource first makes the combo re-read IRFiles after entries are added or
        /// removed. Items display Label, and the value is FileName. A non-null selectedFile is
        /// selected after the rebind.
        /// </summary>
        void RefreshIRFiles(IRFile selectedFile)
        {
            cboIRCode.DataSource = null;
            cboIRCode.Sorted = true;
            cboIRCode.DataSource = IRFiles;
            cboIRCode.DisplayMember = "Label";
            cboIRCode.ValueMember = "FileName";
            if (selectedFile!=null)
                cboIRCode.SelectedItem = selectedFile;
        }


        private void txtSerialCode_KeyDown(object sender, KeyEventArgs e)
        {
 
        }

        /// <summary>
        /// A non-null IRCode from frmIRCode means a code was entered. It becomes an IR file named
        /// after the command, for example "Power" becomes "Power.TXT". The code text is split on
        /// single spaces.
        /// </summary>
        private void btnAddProntoHex_Click(object sender, EventArgs e)
        {
            frmIRCode frmIR = new frmIRCode();
            frmIR.IRFiles = this.IRFiles;
            frmIR.ShowDialog();
            if (frmIR.IRCode!=null)
            {
                string filename = frmIR.IRCommandName + ".TXT";
                IRFile irfile = new IRFile();
                irfile.FileName = filename;
                irfile.Content = IRFile.MakeProntoContent(frmIR.IRCode.Split(new char[] {' '}));
                irfile.Label = frmIR.IRCommandName;
                irfile.isPronto = true;
                IRFiles.Add(irfile);
                RefreshIRFiles(irfile);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmIR.Dispose();
        }

        /// <summary>
        /// Characters for which IsAlphaNumeric(true) returns false are discarded before they reach
        /// the name box.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !e.KeyChar.IsAlphaNumeric(true);
        }

        /// <summary>
        /// Shows exactly one panel. The visible panel's Show call is what sets the button
        /// positions. ShowSplash(false) in the other cases brings the name box back.
        /// </summary>
        private void cboCommandType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboCommandType.SelectedIndex)
            {
                case 0:
                    ShowIR(false);
                    ShowRelay(false);
                    ShowSerial(true);
                    ShowSplash(false);
                    break;
                case 1:
                    ShowSerial(false);
                    ShowIR(false);
                    ShowRelay(true);
                    ShowSplash(false);
                    break;
                case 2:
                    ShowSerial(false);
                    ShowRelay(false);
                    ShowIR(true);
                    ShowSplash(false);
                    break;
                case 3:
                    ShowSerial(false);
                    ShowRelay(false);
                    ShowIR(false);
                    ShowSplash(true);
                    break;

            }
        }

        /// <summary>
        /// Remembers the chosen image's folder for the next dialog.
        /// </summary>
        private void picSplash_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog()
            {
                Multiselect = false,
                InitialDirectory = this.currentPath,
                Title = "Select an image to use",
                Filter = "Images|*.bmp;*.jpg;*.png;*.gif|All Files|*.*"
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                currentPath = Path.GetDirectoryName(ofd.FileName);
                try
                {
                    // The loaded file is disposed when the using block ends, so picSplash keeps
                    // only the image returned by ResizeScreenSaverBitmap24bpp.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(ofd.FileName))
                    {
                        picSplash.Image = image.ResizeScreenSaverBitmap24bpp();
                    }
                }
                catch (OutOfMemoryException)
                {
                    // Image.FromFile throws OutOfMemoryException for files it cannot read as an
                    // image. In that case the previous picture is kept.
                    MessageBox.Show("Unable to load image " + ofd.FileName);
                }
            }
        }
    }
}
