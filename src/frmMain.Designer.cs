using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Plate3
{
    partial class frmMain : System.Windows.Forms.Form
    {
        public Plate masterPlate = new Plate();
        public Plate currentPlate;
        public PlateButton currentButton = null;
        private System.Windows.Forms.ImageList imgList;
        private bool IgnoreEvents = false;

        public PlateIcon defaultIcon = null;
        public PlateIcon defaultAltIcon = null;
        public PlateIcon defaultHomeIcon = null;

        public bool Simulating = false;
        public IPlateCommand currentSimulatedCommand = null;
        public System.ComponentModel.BackgroundWorker bgWorker;
        public List<IPlateCommand> currentSimulatedCommands = new List<IPlateCommand>();
        public int SimulatingCommandIndex = 0;
        public int SimulatorSleepFor = 0;

        public string currentPath = "";
        public Color BackgroundColour = Color.Black;
        public Color TextColour = Color.White;
        private System.Windows.Forms.Button btnShowOtherPage;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpCommands;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRemoveActive;
        private System.Windows.Forms.Button btnAddActive;
        private System.Windows.Forms.Button btnSingleActionDown;
        private System.Windows.Forms.Button btnSingleActionUp;
        private System.Windows.Forms.Button btnRemoveDefault;
        private System.Windows.Forms.Button btnAddDefault;
        private System.Windows.Forms.ListView LVDoubleEvents;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView LVSingleEvents;
        private System.Windows.Forms.ColumnHeader Col1;
        private System.Windows.Forms.ColumnHeader Col2;
        private System.Windows.Forms.ColumnHeader Col3;
        private System.Windows.Forms.RadioButton rdoDouble;
        private System.Windows.Forms.RadioButton rdoSingle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtButtonLabel;
        private System.Windows.Forms.PictureBox picAltIcon;
        private System.Windows.Forms.PictureBox picDefaultIcon;
        private System.Windows.Forms.Button btnDoubleActionDown;
        private System.Windows.Forms.Button btnDoubleActionUp;
        private System.Windows.Forms.ToolStripMenuItem toolButton;
        private System.Windows.Forms.ToolStripMenuItem toolButtonAddNew;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolButtonSwapWith;
        private System.Windows.Forms.ToolStripMenuItem button1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolButtonDuplicate;
        private System.Windows.Forms.GroupBox grpSimulate;
        private System.Windows.Forms.ListView LVSimulate;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.CheckBox chkSubPageDefault;
        private System.Windows.Forms.ToolStripMenuItem simulateToolStripMenuItem;
        private System.Windows.Forms.Label lblHomePageNote;
        private System.Windows.Forms.ToolStripMenuItem powerSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backlightToolStripMenuItem;
        private MenuTrackbar BackLightTrackbar;
        private System.Windows.Forms.ToolStripMenuItem backlightTimeToolStripMenuItem;
        private MenuTrackbar BacklightTimeTrackbar;
        private System.Windows.Forms.ToolStripMenuItem screenSaverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPIR;
        private System.Windows.Forms.PictureBox picAltSplash;
        private System.Windows.Forms.PictureBox picSplash;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PIRTimeoutMenu;
        private MenuTrackbar mnuPIRTimeTrackbar;
        private System.Windows.Forms.ToolStripMenuItem mnuScreenSaverActions;
        private System.Windows.Forms.ToolStripMenuItem pollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPollingEvery;
        private MenuTrackbar mnuPollingTrackbar;
        private System.Windows.Forms.ToolStripMenuItem mnuPollingActions;
        private System.Windows.Forms.ToolStripMenuItem screenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBackgroundColour;
        private System.Windows.Forms.ToolStripMenuItem mnuTextColour;
        private System.Windows.Forms.ToolStripMenuItem sizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portrait43ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem landscape7ToolStripMenuItem;
        private System.Windows.Forms.Panel pnlPlate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.RefreshTitle();
            this.Setup();
            this.RedrawPlate();
        }

        private void Setup()
        {
            this.defaultIcon = IconHelper.GetDefaultIcon();
            this.defaultAltIcon = IconHelper.GetDefaultAltIcon();
            this.defaultHomeIcon = IconHelper.GetHomeIcon();

            this.LVSingleEvents.Columns.Clear();
            this.LVSingleEvents.Columns.Add("Name", 100);
            this.LVSingleEvents.Columns.Add("Type", 53);
            this.LVSingleEvents.Columns.Add("Details", 333);
            this.LVDoubleEvents.Columns.Clear();
            this.LVDoubleEvents.Columns.Add("Name", 100);
            this.LVDoubleEvents.Columns.Add("Type", 53);
            this.LVDoubleEvents.Columns.Add("Details", 333);

            this.SetValuesOnSubItems(this.menuStrip1.Items.OfType<ToolStripMenuItem>().ToList());

            this.currentPlate = this.masterPlate;
        }

        private void SetValuesOnSubItems(List<ToolStripMenuItem> items)
        {
            items.ForEach(delegate(ToolStripMenuItem item)
             {
                 ToolStripDropDownMenu dropDownMenu = (ToolStripDropDownMenu)item.DropDown;
                 var subItems = item.DropDownItems.OfType<ToolStripMenuItem>();

                 if (dropDownMenu != null && !subItems.Any(x => x.CheckOnClick)) {
                     dropDownMenu.ShowImageMargin = false;
                     this.SetValuesOnSubItems(item.DropDownItems.OfType<ToolStripMenuItem>().ToList());
                 }
             }
            );
        }

        private void RedrawPlate()
        {
            this.pnlPlate.BackColor = this.masterPlate.BackgroundColour;

            this.SetScreenSize();

            foreach (Control control in this.pnlPlate.Controls.Cast<Control>().ToList())
            {
                if (control is PlateButtonLabel)
                {
                    control.Font.Dispose();
                }
                control.Dispose();
            }
            this.pnlPlate.Controls.Clear();
            grpCommands.Visible = false;

            ButtonPictureBox currentButtonControl = null;

            foreach (PlateButton button in this.currentPlate.Buttons)
            {
                ButtonPictureBox buttonImage = new ButtonPictureBox
                {
                    Image = button.Icon.Icon,
                    Top = button.Top,
                    Left = button.Left,
                    Height = button.Icon.Icon.Height,
                    Width = button.Icon.Icon.Width,
                    BorderColour = this.masterPlate.BackgroundColour,
                    Tag = button.Index
                };
                buttonImage.Click += new EventHandler(this.pictureBox_Click);
                buttonImage.DragDrop += new DragEventHandler(this.pictureBox_DragDrop);
                buttonImage.DragEnter += new DragEventHandler(this.pictureBox_DragEnter);
                buttonImage.DragOver += new DragEventHandler(this.pictureBox_DragOver);
                buttonImage.PreviewKeyDown += new PreviewKeyDownEventHandler(this.pictureBox_PreviewKeyDown);
                buttonImage.Tag = button;
                this.pnlPlate.Controls.Add(buttonImage);

                if (button == currentButton)
                {
                    currentButtonControl = buttonImage;
                }

                PlateButtonLabel buttonLabel = new PlateButtonLabel
                {

                    Top = button.Top + Plate.LabelPadding + Plate.ButtonHeight,
                    Left = button.Left - 3,
                    Height = Plate.LabelHeight,
                    Width = button.Icon.Icon.Width + 6,
                    Text = button.Label,
                    ForeColor = this.masterPlate.TextColour,
                    Font = new Font(Plate.LabelFontName, Plate.LabelFontSize, FontStyle.Regular, GraphicsUnit.Point),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Padding = new Padding(0)
                };

                this.pnlPlate.Controls.Add(buttonLabel);

                button.LabelControl = buttonLabel;
            }

            if (currentButtonControl != null)
            {
                currentButtonControl.BorderColour = this.masterPlate.BackgroundColour.GetContrastColour();
                currentButtonControl.Refresh();
                currentButtonControl.Focus();
            }

            this.ShowButtonProperties(this.currentButton);


            this.simulateToolStripMenuItem.Enabled = this.currentPlate.Buttons.Count > 0;

            // Powersaver menu items
            backlightToolStripMenuItem.Text = "Backlight " + this.masterPlate.Backlight.ToString() + "%";
            this.BackLightTrackbar.Value = this.masterPlate.Backlight;

            backlightTimeToolStripMenuItem.Text = "Dim screen after " + this.masterPlate.BacklightTime.ToString() + " minutes";
            this.BacklightTimeTrackbar.Value = this.masterPlate.BacklightTime;

            // PIR menu Items
            PIRTimeoutMenu.Text = "Timeout after " + this.masterPlate.PIRTime.ToString() + " minutes";
            this.mnuPIRTimeTrackbar.Value = this.masterPlate.PIRTime;

            // Polling Menu items
            mnuPollingEvery.Text = "Every " + this.masterPlate.PollingTime.ToString() + " ms";
            this.mnuPollingTrackbar.Value = this.masterPlate.PollingTime;
        }

        private void IconClick(ButtonPictureBox thePicturebox)
        {
            // Remove border from all buttons
            foreach (ButtonPictureBox bp in this.pnlPlate.Controls.OfType<ButtonPictureBox>())
            {
                bp.BorderColour = Color.Black;
                // Ensure we repaint the control
                bp.Refresh();
            }

            thePicturebox.BorderColour = this.masterPlate.BackgroundColour.GetContrastColour();

            // Ensure we repaint the control
            thePicturebox.Refresh();
            thePicturebox.Focus();

            // Select the current button
            PlateButton pb = (PlateButton)thePicturebox.Tag;
            this.currentButton = pb;

            ShowButtonProperties(pb);
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            ButtonPictureBox thePicturebox = (ButtonPictureBox)sender;
            // Select the current button
            this.currentButton = (PlateButton)thePicturebox.Tag;

            if (Simulating)
            {
                if (bgWorker != null && bgWorker.IsBusy)
                {
                    return;
                }

                SimulateAction(currentButton, thePicturebox);
                return;
            }

            RedrawPlate();
            this.UpdateMenus();
        }

        private void pictureBox_DoubleClick(object sender, EventArgs e)
        {
         
        }

        private void pictureBox_DragDrop(object sender, DragEventArgs e)
        {          
           
        }

        private void pictureBox_DragEnter(object sender, DragEventArgs e)
        {
          
        }

        private void pictureBox_DragLeave(object sender, EventArgs e)
        {
          
        }

        private void pictureBox_DragOver(object sender, DragEventArgs e)
        {
          
        }

        private void SimulateAction(PlateButton currentButton, PictureBox picBox)
        {
            if (currentButton.IsActive)
            {
                this.SimulateCommands(currentButton.ActiveCommands);
                currentButton.IsActive = false;

                picBox.Image = currentButton.Icon.Icon;
            }
            else
            {
                this.SimulateCommands(currentButton.Commands);

                if (currentButton.ChangePage == true && this.currentPlate.IsSubPlate == false && currentButton.SubPlate != null)
                {
                    ListViewItem singleSub = new ListViewItem("Click");
                    singleSub.SubItems.Add(new ListViewItem.ListViewSubItem(singleSub, "Changed to sub page"));
                    this.LVSimulate.Items.Add(singleSub);
                    singleSub.EnsureVisible();
                    this.currentPlate = currentButton.SubPlate;
                    this.RedrawPlate();
                }
                else if (currentButton.ChangePage == true && this.currentPlate.IsSubPlate == true)
                {
                    ListViewItem singleSub = new ListViewItem("Click");
                    singleSub.SubItems.Add(new ListViewItem.ListViewSubItem(singleSub, "Back to home page"));
                    this.LVSimulate.Items.Add(singleSub);
                    singleSub.EnsureVisible();
                    this.currentPlate = this.masterPlate;
                    this.RedrawPlate();
                }

                if (currentButton.ActionType == PlateButton.ButtonActionType.Double)
                {
                    currentButton.IsActive = true;
                    picBox.Image = currentButton.altIcon.Icon;
                }


            }
        }

        private void SimulateCommands(List<IPlateCommand> commands)
        {
            this.currentSimulatedCommands = commands;
            this.SimulatingCommandIndex = 0;
            if (commands.Count > 0)
            {
                SimulateCommand();
            }
        }

        private void SimulateCommand()
        {
            if (SimulatingCommandIndex > this.currentSimulatedCommands.Count - 1)
            {
                return;
            }

            IPlateCommand currentCommand = this.currentSimulatedCommands[SimulatingCommandIndex];

            switch (currentCommand.CommandType)
            {
                case IPlateCommand.ActionCommandType.Serial:
                    SerialCommand serial = (SerialCommand)currentCommand;
                    ListViewItem singleSerial = new ListViewItem("Click");
                    singleSerial.SubItems.Add(new ListViewItem.ListViewSubItem(singleSerial, serial.SimulatorDescription));
                    this.LVSimulate.Items.Add(singleSerial);
                    singleSerial.EnsureVisible();
                    if (serial.Delay > 0)
                    {
                        ListViewItem delay = new ListViewItem("Delay");
                        delay.SubItems.Add(new ListViewItem.ListViewSubItem(delay, String.Format("Delay for {0}ms", serial.Delay.ToString())));
                        this.LVSimulate.Items.Add(delay);
                        delay.EnsureVisible();
                        bgWorker = new System.ComponentModel.BackgroundWorker();
                        bgWorker.WorkerSupportsCancellation = true;
                        bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
                        bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CompleteSimulatedCommand);
                        SimulatorSleepFor = serial.Delay;
                        bgWorker.RunWorkerAsync();
                    }
                    else
                    {
                        SimulatingCommandIndex++;
                        SimulateCommand();
                    }

                    break;
                case IPlateCommand.ActionCommandType.Relay:
                    RelayCommand relay = (RelayCommand)currentCommand;
                    ListViewItem singleRelay = new ListViewItem("Click");
                    singleRelay.SubItems.Add(new ListViewItem.ListViewSubItem(singleRelay, relay.SimulatorDescription));
                    this.LVSimulate.Items.Add(singleRelay);
                    singleRelay.EnsureVisible();

                    if (relay.Delay > 0)
                    {
                        ListViewItem delay = new ListViewItem("Delay");
                        delay.SubItems.Add(new ListViewItem.ListViewSubItem(delay, String.Format("Delay for {0}ms", relay.Delay.ToString())));
                        this.LVSimulate.Items.Add(delay);

                        delay.EnsureVisible();
                        bgWorker = new System.ComponentModel.BackgroundWorker();
                        bgWorker.WorkerSupportsCancellation = true;
                        bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
                        bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CompleteSimulatedCommand);
                        SimulatorSleepFor = relay.Delay;
                        bgWorker.RunWorkerAsync();
                    }
                    else
                    {
                        SimulatingCommandIndex++;
                        SimulateCommand();
                    }

                    break;
                case IPlateCommand.ActionCommandType.IR:
                    IRCommand ir = (IRCommand)currentCommand;
                    ListViewItem singleIR = new ListViewItem("Click");
                    singleIR.SubItems.Add(new ListViewItem.ListViewSubItem(singleIR, ir.SimulatorDescription));
                    this.LVSimulate.Items.Add(singleIR);
                    singleIR.EnsureVisible();

                    if (ir.Delay > 0)
                    {
                        ListViewItem delay = new ListViewItem("Delay");
                        delay.SubItems.Add(new ListViewItem.ListViewSubItem(delay, String.Format("Delay for {0}ms", ir.Delay.ToString())));
                        this.LVSimulate.Items.Add(delay);

                        delay.EnsureVisible();
                        bgWorker = new System.ComponentModel.BackgroundWorker();
                        bgWorker.WorkerSupportsCancellation = true;
                        bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
                        bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CompleteSimulatedCommand);
                        SimulatorSleepFor = ir.Delay;
                        bgWorker.RunWorkerAsync();
                    }
                    else
                    {
                        SimulatingCommandIndex++;
                        SimulateCommand();
                    }

                    break;
                case IPlateCommand.ActionCommandType.SS:
                    SplashCommand ss = (SplashCommand)currentCommand;
                    ListViewItem singleSS = new ListViewItem("Click");
                    singleSS.SubItems.Add(new ListViewItem.ListViewSubItem(singleSS, ss.SimulatorDescription));
                    this.LVSimulate.Items.Add(singleSS);
                    singleSS.EnsureVisible();
                    if (ss.Delay > 0)
                    {
                        ListViewItem delay = new ListViewItem("Delay");
                        delay.SubItems.Add(new ListViewItem.ListViewSubItem(delay, String.Format("Delay for {0}ms", ss.Delay.ToString())));
                        this.LVSimulate.Items.Add(delay);
                        delay.EnsureVisible();
                        bgWorker = new System.ComponentModel.BackgroundWorker();
                        bgWorker.WorkerSupportsCancellation = true;
                        bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
                        bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CompleteSimulatedCommand);
                        SimulatorSleepFor = ss.Delay;
                        bgWorker.RunWorkerAsync();
                    }
                    else
                    {
                        SimulatingCommandIndex++;
                        SimulateCommand();
                    }
                    break;
            }


        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(this.SimulatorSleepFor);
            e.Cancel = ((System.ComponentModel.BackgroundWorker)sender).CancellationPending;
        }

        void CompleteSimulatedCommand(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }

            IPlateCommand currentCommand = this.currentSimulatedCommands[SimulatingCommandIndex];

            switch (currentCommand.CommandType)
            {
                case IPlateCommand.ActionCommandType.Serial:
                    SerialCommand serial = (SerialCommand)currentCommand;
                    ListViewItem singleSerial = new ListViewItem("T+" + serial.Delay.ToString() + "ms");
                    singleSerial.SubItems.Add(new ListViewItem.ListViewSubItem(singleSerial, "Delay Completed"));
                    this.LVSimulate.Items.Add(singleSerial);
                    singleSerial.EnsureVisible();
                    break;
                case IPlateCommand.ActionCommandType.Relay:
                    RelayCommand relay = (RelayCommand)currentCommand;
                    ListViewItem singleRelay = new ListViewItem("T+" + relay.Delay.ToString() + "ms");
                    singleRelay.SubItems.Add(new ListViewItem.ListViewSubItem(singleRelay, "Delay Completed"));
                    this.LVSimulate.Items.Add(singleRelay);
                    singleRelay.EnsureVisible();
                    break;
                case IPlateCommand.ActionCommandType.IR:
                    IRCommand ir = (IRCommand)currentCommand;
                    ListViewItem singleIR = new ListViewItem("T+" + ir.Delay.ToString() + "ms");
                    singleIR.SubItems.Add(new ListViewItem.ListViewSubItem(singleIR, "Delay Completed"));
                    this.LVSimulate.Items.Add(singleIR);
                    singleIR.EnsureVisible();
                    break;
                case IPlateCommand.ActionCommandType.SS:
                    SplashCommand ss = (SplashCommand)currentCommand;
                    ListViewItem singleSS = new ListViewItem("T+" + ss.Delay.ToString() + "ms");
                    singleSS.SubItems.Add(new ListViewItem.ListViewSubItem(singleSS, "Delay Completed"));
                    this.LVSimulate.Items.Add(singleSS);
                    singleSS.EnsureVisible();
                    break;
            }

            SimulatingCommandIndex++;
            SimulateCommand();
        }



        private void pictureBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }


        private void DeleteCurrentButton()
        {
            if (currentButton == null)
            {
                return;
            }


            if (this.currentPlate.IsSubPlate && this.currentButton.ChangePage == true)
            {
                if (this.currentPlate.Buttons.Where(b => b.ChangePage == true).Count() == 1)
                {
                    this.chkSubPageDefault.Checked = true;
                    MessageBox.Show("At least one button must return to the home screen", "Cannot delete button", MessageBoxButtons.OK);
                    return;
                }
            }

            if (MessageBox.Show("Delete button " + this.currentButton.Label + "?", "Please confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            this.currentPlate.RemoveButton(this.currentButton.Index);

            if (this.currentPlate.Buttons.Count > 0)
            {
                this.currentButton = this.currentPlate.Buttons[0];
                this.ShowButtonProperties(this.currentButton);
            }
            else
            {
                this.currentButton = null;
                this.ShowButtonProperties(this.currentButton);
            }

            this.RedrawPlate();
            this.SetPlateDirty();
        }

        private void ShowButtonProperties(PlateButton button)
        {
            this.IgnoreEvents = true;
            if (button != null)
            {
                this.grpCommands.Visible = true;
                // Setup the details box
                this.picDefaultIcon.Image = button.Icon.Icon;
                this.picAltIcon.Image = button.altIcon.Icon;
                this.picSplash.Image = button.SplashScreen;
                this.picAltSplash.Image = button.AltSplashScreen;
                this.txtButtonLabel.Text = button.Label;
                this.rdoSingle.Checked = button.ActionType == PlateButton.ButtonActionType.Single;
                this.rdoDouble.Checked = button.ActionType == PlateButton.ButtonActionType.Double;
                this.rdoSingle.Enabled = !button.ChangePage;
                this.rdoDouble.Enabled = !button.ChangePage;
                this.lblHomePageNote.Visible = button.ChangePage;

                this.chkSubPageDefault.Text = this.currentPlate.IsSubPlate ? "Opens Home Page" : "Opens Sub Page";
                this.chkSubPageDefault.Checked = button.ChangePage;

                this.lblHomePageNote.Visible = button.ChangePage;

                this.btnShowOtherPage.Enabled = button.ChangePage;

                if (button.ChangePage || this.currentPlate.IsSubPlate)
                {
                    this.btnShowOtherPage.Enabled = true;
                }
            }
            else
            {
                this.grpCommands.Visible = false;
                this.btnShowOtherPage.Enabled = false;
            }
            // Add the Actions to ListView
            BindCommands(button, 0, 0);

            this.IgnoreEvents = false;
        }

        private void BindCommands(PlateButton button, int SelectedSingleIndex, int SelectedDoubleIndex)
        {
            this.LVSingleEvents.Items.Clear();
            this.LVDoubleEvents.Items.Clear();

            if (button != null)
            {
                foreach (IPlateCommand command in button.Commands)
                {
                    ListViewItem item = new ListViewItem
                    {
                        Text = command.ActionName,
                        Tag = command
                    };
                    item.SubItems.Add(command.CommandType.ToString());
                    item.SubItems.Add(command.Description);

                    this.LVSingleEvents.Items.Add(item);
                }
                if (this.LVSingleEvents.Items.Count > 0)
                {
                    this.LVSingleEvents.FocusedItem = this.LVSingleEvents.Items[SelectedSingleIndex];
                    this.LVSingleEvents.Items[SelectedSingleIndex].Selected = true;
                }

                if (button.ActionType == PlateButton.ButtonActionType.Double)
                {
                    foreach (IPlateCommand command in button.ActiveCommands)
                    {
                        ListViewItem item = new ListViewItem
                        {
                            Text = command.ActionName,
                            Tag = command
                        };
                        item.SubItems.Add(command.CommandType.ToString());
                        item.SubItems.Add(command.Description);

                        this.LVDoubleEvents.Items.Add(item);
                    }

                    if (this.LVDoubleEvents.Items.Count > 0)
                    {
                        this.LVDoubleEvents.FocusedItem = this.LVDoubleEvents.Items[SelectedDoubleIndex];
                        this.LVDoubleEvents.Items[SelectedDoubleIndex].Selected = true;
                    }
                }

                this.picSplash.Image = button.SplashScreen;
                this.picAltSplash.Image = button.AltSplashScreen;
            }

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does our current work need saving
            if (this.masterPlate != null)
            {
                if (this.masterPlate.isDirty)
                {
                    if (MessageBox.Show("You have unsaved changes - would you like to save them?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        PlateSaveResult SaveResult = FileHelper.SavePlate(ref this.masterPlate);

                        if (!SaveResult.Success)
                        {
                            MessageBox.Show("Unable to save plate." + Environment.NewLine + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }

            this.Close();
        }

        private void btnAddDefault_Click(object sender, EventArgs e)
        {
            // Open the actions form
            frmAction frm = new frmAction
            {
                Command = null,
                currentPath = currentPath,
                IRFiles = this.currentPlate.IRFiles,
                SplashScreen = this.currentButton.SplashScreen
            };
            frm.ShowDialog();

            // Add the Action to this button
            if (frm.Command != null)
            {
                this.currentButton.Commands.Add(frm.Command);

                if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
                {
                    this.currentButton.ActiveCommands.Add(frm.Command);
                }
                
                if (frm.Command is SplashCommand)
                {
                    this.currentButton.SplashScreen = ((SplashCommand)frm.Command).Image;
                }

                // Refresh the list of commands
                this.BindCommands(this.currentButton, this.currentButton.Commands.Count - 1, 0);

                this.currentPlate.IRFiles = frm.IRFiles;
                this.currentPath = frm.currentPath;

                this.SetPlateDirty();
            }

        }

        private void txtButtonLabel_TextChanged(object sender, EventArgs e)
        {
            if (this.currentButton != null && !this.IgnoreEvents)
            {
                this.currentButton.Label = txtButtonLabel.Text;
                this.currentButton.LabelControl.Text = txtButtonLabel.Text;
                this.SetPlateDirty();
            }
        }

        private void rdoSingleDouble_CheckedChanged(object sender, EventArgs e)
        {
            this.picAltIcon.Visible = rdoDouble.Checked;
            this.LVDoubleEvents.Visible = rdoDouble.Checked;
            this.btnAddActive.Visible = rdoDouble.Checked;
            this.btnRemoveActive.Visible = rdoDouble.Checked;
            this.btnDoubleActionDown.Visible = rdoDouble.Checked;
            this.btnDoubleActionUp.Visible = rdoDouble.Checked;
            this.picAltSplash.Visible = rdoDouble.Checked;

            this.currentButton.ActionType = rdoSingle.Checked ? PlateButton.ButtonActionType.Single : PlateButton.ButtonActionType.Double;

            if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
            {
                this.currentButton.ActiveCommands.Clear();
                this.currentButton.ActiveCommands.AddRange(this.currentButton.Commands);
            }

            this.BindCommands(this.currentButton, 0, 0);

            if (!this.IgnoreEvents)
            {
                this.SetPlateDirty();
            }
        }

        private void AddButton()
        {
            if (this.currentPlate.Buttons.Count < Plate.MaxButtons)
            {
                PlateButton button = this.currentPlate.AddButton(new PlateButton()
                {
                    Icon = this.defaultIcon,
                    altIcon = this.defaultIcon
                });

                if (button != null)
                {
                    button.Label = "Button " + (button.Index + 1).ToString();

                    this.currentButton = button;

                    this.RedrawPlate();

                    this.SetPlateDirty();
                }
            }
        }

        private void picDefaultIcon_Click(object sender, EventArgs e)
        {
            // We want to clone this icon and use it
            frmIcon frm = new frmIcon
            {
                Buttons = this.currentPlate.Buttons,
                selectedIcon = this.currentButton.Icon
            };
            frm.ShowDialog();

            // If non null was selected then amend the icon
            if (frm.selectedIcon != null)
            {
                foreach (PlateButton pb in this.currentPlate.Buttons)
                {
                    if (pb.Icon.Name.ToLower() == frm.selectedIcon.Name.ToLower())
                    {
                        pb.Icon = frm.selectedIcon;
                    }

                    if (pb.altIcon.Name.ToLower() == frm.selectedIcon.Name.ToLower())
                    {
                        pb.altIcon = frm.selectedIcon;
                    }
                }

                this.currentButton.Icon = frm.selectedIcon;

                if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
                {
                    this.currentButton.altIcon = frm.selectedIcon;
                }

                this.RedrawPlate();
                this.SetPlateDirty();
            }
        }

        private void picAltIcon_Click(object sender, EventArgs e)
        {
            // We want to clone this icon and use it
            frmIcon frm = new frmIcon
            {
                selectedIcon = this.currentButton.altIcon,
                Buttons = this.currentPlate.Buttons
            };
            frm.ShowDialog();

            // If non null was selected then amend the icon
            if (frm.selectedIcon != null)
            {
                this.currentButton.altIcon = frm.selectedIcon;

                this.RedrawPlate();
                this.SetPlateDirty();
            }
        }

        private void LVSingleEvents_DoubleClick(object sender, EventArgs e)
        {
            if (this.LVSingleEvents.SelectedItems.Count > 0)
            {
                frmAction frm = new frmAction
                {
                    currentPath = currentPath,
                    IRFiles = this.currentPlate.IRFiles,
                    Command = (IPlateCommand)this.LVSingleEvents.SelectedItems[0].Tag,
                    SplashScreen = this.currentButton.SplashScreen
                };

                frm.ShowDialog();

                if (frm.Command != null)
                {
                    this.currentButton.Commands[this.LVSingleEvents.SelectedItems[0].Index] = frm.Command;
                    if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
                    {
                        this.currentButton.ActiveCommands.Clear();
                        this.currentButton.ActiveCommands.AddRange(this.currentButton.Commands);
                    }
                    this.currentPlate.IRFiles = frm.IRFiles;
                    this.currentPath = frm.currentPath;
                    if (frm.Command is SplashCommand)
                    {
                        this.currentButton.SplashScreen = ((SplashCommand)frm.Command).Image;
                    }

                    this.ShowButtonProperties(this.currentButton);
                    this.SetPlateDirty();
                }
            }
        }

        private void btnAddActive_Click(object sender, EventArgs e)
        {
            // Open the actions form
            frmAction frm = new frmAction
            {
                Command = null,
                IRFiles = this.currentPlate.IRFiles,
                currentPath = currentPath,
                SplashScreen = this.currentButton.AltSplashScreen
            };
            frm.ShowDialog();

            // Add the Action to this button
            if (frm.Command != null)
            {
                this.currentButton.ActiveCommands.Add(frm.Command);
                this.currentPlate.IRFiles = frm.IRFiles;
                this.currentPath = frm.currentPath;
                
                if (frm.Command is SplashCommand)
                {
                    this.currentButton.AltSplashScreen = ((SplashCommand)frm.Command).Image;
                }

                // Refresh the list of commands
                this.BindCommands(this.currentButton, 0, this.currentButton.ActiveCommands.Count - 1);

                this.SetPlateDirty();
            }
        }

        private void LVDoubleEvents_DoubleClick(object sender, EventArgs e)
        {
            if (this.LVDoubleEvents.SelectedItems.Count > 0)
            {
                frmAction frm = new frmAction
                {
                    currentPath = currentPath,
                    IRFiles = this.currentPlate.IRFiles,
                    Command = (IPlateCommand)this.LVDoubleEvents.SelectedItems[0].Tag,
                    SplashScreen = this.currentButton.AltSplashScreen
                };

                frm.ShowDialog();

                if (frm.Command != null)
                {
                    this.currentButton.ActiveCommands[this.LVDoubleEvents.SelectedItems[0].Index] = frm.Command;
                    this.currentPlate.IRFiles = frm.IRFiles;
                    this.currentPath = frm.currentPath;
                    if (frm.Command is SplashCommand)
                    {
                        this.currentButton.AltSplashScreen = ((SplashCommand)frm.Command).Image;
                    }
                    this.ShowButtonProperties(this.currentButton);
                    this.SetPlateDirty();
                }
            }
        }

        private void LVSingleEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnSingleActionDown.Enabled = false;
            this.btnSingleActionUp.Enabled = false;

            if (this.LVSingleEvents.FocusedItem != null)
            {
                if (this.LVSingleEvents.Items.Count == 1)
                {
                    return;
                }

                int index = this.LVSingleEvents.FocusedItem.Index;
                if (index == 0)
                {
                    this.btnSingleActionDown.Enabled = true;
                }
                else if (index == this.LVSingleEvents.Items.Count - 1)
                {
                    this.btnSingleActionUp.Enabled = true;
                }
                else
                {
                    this.btnSingleActionUp.Enabled = true;
                    this.btnSingleActionDown.Enabled = true;
                }
            }
        }

        private void btnSingleActionUp_Click(object sender, EventArgs e)
        {
            if (this.LVSingleEvents.FocusedItem == null)
            {
                return;
            }

            if (this.LVSingleEvents.FocusedItem.Index == 0)
            {
                // can't move up
                return;
            }

            int newIndex = this.LVSingleEvents.FocusedItem.Index;

            IPlateCommand command = this.currentButton.Commands[newIndex];
            this.currentButton.Commands.RemoveAt(newIndex);
            this.currentButton.Commands.Insert(newIndex - 1, command);
            if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
            {
                this.currentButton.ActiveCommands.Clear();
                this.currentButton.ActiveCommands.AddRange(this.currentButton.Commands);
            }
            this.SetPlateDirty();
            this.BindCommands(this.currentButton, newIndex - 1, 0);
        }

        private void btnSingleActionDown_Click(object sender, EventArgs e)
        {
            if (this.LVSingleEvents.FocusedItem == null)
            {
                return;
            }

            if (this.LVSingleEvents.FocusedItem.Index == this.LVSingleEvents.Items.Count - 1)
            {
                // can't move down
                return;
            }

            int newIndex = this.LVSingleEvents.FocusedItem.Index;

            IPlateCommand command = this.currentButton.Commands[newIndex];
            this.currentButton.Commands.RemoveAt(newIndex);
            this.currentButton.Commands.Insert(newIndex + 1, command);
            if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
            {
                this.currentButton.ActiveCommands.Clear();
                this.currentButton.ActiveCommands.AddRange(this.currentButton.Commands);
            }
            this.SetPlateDirty();
            this.BindCommands(this.currentButton, newIndex + 1, 0);
        }

        private void btnDoubleActionUp_Click(object sender, EventArgs e)
        {
            if (this.LVDoubleEvents.FocusedItem == null)
            {
                return;
            }

            if (this.LVDoubleEvents.FocusedItem.Index == 0)
            {
                // can't move up
                return;
            }

            int newIndex = this.LVDoubleEvents.FocusedItem.Index;

            IPlateCommand command = this.currentButton.ActiveCommands[newIndex];
            this.currentButton.ActiveCommands.RemoveAt(newIndex);
            this.currentButton.ActiveCommands.Insert(newIndex - 1, command);
            this.SetPlateDirty();
            this.BindCommands(this.currentButton, 0, newIndex - 1);
        }

        private void btnDoubleActionDown_Click(object sender, EventArgs e)
        {
            if (this.LVDoubleEvents.FocusedItem == null)
            {
                return;
            }

            if (this.LVDoubleEvents.FocusedItem.Index == this.LVDoubleEvents.Items.Count - 1)
            {
                // can't move down
                return;
            }

            int newIndex = this.LVDoubleEvents.FocusedItem.Index;

            IPlateCommand command = this.currentButton.ActiveCommands[newIndex];
            this.currentButton.ActiveCommands.RemoveAt(newIndex);
            this.currentButton.ActiveCommands.Insert(newIndex + 1, command);
            this.SetPlateDirty();
            this.BindCommands(this.currentButton, 0, newIndex + 1);
        }

        private void LVDoubleEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnDoubleActionDown.Enabled = false;
            this.btnDoubleActionUp.Enabled = false;

            if (this.LVDoubleEvents.FocusedItem != null)
            {
                if (this.LVDoubleEvents.Items.Count == 1)
                {
                    return;
                }

                int index = this.LVDoubleEvents.FocusedItem.Index;
                if (index == 0)
                {
                    this.btnDoubleActionDown.Enabled = true;
                }
                else if (index == this.LVDoubleEvents.Items.Count - 1)
                {
                    this.btnDoubleActionUp.Enabled = true;
                }
                else
                {
                    this.btnDoubleActionUp.Enabled = true;
                    this.btnDoubleActionDown.Enabled = true;
                }
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does our current work need saving
            if (this.masterPlate != null)
            {
                if (this.masterPlate.isDirty)
                {
                    if (MessageBox.Show("You have unsaved changes - would you like to save them?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        PlateSaveResult SaveResult = FileHelper.SavePlate(ref this.masterPlate);

                        if (!SaveResult.Success)
                        {
                            MessageBox.Show("Unable to save plate." + Environment.NewLine + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }

            this.currentPlate = new Plate();
            this.masterPlate = this.currentPlate;
            this.currentButton = null;

            this.RedrawPlate();
            this.ShowButtonProperties(this.currentButton);
            this.currentPlate.isDirty = false;
            this.RefreshTitle();
            this.UpdateMenus();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does our current work need saving
            if (this.masterPlate != null)
            {
                if (this.masterPlate.isDirty)
                {
                    if (MessageBox.Show("You have unsaved changes - would you like to save them?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        PlateSaveResult SaveResult = FileHelper.SavePlate(ref this.masterPlate);

                        if (!SaveResult.Success)
                        {
                            MessageBox.Show("Unable to save plate." + Environment.NewLine + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }
                }
            }

            FolderBrowserDialog openPlate = new System.Windows.Forms.FolderBrowserDialog
            {
                SelectedPath = AppDomain.CurrentDomain.BaseDirectory
            };

            if (openPlate.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Plate plate = FileHelper.LoadPlate(openPlate.SelectedPath, false);
                if (plate != null)
                {
                    this.masterPlate = plate;
                    this.currentPlate = this.masterPlate;
                    if (this.currentPlate.Buttons.Count > 0)
                    {
                        this.currentButton = this.currentPlate.Buttons[0];
                    }
                    else
                    {
                        this.currentButton = null;
                    }

                    this.landscape7ToolStripMenuItem.Checked = !globalConfig.IsPortrait;
                    this.portrait43ToolStripMenuItem.Checked = globalConfig.IsPortrait;

                    this.RedrawPlate();
                    this.currentPlate.isDirty = false;
                    this.RefreshTitle();
                    this.UpdateMenus();
                }
                else
                {
                    MessageBox.Show("Unable to load Plate");
                }

            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.currentPlate == null)
            {
                return;
            }

            if (!this.masterPlate.isDirty)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.masterPlate.FolderLocation))
            {
                //call save as
                PlateSaveResult SaveResult = FileHelper.SavePlateAs(ref this.masterPlate);

                if (SaveResult.Success)
                {
                    this.RefreshTitle();
                }
                else
                {
                    MessageBox.Show("Unable to save plate." + Environment.NewLine + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                PlateSaveResult SaveResult = FileHelper.SavePlate(ref this.masterPlate);

                if (SaveResult.Success)
                {
                    this.RefreshTitle();
                }
                else
                {
                    MessageBox.Show("Unable to save plate." + Environment.NewLine + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void RefreshTitle()
        {
            string path = "";
            if (this.masterPlate != null)
            {
                path = " - " + this.masterPlate.FolderLocation + (this.masterPlate.isDirty ? "*" : "");
            }

            this.Text = globalConfig.TitleBase + " [" + System.Windows.Forms.Application.ProductVersion + "] " + path;

            this.saveToolStripMenuItem.Enabled = this.masterPlate.isDirty;
        }

        private void UpdateMenus()
        {
            this.toolButtonAddNew.Enabled = this.currentPlate.Buttons.Count < Plate.MaxButtons;
            this.toolButtonDelete.Enabled = this.currentButton != null;
            this.toolButtonDuplicate.Enabled = this.currentButton != null;
            this.toolButtonSwapWith.DropDownItems.Clear();
            this.toolButtonSwapWith.Enabled = this.currentPlate.Buttons.Count > 1;
            this.toolButtonSwapWith.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            ToolStripDropDownMenu dropDownMenu = (ToolStripDropDownMenu)this.toolButtonSwapWith.DropDown;
            dropDownMenu.ShowImageMargin = true;

            foreach (PlateButton button in this.currentPlate.Buttons)
            {
                if (button != this.currentButton)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(global::Plate3.Properties.Resources.smile)
                    {
                        Text = button.Label,
                        Tag = button,
                        Image = button.Icon.Icon.ResizeBitmap16px(),
                        DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                        ImageScaling = ToolStripItemImageScaling.SizeToFit,
                        TextImageRelation = TextImageRelation.TextBeforeImage,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        AutoSize = true
                    };
                    item.Click += new EventHandler(this.SwapWith_Click);
                    this.toolButtonSwapWith.DropDownItems.Add(item);
                }
            }


        }

        private void SwapWith_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem theItem = (ToolStripMenuItem)sender;
            PlateButton button = (PlateButton)theItem.Tag;
            this.currentPlate.SwapButtons(button, this.currentButton);
            this.RedrawPlate();
            this.SetPlateDirty();
        }

        private void SetPlateDirty()
        {
            this.masterPlate.isDirty = true;
            this.RefreshTitle();
            this.UpdateMenus();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.currentPlate == null)
            {
                return;
            }

            PlateSaveResult SaveResult = FileHelper.SavePlateAs(ref this.masterPlate);

            if (SaveResult.Success)
            {
                this.RefreshTitle();
            }
            else
            {
                MessageBox.Show("Unable to save plate. Failed Operation: " + SaveResult.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolButtonAddNew_Click(object sender, EventArgs e)
        {
            this.AddButton();
        }

        private void toolButtonDuplicate_Click(object sender, EventArgs e)
        {
            this.currentPlate.DuplicateButton(this.currentButton);
            this.RedrawPlate();
            this.SetPlateDirty();
        }

        private void toolButtonDelete_Click(object sender, EventArgs e)
        {
            this.DeleteCurrentButton();
        }

        private void StartSimulating()
        {
            this.LVSimulate.Items.Clear();
            this.grpCommands.Hide();
            this.grpSimulate.Left = this.grpCommands.Left;
            this.toolButton.Enabled = false;
            this.btnShowOtherPage.Visible = false;
            this.Simulating = true;
        }

        private void StopSimulating()
        {
            if (bgWorker != null && bgWorker.IsBusy)
            {
                bgWorker.CancelAsync();
            }
            this.Simulating = false;
            this.grpSimulate.Left = this.grpCommands.Left + this.grpCommands.Width + 100;
            if (this.currentButton != null)
            {
                grpCommands.Show();
            }
            this.currentPlate = this.masterPlate;

            foreach (PlateButton s in this.currentPlate.Buttons)
            {
                s.IsActive = false;
            }
            this.toolButton.Enabled = true;
            this.btnShowOtherPage.Visible = true;
            if (this.currentPlate.Buttons.Count > 0)
            {
                this.currentButton = this.currentPlate.Buttons[0];
            }

            this.RedrawPlate();
            this.UpdateMenus();
        }




        private void btnRemoveDefault_Click(object sender, EventArgs e)
        {
            if (this.LVSingleEvents.SelectedItems.Count == 0)
            {
                return;
            }

            if (MessageBox.Show("Are you sure?", "Delete this command?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.currentButton.Commands.RemoveAt(this.LVSingleEvents.SelectedItems[0].Index);
                if (this.currentButton.ActionType == PlateButton.ButtonActionType.Single)
                {
                    this.currentButton.ActiveCommands.Clear();
                    this.currentButton.ActiveCommands.AddRange(this.currentButton.Commands);
                }
                this.BindCommands(this.currentButton, 0, 0);
                this.SetPlateDirty();
            }
        }

        private void btnRemoveActive_Click(object sender, EventArgs e)
        {
            if (this.LVDoubleEvents.SelectedItems.Count == 0)
            {
                return;
            }

            if (MessageBox.Show("Are you sure?", "Delete this command?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.currentButton.ActiveCommands.RemoveAt(this.LVDoubleEvents.SelectedItems[0].Index);
                this.BindCommands(this.currentButton, 0, 0);
                this.SetPlateDirty();
            }
        }

        private void simulateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Simulating)
            {
                this.StopSimulating();
                simulateToolStripMenuItem.Text = "Simulate";
            }
            else
            {
                simulateToolStripMenuItem.Text = "Stop Simulating";
                this.StartSimulating();
            }
        }

        private void chkSubPageDefault_CheckedChanged(object sender, EventArgs e)
        {

            if (this.IgnoreEvents) return;

            if (this.chkSubPageDefault.Checked)
            {
                this.currentButton.ActionType = PlateButton.ButtonActionType.Single;

                if (!this.currentPlate.IsSubPlate && this.currentButton.SubPlate == null)
                {
                    this.currentButton.SubPlate = new Plate
                    {
                        IsSubPlate = true
                    };

                    PlateButton button = this.currentButton.SubPlate.AddButton(new PlateButton()
                    {
                        Icon = this.defaultHomeIcon,
                        altIcon = this.defaultHomeIcon
                    });

                    if (button != null)
                    {
                        button.Label = "HOME PAGE";
                        button.ChangePage = true;
                    }

                }


            }
            else
            {
                if (this.currentPlate.IsSubPlate)
                {
                    if (this.currentPlate.Buttons.Where(b => b.ChangePage == true).Count() == 1)
                    {
                        this.chkSubPageDefault.Checked = true;
                        MessageBox.Show("At least one button must return to the home screen", "Cannot change button", MessageBoxButtons.OK);
                        return;
                    }
                }
            }

            this.currentButton.ChangePage = chkSubPageDefault.Checked;

            this.SetPlateDirty();

            this.ShowButtonProperties(this.currentButton);
        }

        private void btnShowOtherPage_Click(object sender, EventArgs e)
        {
            if (this.currentPlate.IsSubPlate)
            {
                this.currentPlate = this.masterPlate;
                this.btnShowOtherPage.Text = "Show Sub Page";
                this.currentButton = this.currentPlate.Buttons[0];
            }
            else
            {
                if (this.currentButton.SubPlate == null)
                {

                    this.currentButton.SubPlate = new Plate
                    {
                        IsSubPlate = true
                    };

                    PlateButton button = this.currentButton.SubPlate.AddButton(new PlateButton()
                    {
                        Icon = this.defaultHomeIcon,
                        altIcon = this.defaultHomeIcon
                    });

                    if (button != null)
                    {
                        button.Label = "HOME PAGE";
                        button.ChangePage = true;
                        this.SetPlateDirty();
                    }
                }

                this.currentPlate = this.currentButton.SubPlate;

                this.currentButton = this.currentPlate.Buttons[0];
                this.btnShowOtherPage.Text = "Show Home Page";
            }

            this.RedrawPlate();
            this.UpdateMenus();
        }

        private void BacklightTrackbar_Scroll(object sender, EventArgs e)
        {
            this.backlightToolStripMenuItem.Text = "Backlight " + this.BackLightTrackbar.Value.ToString() + "%";
            this.masterPlate.Backlight = this.BackLightTrackbar.Value;
            this.SetPlateDirty();
        }

        private void BacklightTimeTrackbar_Scroll(object sender, EventArgs e)
        {
            this.backlightTimeToolStripMenuItem.Text = "Dim screen after " + this.BacklightTimeTrackbar.Value.ToString() + " minutes";
            this.masterPlate.BacklightTime = this.BacklightTimeTrackbar.Value;
            this.SetPlateDirty();
        }

        private void screenSaverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmScreenSaver frmScreenSaver = new frmScreenSaver
            {
                currentPath = currentPath,
                ScreenSaver = this.masterPlate.ScreenSaver
            };

            frmScreenSaver.ShowDialog();

            if (frmScreenSaver.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.masterPlate.ScreenSaver = frmScreenSaver.ScreenSaver;
                this.currentPath = frmScreenSaver.currentPath;
                this.SetPlateDirty();
            }
        }

        private void txtButtonLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !e.KeyChar.IsAlphaNumeric(true);
        }

        private void mnuPIR_Click(object sender, EventArgs e)
        {

        }

        private void picSplash_Click(object sender, EventArgs e)
        {
            frmScreenSaver frmScreenSaver = new frmScreenSaver
            {
                currentPath = currentPath,
                ScreenSaver = this.currentButton.SplashScreen,
                Text = "Splash Screen"
            };

            frmScreenSaver.ShowDialog();

            if (frmScreenSaver.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.currentButton.SplashScreen = frmScreenSaver.ScreenSaver;
                this.currentPath = frmScreenSaver.currentPath;
                this.picSplash.Image = this.currentButton.SplashScreen;
                this.SetPlateDirty();
            }
        }

        private void picAltSplash_Click(object sender, EventArgs e)
        {
            frmScreenSaver frmScreenSaver = new frmScreenSaver
            {
                currentPath = currentPath,
                ScreenSaver = this.currentButton.AltSplashScreen,
                Text = "Splash Screen"
            };

            frmScreenSaver.ShowDialog();

            if (frmScreenSaver.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.currentButton.AltSplashScreen = frmScreenSaver.ScreenSaver;
                this.currentPath = frmScreenSaver.currentPath;
                this.picAltSplash.Image = this.currentButton.AltSplashScreen;
                this.SetPlateDirty();
            }
        }

        private void actionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditButton frmButton = new frmEditButton
            {
                button = currentPlate.PIRButton,
                Text = "PIR",
                currentPlate = this.currentPlate,
                currentPath = currentPath
            };

            frmButton.ShowDialog();

            if (frmButton.button != null)
            {
                this.currentPlate.PIRButton = frmButton.button;
                this.SetPlateDirty();
            }
        }

        private void mnuPIRTimeTrackbar_Scroll(object sender, EventArgs e)
        {
            this.PIRTimeoutMenu.Text = "Timeout after " + this.mnuPIRTimeTrackbar.Value.ToString() + " minutes";
            this.masterPlate.PIRTime = this.mnuPIRTimeTrackbar.Value;
            this.SetPlateDirty();
        }

        private void mnuScreenSaverActions_Click(object sender, EventArgs e)
        {
            frmEditButton frmButton = new frmEditButton
            {
                SingleActionOnly = true,
                button = currentPlate.SaverButton,
                Text = "Screen Saver Actions",
                currentPlate = this.currentPlate,
                currentPath = currentPath
            };

            frmButton.ShowDialog();

            if (frmButton.button != null)
            {
                this.currentPlate.SaverButton = frmButton.button;
                this.SetPlateDirty();
            }
        }

        private void mnuPollingTrackbar_Scroll(object sender, EventArgs e)
        {
            this.mnuPollingEvery.Text = "Every " + this.mnuPollingTrackbar.Value.ToString() + " ms";
            this.masterPlate.PollingTime = this.mnuPollingTrackbar.Value;
            this.SetPlateDirty();
        }

        private void mnuPollingActions_Click(object sender, EventArgs e)
        {
            frmEditButton frmButton = new frmEditButton
            {
                SingleActionOnly = true,
                HideSplashScreens = true,
                button = currentPlate.PollingButton,
                Text = "Polling Actions",
                currentPlate = this.currentPlate,
                currentPath = currentPath
            };

            frmButton.ShowDialog();

            if (frmButton.button != null)
            {
                this.currentPlate.PollingButton = frmButton.button;
                this.SetPlateDirty();
            }
        }

        private void mnuBackgroundColour_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog
            {
                AnyColor = true,
                Color = this.masterPlate.BackgroundColour
            };
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.masterPlate.BackgroundColour = colorDialog.Color;
                this.SetPlateDirty();
                this.RedrawPlate();
            }
        }

        private void mnuTextColour_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog
            {
                AnyColor = true,
                Color = this.masterPlate.TextColour
            };
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.masterPlate.TextColour = colorDialog.Color;
                this.SetPlateDirty();
                this.RedrawPlate();
            }
        }
        private void landscape7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalConfig.IsPortrait = false;

            this.SetScreenSize();

            this.masterPlate.ChangeSize(globalConfig.IsPortrait);
            this.RedrawPlate();
            this.landscape7ToolStripMenuItem.Checked = true;
            this.portrait43ToolStripMenuItem.Checked = false;
            this.SetPlateDirty();
        }

        private void SetScreenSize()
        {
            // Set he orientation of the plate
            if (globalConfig.IsPortrait)
            {
                this.pnlPlate.Location = new System.Drawing.Point(90, 47);
                this.pnlPlate.Width = globalConfig.ScreenWidth;
                this.pnlPlate.Height = globalConfig.ScreenHeight;
                this.picSplash.Left = 619;
                this.picSplash.Width = 72;
                this.picSplash.Height = 120;
                this.picAltSplash.Left = 619;
                this.picAltSplash.Width = 72;
                this.picAltSplash.Height = 120;
            }
            else
            {
                this.pnlPlate.Location = new System.Drawing.Point(18, 47);
                this.pnlPlate.Width = globalConfig.ScreenHeight;
                this.pnlPlate.Height = globalConfig.ScreenWidth;
                this.picSplash.Left = 595;
                this.picSplash.Width = 120;
                this.picSplash.Height = 72;
                this.picAltSplash.Left = 595;
                this.picAltSplash.Width = 120;
                this.picAltSplash.Height = 72;
            }
        }
        private void portrait43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalConfig.IsPortrait = true;

            this.SetScreenSize();

            this.masterPlate.ChangeSize(globalConfig.IsPortrait);
            this.RedrawPlate();
            this.landscape7ToolStripMenuItem.Checked = false;
            this.portrait43ToolStripMenuItem.Checked = true;
            this.SetPlateDirty();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnShowOtherPage = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolButton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolButtonAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonSwapWith = new System.Windows.Forms.ToolStripMenuItem();
            this.button1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backlightTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screenSaverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScreenSaverActions = new System.Windows.Forms.ToolStripMenuItem();
            this.screenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackgroundColour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTextColour = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portrait43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.landscape7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPIR = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PIRTimeoutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPollingEvery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPollingActions = new System.Windows.Forms.ToolStripMenuItem();
            this.simulateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpCommands = new System.Windows.Forms.GroupBox();
            this.lblHomePageNote = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picAltSplash = new System.Windows.Forms.PictureBox();
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.chkSubPageDefault = new System.Windows.Forms.CheckBox();
            this.btnDoubleActionDown = new System.Windows.Forms.Button();
            this.btnDoubleActionUp = new System.Windows.Forms.Button();
            this.picAltIcon = new System.Windows.Forms.PictureBox();
            this.picDefaultIcon = new System.Windows.Forms.PictureBox();
            this.btnRemoveActive = new System.Windows.Forms.Button();
            this.btnAddActive = new System.Windows.Forms.Button();
            this.btnSingleActionDown = new System.Windows.Forms.Button();
            this.btnSingleActionUp = new System.Windows.Forms.Button();
            this.btnRemoveDefault = new System.Windows.Forms.Button();
            this.btnAddDefault = new System.Windows.Forms.Button();
            this.LVDoubleEvents = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.LVSingleEvents = new System.Windows.Forms.ListView();
            this.Col1 = new System.Windows.Forms.ColumnHeader();
            this.Col2 = new System.Windows.Forms.ColumnHeader();
            this.Col3 = new System.Windows.Forms.ColumnHeader();
            this.rdoDouble = new System.Windows.Forms.RadioButton();
            this.rdoSingle = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtButtonLabel = new System.Windows.Forms.TextBox();
            this.grpSimulate = new System.Windows.Forms.GroupBox();
            this.LVSimulate = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.pnlPlate = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BackLightTrackbar = new Plate3.MenuTrackbar();
            this.BacklightTimeTrackbar = new Plate3.MenuTrackbar();
            this.mnuPIRTimeTrackbar = new Plate3.MenuTrackbar();
            this.mnuPollingTrackbar = new Plate3.MenuTrackbar();
            this.menuStrip1.SuspendLayout();
            this.grpCommands.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAltSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAltIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultIcon)).BeginInit();
            this.grpSimulate.SuspendLayout();
            this.SuspendLayout();
            // imgList
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // btnShowOtherPage
            // 
            this.btnShowOtherPage.Enabled = false;
            this.btnShowOtherPage.Location = new System.Drawing.Point(162, 467);
            this.btnShowOtherPage.Name = "btnShowOtherPage";
            this.btnShowOtherPage.Size = new System.Drawing.Size(100, 23);
            this.btnShowOtherPage.TabIndex = 3;
            this.btnShowOtherPage.Text = "Show Sub Page";
            this.btnShowOtherPage.UseVisualStyleBackColor = true;
            this.btnShowOtherPage.Click += new System.EventHandler(this.btnShowOtherPage_Click);
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolButton,
            this.powerSettingsToolStripMenuItem,
            this.screenToolStripMenuItem,
            this.mnuPIR,
            this.pollingToolStripMenuItem,
            this.simulateToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1172, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolButton
            // 
            this.toolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonAddNew,
            this.toolStripMenuItem4,
            this.toolButtonDuplicate,
            this.toolStripMenuItem2,
            this.toolButtonSwapWith,
            this.toolStripMenuItem3,
            this.toolButtonDelete});
            this.toolButton.Name = "toolButton";
            this.toolButton.Size = new System.Drawing.Size(55, 20);
            this.toolButton.Text = "Button";
            // 
            // toolButtonAddNew
            // 
            this.toolButtonAddNew.Name = "toolButtonAddNew";
            this.toolButtonAddNew.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.toolButtonAddNew.Size = new System.Drawing.Size(166, 22);
            this.toolButtonAddNew.Text = "&Add new";
            this.toolButtonAddNew.Click += new System.EventHandler(this.toolButtonAddNew_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(163, 6);
            // 
            // toolButtonDuplicate
            // 
            this.toolButtonDuplicate.Enabled = false;
            this.toolButtonDuplicate.Name = "toolButtonDuplicate";
            this.toolButtonDuplicate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolButtonDuplicate.Size = new System.Drawing.Size(166, 22);
            this.toolButtonDuplicate.Text = "D&uplicate";
            this.toolButtonDuplicate.Click += new System.EventHandler(this.toolButtonDuplicate_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(163, 6);
            // 
            // toolButtonSwapWith
            // 
            this.toolButtonSwapWith.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button1ToolStripMenuItem});
            this.toolButtonSwapWith.Enabled = false;
            this.toolButtonSwapWith.Name = "toolButtonSwapWith";
            this.toolButtonSwapWith.Size = new System.Drawing.Size(166, 22);
            this.toolButtonSwapWith.Text = "&Swap with";
            // 
            // button1ToolStripMenuItem
            // 
            this.button1ToolStripMenuItem.Image = global::Plate3.Properties.Resources.play;
            this.button1ToolStripMenuItem.Name = "button1ToolStripMenuItem";
            this.button1ToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.button1ToolStripMenuItem.Text = "Button1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(163, 6);
            // 
            // toolButtonDelete
            // 
            this.toolButtonDelete.Enabled = false;
            this.toolButtonDelete.Name = "toolButtonDelete";
            this.toolButtonDelete.Size = new System.Drawing.Size(166, 22);
            this.toolButtonDelete.Text = "&Delete";
            this.toolButtonDelete.Click += new System.EventHandler(this.toolButtonDelete_Click);
            // 
            // powerSettingsToolStripMenuItem
            // 
            this.powerSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backlightToolStripMenuItem,
            this.backlightTimeToolStripMenuItem,
            this.screenSaverToolStripMenuItem,
            this.mnuScreenSaverActions});
            this.powerSettingsToolStripMenuItem.Name = "powerSettingsToolStripMenuItem";
            this.powerSettingsToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.powerSettingsToolStripMenuItem.Text = "Power Settings";
            // 
            // backlightToolStripMenuItem
            // 
            this.backlightToolStripMenuItem.AutoSize = false;
            this.backlightToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.backlightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackLightTrackbar});
            this.backlightToolStripMenuItem.Name = "backlightToolStripMenuItem";
            this.backlightToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.backlightToolStripMenuItem.Text = "&Backlight ";
            // 
            // backlightTimeToolStripMenuItem
            // 
            this.backlightTimeToolStripMenuItem.AutoSize = false;
            this.backlightTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BacklightTimeTrackbar});
            this.backlightTimeToolStripMenuItem.Name = "backlightTimeToolStripMenuItem";
            this.backlightTimeToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.backlightTimeToolStripMenuItem.Text = "&Dim Screen after 10 minutes";
            // 
            // screenSaverToolStripMenuItem
            // 
            this.screenSaverToolStripMenuItem.Name = "screenSaverToolStripMenuItem";
            this.screenSaverToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.screenSaverToolStripMenuItem.Text = "&Screen Saver";
            this.screenSaverToolStripMenuItem.Click += new System.EventHandler(this.screenSaverToolStripMenuItem_Click);
            // 
            // mnuScreenSaverActions
            // 
            this.mnuScreenSaverActions.Name = "mnuScreenSaverActions";
            this.mnuScreenSaverActions.Size = new System.Drawing.Size(222, 22);
            this.mnuScreenSaverActions.Text = "Screen Saver &Actions";
            this.mnuScreenSaverActions.Click += new System.EventHandler(this.mnuScreenSaverActions_Click);
            // 
            // screenToolStripMenuItem
            // 
            this.screenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBackgroundColour,
            this.mnuTextColour,
            this.sizeToolStripMenuItem});
            this.screenToolStripMenuItem.Name = "screenToolStripMenuItem";
            this.screenToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.screenToolStripMenuItem.Text = "Screen";
            // 
            // mnuBackgroundColour
            // 
            this.mnuBackgroundColour.Name = "mnuBackgroundColour";
            this.mnuBackgroundColour.Size = new System.Drawing.Size(189, 22);
            this.mnuBackgroundColour.Text = "&Background Colour ...";
            this.mnuBackgroundColour.Click += new System.EventHandler(this.mnuBackgroundColour_Click);
            // 
            // mnuTextColour
            // 
            this.mnuTextColour.Name = "mnuTextColour";
            this.mnuTextColour.Size = new System.Drawing.Size(189, 22);
            this.mnuTextColour.Text = "&Text Colour ...";
            this.mnuTextColour.Click += new System.EventHandler(this.mnuTextColour_Click);
            // 
            // sizeToolStripMenuItem
            // 
            this.sizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portrait43ToolStripMenuItem,
            this.landscape7ToolStripMenuItem});
            this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
            this.sizeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.sizeToolStripMenuItem.Text = "Size";
            // 
            // portrait43ToolStripMenuItem
            // 
            this.portrait43ToolStripMenuItem.Checked = true;
            this.portrait43ToolStripMenuItem.CheckOnClick = true;
            this.portrait43ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portrait43ToolStripMenuItem.Name = "portrait43ToolStripMenuItem";
            this.portrait43ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.portrait43ToolStripMenuItem.Text = "4.3\" Portrait";
            this.portrait43ToolStripMenuItem.Click += new System.EventHandler(this.portrait43ToolStripMenuItem_Click);
            // 
            // landscape7ToolStripMenuItem
            // 
            this.landscape7ToolStripMenuItem.CheckOnClick = true;
            this.landscape7ToolStripMenuItem.Name = "landscape7ToolStripMenuItem";
            this.landscape7ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.landscape7ToolStripMenuItem.Text = "7\" landscape";
            this.landscape7ToolStripMenuItem.Click += new System.EventHandler(this.landscape7ToolStripMenuItem_Click);
            // 
            // mnuPIR
            // 
            this.mnuPIR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionsToolStripMenuItem,
            this.PIRTimeoutMenu});
            this.mnuPIR.Name = "mnuPIR";
            this.mnuPIR.Size = new System.Drawing.Size(36, 20);
            this.mnuPIR.Text = "PIR";
            this.mnuPIR.Click += new System.EventHandler(this.mnuPIR_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.actionsToolStripMenuItem.Text = "&Actions";
            this.actionsToolStripMenuItem.Click += new System.EventHandler(this.actionsToolStripMenuItem_Click);
            // 
            // PIRTimeoutMenu
            // 
            this.PIRTimeoutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPIRTimeTrackbar});
            this.PIRTimeoutMenu.Name = "PIRTimeoutMenu";
            this.PIRTimeoutMenu.Size = new System.Drawing.Size(200, 22);
            this.PIRTimeoutMenu.Text = "&Timeout after 1 minutes";
            // 
            // pollingToolStripMenuItem
            // 
            this.pollingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPollingEvery,
            this.mnuPollingActions});
            this.pollingToolStripMenuItem.Name = "pollingToolStripMenuItem";
            this.pollingToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.pollingToolStripMenuItem.Text = "Polling";
            // 
            // mnuPollingEvery
            // 
            this.mnuPollingEvery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPollingTrackbar});
            this.mnuPollingEvery.Name = "mnuPollingEvery";
            this.mnuPollingEvery.Size = new System.Drawing.Size(154, 22);
            this.mnuPollingEvery.Text = "Every 1000 ms";
            // 
            // mnuPollingActions
            // 
            this.mnuPollingActions.Name = "mnuPollingActions";
            this.mnuPollingActions.Size = new System.Drawing.Size(154, 22);
            this.mnuPollingActions.Text = "Polling &Actions";
            this.mnuPollingActions.Click += new System.EventHandler(this.mnuPollingActions_Click);
            // 
            // simulateToolStripMenuItem
            // 
            this.simulateToolStripMenuItem.Enabled = false;
            this.simulateToolStripMenuItem.Name = "simulateToolStripMenuItem";
            this.simulateToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.simulateToolStripMenuItem.Text = "Simulate";
            this.simulateToolStripMenuItem.Click += new System.EventHandler(this.simulateToolStripMenuItem_Click);
            // 
            // grpCommands
            // 
            this.grpCommands.Controls.Add(this.lblHomePageNote);
            this.grpCommands.Controls.Add(this.panel1);
            this.grpCommands.Location = new System.Drawing.Point(435, 38);
            this.grpCommands.Name = "grpCommands";
            this.grpCommands.Size = new System.Drawing.Size(730, 425);
            this.grpCommands.TabIndex = 10;
            this.grpCommands.TabStop = false;
            this.grpCommands.Text = "Button Actions";
            this.grpCommands.Visible = false;
            // 
            // lblHomePageNote
            // 
            this.lblHomePageNote.AutoSize = true;
            this.lblHomePageNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHomePageNote.Location = new System.Drawing.Point(12, 404);
            this.lblHomePageNote.Name = "lblHomePageNote";
            this.lblHomePageNote.Size = new System.Drawing.Size(515, 13);
            this.lblHomePageNote.TabIndex = 9;
            this.lblHomePageNote.Text = "All commands (including delays) will be performed before the sub/home page is act" +
                "ivated.";
            this.lblHomePageNote.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.picAltSplash);
            this.panel1.Controls.Add(this.picSplash);
            this.panel1.Controls.Add(this.chkSubPageDefault);
            this.panel1.Controls.Add(this.btnDoubleActionDown);
            this.panel1.Controls.Add(this.btnDoubleActionUp);
            this.panel1.Controls.Add(this.picAltIcon);
            this.panel1.Controls.Add(this.picDefaultIcon);
            this.panel1.Controls.Add(this.btnRemoveActive);
            this.panel1.Controls.Add(this.btnAddActive);
            this.panel1.Controls.Add(this.btnSingleActionDown);
            this.panel1.Controls.Add(this.btnSingleActionUp);
            this.panel1.Controls.Add(this.btnRemoveDefault);
            this.panel1.Controls.Add(this.btnAddDefault);
            this.panel1.Controls.Add(this.LVDoubleEvents);
            this.panel1.Controls.Add(this.LVSingleEvents);
            this.panel1.Controls.Add(this.rdoDouble);
            this.panel1.Controls.Add(this.rdoSingle);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtButtonLabel);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(723, 382);
            this.panel1.TabIndex = 8;
            // 
            // picAltSplash
            // 
            this.picAltSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAltSplash.Location = new System.Drawing.Point(619, 214);
            this.picAltSplash.Name = "picAltSplash";
            this.picAltSplash.Size = new System.Drawing.Size(72, 120);
            this.picAltSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAltSplash.TabIndex = 20;
            this.picAltSplash.TabStop = false;
            this.picAltSplash.Visible = false;
            this.picAltSplash.Click += new System.EventHandler(this.picAltSplash_Click);
            // 
            // picSplash
            // 
            this.picSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSplash.Location = new System.Drawing.Point(619, 40);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new System.Drawing.Size(72, 120);
            this.picSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplash.TabIndex = 19;
            this.picSplash.TabStop = false;
            this.picSplash.Click += new System.EventHandler(this.picSplash_Click);
            // 
            // chkSubPageDefault
            // 
            this.chkSubPageDefault.AutoSize = true;
            this.chkSubPageDefault.Location = new System.Drawing.Point(191, 19);
            this.chkSubPageDefault.Name = "chkSubPageDefault";
            this.chkSubPageDefault.Size = new System.Drawing.Size(107, 17);
            this.chkSubPageDefault.TabIndex = 18;
            this.chkSubPageDefault.Text = "Opens Sub Page";
            this.chkSubPageDefault.UseVisualStyleBackColor = true;
            this.chkSubPageDefault.CheckedChanged += new System.EventHandler(this.chkSubPageDefault_CheckedChanged);
            // 
            // btnDoubleActionDown
            // 
            this.btnDoubleActionDown.Enabled = false;
            this.btnDoubleActionDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDoubleActionDown.Image")));
            this.btnDoubleActionDown.Location = new System.Drawing.Point(492, 342);
            this.btnDoubleActionDown.Name = "btnDoubleActionDown";
            this.btnDoubleActionDown.Size = new System.Drawing.Size(36, 23);
            this.btnDoubleActionDown.TabIndex = 17;
            this.btnDoubleActionDown.UseVisualStyleBackColor = true;
            this.btnDoubleActionDown.Visible = false;
            this.btnDoubleActionDown.Click += new System.EventHandler(this.btnDoubleActionDown_Click);
            // 
            // btnDoubleActionUp
            // 
            this.btnDoubleActionUp.Enabled = false;
            this.btnDoubleActionUp.Image = ((System.Drawing.Image)(resources.GetObject("btnDoubleActionUp.Image")));
            this.btnDoubleActionUp.Location = new System.Drawing.Point(450, 342);
            this.btnDoubleActionUp.Name = "btnDoubleActionUp";
            this.btnDoubleActionUp.Size = new System.Drawing.Size(36, 23);
            this.btnDoubleActionUp.TabIndex = 16;
            this.btnDoubleActionUp.UseVisualStyleBackColor = true;
            this.btnDoubleActionUp.Visible = false;
            this.btnDoubleActionUp.Click += new System.EventHandler(this.btnDoubleActionUp_Click);
            // 
            // picAltIcon
            // 
            this.picAltIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAltIcon.Location = new System.Drawing.Point(3, 225);
            this.picAltIcon.Name = "picAltIcon";
            this.picAltIcon.Size = new System.Drawing.Size(60, 60);
            this.picAltIcon.TabIndex = 15;
            this.picAltIcon.TabStop = false;
            this.picAltIcon.Visible = false;
            this.picAltIcon.Click += new System.EventHandler(this.picAltIcon_Click);
            // 
            // picDefaultIcon
            // 
            this.picDefaultIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDefaultIcon.Location = new System.Drawing.Point(3, 51);
            this.picDefaultIcon.Name = "picDefaultIcon";
            this.picDefaultIcon.Size = new System.Drawing.Size(60, 60);
            this.picDefaultIcon.TabIndex = 14;
            this.picDefaultIcon.TabStop = false;
            this.picDefaultIcon.Click += new System.EventHandler(this.picDefaultIcon_Click);
            // 
            // btnRemoveActive
            // 
            this.btnRemoveActive.Location = new System.Drawing.Point(340, 342);
            this.btnRemoveActive.Name = "btnRemoveActive";
            this.btnRemoveActive.Size = new System.Drawing.Size(60, 23);
            this.btnRemoveActive.TabIndex = 11;
            this.btnRemoveActive.Text = "Delete";
            this.btnRemoveActive.UseVisualStyleBackColor = true;
            this.btnRemoveActive.Visible = false;
            this.btnRemoveActive.Click += new System.EventHandler(this.btnRemoveActive_Click);
            // 
            // btnAddActive
            // 
            this.btnAddActive.Location = new System.Drawing.Point(274, 342);
            this.btnAddActive.Name = "btnAddActive";
            this.btnAddActive.Size = new System.Drawing.Size(60, 23);
            this.btnAddActive.TabIndex = 10;
            this.btnAddActive.Text = "Add";
            this.btnAddActive.UseVisualStyleBackColor = true;
            this.btnAddActive.Visible = false;
            this.btnAddActive.Click += new System.EventHandler(this.btnAddActive_Click);
            // 
            // btnSingleActionDown
            // 
            this.btnSingleActionDown.Enabled = false;
            this.btnSingleActionDown.Image = ((System.Drawing.Image)(resources.GetObject("btnSingleActionDown.Image")));
            this.btnSingleActionDown.Location = new System.Drawing.Point(492, 168);
            this.btnSingleActionDown.Name = "btnSingleActionDown";
            this.btnSingleActionDown.Size = new System.Drawing.Size(36, 23);
            this.btnSingleActionDown.TabIndex = 9;
            this.btnSingleActionDown.UseVisualStyleBackColor = true;
            this.btnSingleActionDown.Click += new System.EventHandler(this.btnSingleActionDown_Click);
            // 
            // btnSingleActionUp
            // 
            this.btnSingleActionUp.Enabled = false;
            this.btnSingleActionUp.Image = ((System.Drawing.Image)(resources.GetObject("btnSingleActionUp.Image")));
            this.btnSingleActionUp.Location = new System.Drawing.Point(450, 168);
            this.btnSingleActionUp.Name = "btnSingleActionUp";
            this.btnSingleActionUp.Size = new System.Drawing.Size(36, 23);
            this.btnSingleActionUp.TabIndex = 8;
            this.btnSingleActionUp.UseVisualStyleBackColor = true;
            this.btnSingleActionUp.Click += new System.EventHandler(this.btnSingleActionUp_Click);
            // 
            // btnRemoveDefault
            // 
            this.btnRemoveDefault.Location = new System.Drawing.Point(340, 168);
            this.btnRemoveDefault.Name = "btnRemoveDefault";
            this.btnRemoveDefault.Size = new System.Drawing.Size(60, 23);
            this.btnRemoveDefault.TabIndex = 7;
            this.btnRemoveDefault.Text = "Delete";
            this.btnRemoveDefault.UseVisualStyleBackColor = true;
            this.btnRemoveDefault.Click += new System.EventHandler(this.btnRemoveDefault_Click);
            // 
            // btnAddDefault
            // 
            this.btnAddDefault.Location = new System.Drawing.Point(274, 168);
            this.btnAddDefault.Name = "btnAddDefault";
            this.btnAddDefault.Size = new System.Drawing.Size(60, 23);
            this.btnAddDefault.TabIndex = 6;
            this.btnAddDefault.Text = "Add";
            this.btnAddDefault.UseVisualStyleBackColor = true;
            this.btnAddDefault.Click += new System.EventHandler(this.btnAddDefault_Click);
            // 
            // LVDoubleEvents
            // 
            this.LVDoubleEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.LVDoubleEvents.FullRowSelect = true;
            this.LVDoubleEvents.HideSelection = false;
            this.LVDoubleEvents.Location = new System.Drawing.Point(76, 214);
            this.LVDoubleEvents.Name = "LVDoubleEvents";
            this.LVDoubleEvents.Size = new System.Drawing.Size(513, 120);
            this.LVDoubleEvents.TabIndex = 5;
            this.LVDoubleEvents.UseCompatibleStateImageBehavior = false;
            this.LVDoubleEvents.View = System.Windows.Forms.View.Details;
            this.LVDoubleEvents.Visible = false;
            this.LVDoubleEvents.SelectedIndexChanged += new System.EventHandler(this.LVDoubleEvents_SelectedIndexChanged);
            this.LVDoubleEvents.DoubleClick += new System.EventHandler(this.LVDoubleEvents_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Type";
            this.columnHeader2.Width = 79;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Details";
            this.columnHeader3.Width = 300;
            // 
            // LVSingleEvents
            // 
            this.LVSingleEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Col1,
            this.Col2,
            this.Col3});
            this.LVSingleEvents.FullRowSelect = true;
            this.LVSingleEvents.HideSelection = false;
            this.LVSingleEvents.Location = new System.Drawing.Point(76, 40);
            this.LVSingleEvents.Name = "LVSingleEvents";
            this.LVSingleEvents.Size = new System.Drawing.Size(513, 120);
            this.LVSingleEvents.TabIndex = 4;
            this.LVSingleEvents.UseCompatibleStateImageBehavior = false;
            this.LVSingleEvents.View = System.Windows.Forms.View.Details;
            this.LVSingleEvents.SelectedIndexChanged += new System.EventHandler(this.LVSingleEvents_SelectedIndexChanged);
            this.LVSingleEvents.DoubleClick += new System.EventHandler(this.LVSingleEvents_DoubleClick);
            // 
            // Col1
            // 
            this.Col1.Text = "Name";
            this.Col1.Width = 100;
            // 
            // Col2
            // 
            this.Col2.Text = "Type";
            this.Col2.Width = 79;
            // 
            // Col3
            // 
            this.Col3.Text = "Details";
            this.Col3.Width = 300;
            // 
            // rdoDouble
            // 
            this.rdoDouble.AutoSize = true;
            this.rdoDouble.Location = new System.Drawing.Point(436, 19);
            this.rdoDouble.Name = "rdoDouble";
            this.rdoDouble.Size = new System.Drawing.Size(92, 17);
            this.rdoDouble.TabIndex = 3;
            this.rdoDouble.Text = "Double Action";
            this.rdoDouble.UseVisualStyleBackColor = true;
            this.rdoDouble.CheckedChanged += new System.EventHandler(this.rdoSingleDouble_CheckedChanged);
            // 
            // rdoSingle
            // 
            this.rdoSingle.AutoSize = true;
            this.rdoSingle.Checked = true;
            this.rdoSingle.Location = new System.Drawing.Point(313, 19);
            this.rdoSingle.Name = "rdoSingle";
            this.rdoSingle.Size = new System.Drawing.Size(87, 17);
            this.rdoSingle.TabIndex = 2;
            this.rdoSingle.TabStop = true;
            this.rdoSingle.Text = "Single Action";
            this.rdoSingle.UseVisualStyleBackColor = true;
            this.rdoSingle.CheckedChanged += new System.EventHandler(this.rdoSingleDouble_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Button Label";
            // 
            // txtButtonLabel
            // 
            this.txtButtonLabel.Location = new System.Drawing.Point(76, 16);
            this.txtButtonLabel.MaxLength = 12;
            this.txtButtonLabel.Name = "txtButtonLabel";
            this.txtButtonLabel.Size = new System.Drawing.Size(100, 20);
            this.txtButtonLabel.TabIndex = 0;
            this.txtButtonLabel.TextChanged += new System.EventHandler(this.txtButtonLabel_TextChanged);
            this.txtButtonLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtButtonLabel_KeyPress);
            // 
            // grpSimulate
            // 
            this.grpSimulate.Controls.Add(this.LVSimulate);
            this.grpSimulate.Location = new System.Drawing.Point(1243, 38);
            this.grpSimulate.Name = "grpSimulate";
            this.grpSimulate.Size = new System.Drawing.Size(699, 425);
            this.grpSimulate.TabIndex = 11;
            this.grpSimulate.TabStop = false;
            this.grpSimulate.Text = "Command Results";
            // 
            // LVSimulate
            // 
            this.LVSimulate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.LVSimulate.HideSelection = false;
            this.LVSimulate.Location = new System.Drawing.Point(12, 17);
            this.LVSimulate.Name = "LVSimulate";
            this.LVSimulate.Size = new System.Drawing.Size(681, 394);
            this.LVSimulate.TabIndex = 12;
            this.LVSimulate.UseCompatibleStateImageBehavior = false;
            this.LVSimulate.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Event";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Action";
            this.columnHeader5.Width = 560;
            // 
            // pnlPlate
            // 
            this.pnlPlate.BackColor = System.Drawing.Color.Black;
            this.pnlPlate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPlate.Location = new System.Drawing.Point(93, 47);
            this.pnlPlate.Name = "pnlPlate";
            this.pnlPlate.Size = new System.Drawing.Size(240, 400);
            this.pnlPlate.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 431);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(617, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Splash Screen";
            // 
            // BackLightTrackbar
            // 
            this.BackLightTrackbar.AutoSize = false;
            this.BackLightTrackbar.LargeChange = 5;
            this.BackLightTrackbar.MaxValue = 100;
            this.BackLightTrackbar.MinValue = 0;
            this.BackLightTrackbar.Name = "BackLightTrackbar";
            this.BackLightTrackbar.Size = new System.Drawing.Size(400, 45);
            this.BackLightTrackbar.SmallChange = 1;
            this.BackLightTrackbar.Value = 0;
            this.BackLightTrackbar.Scroll += new System.EventHandler(this.BacklightTrackbar_Scroll);
            // 
            // BacklightTimeTrackbar
            // 
            this.BacklightTimeTrackbar.LargeChange = 5;
            this.BacklightTimeTrackbar.MaxValue = 180;
            this.BacklightTimeTrackbar.MinValue = 0;
            this.BacklightTimeTrackbar.Name = "BacklightTimeTrackbar";
            this.BacklightTimeTrackbar.Size = new System.Drawing.Size(400, 45);
            this.BacklightTimeTrackbar.SmallChange = 1;
            this.BacklightTimeTrackbar.Value = 0;
            this.BacklightTimeTrackbar.Scroll += new System.EventHandler(this.BacklightTimeTrackbar_Scroll);
            // 
            // mnuPIRTimeTrackbar
            // 
            this.mnuPIRTimeTrackbar.LargeChange = 5;
            this.mnuPIRTimeTrackbar.MaxValue = 180;
            this.mnuPIRTimeTrackbar.MinValue = 0;
            this.mnuPIRTimeTrackbar.Name = "mnuPIRTimeTrackbar";
            this.mnuPIRTimeTrackbar.Size = new System.Drawing.Size(400, 45);
            this.mnuPIRTimeTrackbar.SmallChange = 1;
            this.mnuPIRTimeTrackbar.Value = 0;
            this.mnuPIRTimeTrackbar.Scroll += new System.EventHandler(this.mnuPIRTimeTrackbar_Scroll);
            // 
            // mnuPollingTrackbar
            // 
            this.mnuPollingTrackbar.LargeChange = 50;
            this.mnuPollingTrackbar.MaxValue = 10000;
            this.mnuPollingTrackbar.MinValue = 1000;
            this.mnuPollingTrackbar.Name = "mnuPollingTrackbar";
            this.mnuPollingTrackbar.Size = new System.Drawing.Size(400, 45);
            this.mnuPollingTrackbar.SmallChange = 10;
            this.mnuPollingTrackbar.Value = 1000;
            this.mnuPollingTrackbar.Scroll += new System.EventHandler(this.mnuPollingTrackbar_Scroll);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 499);
            this.Controls.Add(this.btnShowOtherPage);
            this.Controls.Add(this.pnlPlate);
            this.Controls.Add(this.grpSimulate);
            this.Controls.Add(this.grpCommands);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A65xx Keypad Programmer";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpCommands.ResumeLayout(false);
            this.grpCommands.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAltSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAltIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultIcon)).EndInit();
            this.grpSimulate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
