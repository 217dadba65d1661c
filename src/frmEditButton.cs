/*
 * Edits one PlateButton in a modal dialog: its main command list, an optional second list, and two
 * splash images. The caller sets button, currentPlate, currentPath and the flags before the form
 * is shown. Load builds the list columns and calls ShowButtonProperties, which sets the radio
 * buttons and calls BindCommands. Every add, delete, move or edit changes button.Commands or
 * button.ActiveCommands in place and then calls BindCommands to rebuild both ListViews from those
 * lists, so a row index is also the command's position in its list. While the button is Single,
 * ActiveCommands is kept as a copy of Commands, and child dialogs receive currentPath and IRFiles
 * and hand back their updated values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Plate3
{
    /// <summary>
    /// OK and Cancel both only close the form; every edit has already been written to the button
    /// object, and Cancel differs only in clearing the button reference first.
    /// </summary>
    public class frmEditButton : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private Panel panel1;
        private Button btnDoubleActionDown;
        private Button btnDoubleActionUp;
        private Button btnRemoveActive;
        private Button btnAddActive;
        private Button btnSingleActionDown;
        private Button btnSingleActionUp;
        private Button btnRemoveDefault;
        private Button btnAddDefault;
        private ListView LVDoubleEvents;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ListView LVSingleEvents;
        private ColumnHeader Col1;
        private ColumnHeader Col2;
        private ColumnHeader Col3;
        private RadioButton rdoDouble;
        private RadioButton rdoSingle;
        private Label lblAltSplash;
        private Label lblSplash;
        private PictureBox picAltSplash;
        private PictureBox picSplash;
        /// <summary>
        /// Plate whose IRFiles collection is handed to every frmAction and replaced by the one that
        /// dialog returns when a command is accepted.
        /// </summary>
        public Plate currentPlate { get; set; }
        /// <summary>
        /// Last folder used; passed into each child dialog and overwritten with the dialog's
        /// currentPath after an accepted change, so the next dialog starts from it.
        /// </summary>
        public string currentPath { get; set; }
        /// <summary>
        /// When true, ShowButtonProperties disables both radio buttons, so the action type cannot
        /// be changed here.
        /// </summary>
        public bool SingleActionOnly { get; set; }
        /// <summary>
        /// When true, the splash pictures and labels stay hidden, and the flag is passed to
        /// frmAction as HideSplashScreenCommand.
        /// </summary>
        public bool HideSplashScreens { get; set; }

        /// <summary>
        /// The button being edited; it must be set before Load because nearly every handler
        /// dereferences it. Cancel sets it to null.
        /// </summary>
        public PlateButton button { get; set; }

        private IContainer components = null;

        public frmEditButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer columns in both lists with fixed widths (Name 100, Type 53,
        /// Details 333). With splash screens hidden, the form shrinks by the picture box width of
        /// 80 pixels. lblAltSplash is not touched here because it starts hidden and the radio
        /// handlers keep it hidden under this flag.
        /// </summary>
        private void frmEditButton_Load(object sender, EventArgs e)
        {
            LVSingleEvents.Columns.Clear();
            LVSingleEvents.Columns.Add("Name", 100);
            LVSingleEvents.Columns.Add("Type", 53);
            LVSingleEvents.Columns.Add("Details", 333);

            LVDoubleEvents.Columns.Clear();
            LVDoubleEvents.Columns.Add("Name", 100);
            LVDoubleEvents.Columns.Add("Type", 53);
            LVDoubleEvents.Columns.Add("Details", 333);

            if (HideSplashScreens)
            {
                picSplash.Visible = false;
                picAltSplash.Visible = false;
                lblSplash.Visible = false;
                Width -= picSplash.Width;
            }

            // Runs last so that the columns and visibility are set before the lists are filled.
            ShowButtonProperties();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            button = null;
            Close();
        }

        /// <summary>
        /// Opens frmAction with no command so that it creates one; a null Command afterwards means
        /// nothing was accepted. In Single mode the new command is also appended to ActiveCommands
        /// so that it stays a copy of Commands.
        /// </summary>
        private void btnAddDefault_Click(object sender, EventArgs e)
        {
            frmAction oFrmAction = new frmAction()
            {
                Command = null,
                currentPath = currentPath,
                IRFiles = currentPlate.IRFiles,
                SplashScreen = button.SplashScreen,
                HideSplashScreenCommand = HideSplashScreens
            };
            oFrmAction.ShowDialog();

            if (oFrmAction.Command != null)
            {
                button.Commands.Add(oFrmAction.Command);
                if (button.ActionType == PlateButton.ButtonActionType.Single)
                {
                    button.ActiveCommands.Add(oFrmAction.Command);
                }
                currentPlate.IRFiles = oFrmAction.IRFiles;
                currentPath = oFrmAction.currentPath;

                // Accepting a splash command also makes its image the button's main splash screen.
                if (oFrmAction.Command is SplashCommand)
                {
                    button.SplashScreen = ((SplashCommand) oFrmAction.Command).Image;
                }

                // Selects the new last row; with 3 commands after the add, row 2 is selected.
                BindCommands(button, button.Commands.Count - 1, 0);
            }
        }

        /// <summary>
        /// Clears and refills both ListViews from the button, storing each command in its item's
        /// Tag so the double-click handlers can get it back. The selection indexes must be valid
        /// whenever their list is non-empty, and an empty list skips selection. The second list is
        /// filled only for Double buttons. A null button leaves both lists empty and the pictures
        /// unchanged.
        /// </summary>
        private void BindCommands(PlateButton button, int SelectedSingleIndex, int SelectedDoubleIndex)
        {
            LVSingleEvents.Items.Clear();
            LVDoubleEvents.Items.Clear();

            if (button != null)
            {
                foreach (IPlateCommand command in button.Commands)
                {
                    ListViewItem item = new ListViewItem()
                    {
                        Text = command.ActionName,
                        Tag = command
                    };
                    item.SubItems.Add(command.CommandType.ToString());
                    item.SubItems.Add(command.Description);
                    LVSingleEvents.Items.Add(item);
                }

                if (LVSingleEvents.Items.Count > 0)
                {
                    // FocusedItem is set before Selected because the SelectedIndexChanged handler
                    // decides the move buttons from the focused row.
                    LVSingleEvents.FocusedItem = LVSingleEvents.Items[SelectedSingleIndex];
                    LVSingleEvents.Items[SelectedSingleIndex].Selected = true;
                }

                if (button.ActionType == PlateButton.ButtonActionType.Double)
                {
                    foreach (IPlateCommand command in button.ActiveCommands)
                    {
                        ListViewItem item = new ListViewItem()
                        {
                            Text = command.ActionName,
                            Tag = command
                        };
                        item.SubItems.Add(command.CommandType.ToString());
                        item.SubItems.Add(command.Description);
                        LVDoubleEvents.Items.Add(item);
                    }

                    if (LVDoubleEvents.Items.Count > 0)
                    {
                        LVDoubleEvents.FocusedItem = LVDoubleEvents.Items[SelectedDoubleIndex];
                        LVDoubleEvents.Items[SelectedDoubleIndex].Selected = true;
                    }
                }

                picSplash.Image = button.SplashScreen;
                picAltSplash.Image = button.AltSplashScreen;
            }
        }

        /// <summary>
        /// The selected row index is the command's position in Commands. In Single mode
        /// ActiveCommands is rebuilt from Commands rather than having the same index removed.
        /// Selection then returns to row 0; if the last command was deleted, the list is empty and
        /// nothing is selected.
        /// </summary>
        private void btnRemoveDefault_Click(object sender, EventArgs e)
        {
            if (LVSingleEvents.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show("Are you sure?", "Delete this command?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                button.Commands.RemoveAt(LVSingleEvents.SelectedItems[0].Index);
                if (button.ActionType == PlateButton.ButtonActionType.Single)
                {
                    button.ActiveCommands.Clear();
                    button.ActiveCommands.AddRange(button.Commands);
                }
                BindCommands(button, 0, 0);
            }
        }

        /// <summary>
        /// Moves the focused command one place earlier and keeps it selected: a focused index of 2
        /// becomes 1, and BindCommands selects row 1. The top row cannot move.
        /// </summary>
        private void btnSingleActionUp_Click(object sender, EventArgs e)
        {
            if (LVSingleEvents.FocusedItem == null)
                return;

            int Index = LVSingleEvents.FocusedItem.Index;

            if (Index == 0)
                return;

            IPlateCommand Item = button.Commands[Index];

            button.Commands.RemoveAt(Index);
            button.Commands.Insert(Index - 1, Item);
            if (button.ActionType == PlateButton.ButtonActionType.Single)
            {
                button.ActiveCommands.Clear();
                button.ActiveCommands.AddRange(button.Commands);
            }

            BindCommands(button, Index - 1, 0);
        }

        /// <summary>
        /// Moves the focused command one place later; the last row cannot move, and a focused index
        /// of 1 becomes 2.
        /// </summary>
        private void btnSingleActionDown_Click(object sender, EventArgs e)
        {
            if (LVSingleEvents.FocusedItem == null)
                return;

            int Index = LVSingleEvents.FocusedItem.Index;

            if (Index == LVSingleEvents.Items.Count - 1)
                return;

            IPlateCommand Item = button.Commands[Index];

            button.Commands.RemoveAt(Index);
            button.Commands.Insert(Index + 1, Item);
            if (button.ActionType == PlateButton.ButtonActionType.Single)
            {
                button.ActiveCommands.Clear();
                button.ActiveCommands.AddRange(button.Commands);
            }

            BindCommands(button, Index + 1, 0);
        }

        /// <summary>
        /// Adds to the second list only, which is visible only for Double buttons; Commands is left
        /// unchanged. A splash command added here sets AltSplashScreen instead of SplashScreen.
        /// </summary>
        private void btnAddActive_Click(object sender, EventArgs e)
        {
            frmAction oFrmAction = new frmAction()
            {
                Command = null,
                IRFiles = currentPlate.IRFiles,
                currentPath = currentPath,
                SplashScreen = button.AltSplashScreen,
                HideSplashScreenCommand = HideSplashScreens
            };

            oFrmAction.ShowDialog();

            if (oFrmAction.Command != null)
            {
                button.ActiveCommands.Add(oFrmAction.Command);
                currentPlate.IRFiles = oFrmAction.IRFiles;
                currentPath = oFrmAction.currentPath;

                if (oFrmAction.Command is SplashCommand)
                {
                    button.AltSplashScreen = ((SplashCommand) oFrmAction.Command).Image;
                }

                BindCommands(button, 0, button.ActiveCommands.Count - 1);
            }
        }

        /// <summary>
        /// Deletes from ActiveCommands only; Commands is unaffected and both selections reset to
        /// row 0.
        /// </summary>
        private void btnRemoveActive_Click(object sender, EventArgs e)
        {
            if (LVDoubleEvents.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show("Are you sure?", "Delete this command?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                button.ActiveCommands.RemoveAt(LVDoubleEvents.SelectedItems[0].Index);
                BindCommands(button, 0, 0);
            }
        }

        /// <summary>
        /// Applies the same reordering as the main list to ActiveCommands; the main list's
        /// selection resets to row 0.
        /// </summary>
        private void btnDoubleActionUp_Click(object sender, EventArgs e)
        {
            if (LVDoubleEvents.FocusedItem == null)
                return;

            int Index = LVDoubleEvents.FocusedItem.Index;

            if (Index == 0)
                return;

            IPlateCommand Item = button.ActiveCommands[Index];

            button.ActiveCommands.RemoveAt(Index);
            button.ActiveCommands.Insert(Index - 1, Item);

            BindCommands(button, 0, Index - 1);
        }

        private void btnDoubleActionDown_Click(object sender, EventArgs e)
        {
            if (LVDoubleEvents.FocusedItem == null)
                return;

            int Index = LVDoubleEvents.FocusedItem.Index;

            if (Index == LVDoubleEvents.Items.Count - 1)
                return;

            IPlateCommand Item = button.ActiveCommands[Index];

            button.ActiveCommands.RemoveAt(Index);
            button.ActiveCommands.Insert(Index + 1, Item);

            BindCommands(button, 0, Index + 1);
        }

        /// <summary>
        /// Both radio handlers run the same code, and checking one radio unchecks the other, so
        /// each switch runs it twice with the same result. Switching to Single overwrites
        /// ActiveCommands with a copy of Commands, which discards any separate second list.
        /// Switching to Double keeps that copy as the starting second list.
        /// </summary>
        private void rdoSingle_CheckedChanged(object sender, EventArgs e)
        {
            LVDoubleEvents.Visible = rdoDouble.Checked;
            btnAddActive.Visible = rdoDouble.Checked;
            btnRemoveActive.Visible = rdoDouble.Checked;
            btnDoubleActionDown.Visible = rdoDouble.Checked;
            btnDoubleActionUp.Visible = rdoDouble.Checked;
            picAltSplash.Visible = rdoDouble.Checked && !HideSplashScreens;
            lblAltSplash.Visible = rdoDouble.Checked && !HideSplashScreens;
            // The action type is read from rdoSingle so that both handlers agree whichever one
            // fires first.
            button.ActionType = (rdoSingle.Checked ? PlateButton.ButtonActionType.Single : PlateButton.ButtonActionType.Double);

            if (button.ActionType == PlateButton.ButtonActionType.Single)
            {
                button.ActiveCommands.Clear();
                button.ActiveCommands.AddRange(button.Commands);
            }

            BindCommands(button, 0, 0);
        }

        /// <summary>
        /// Identical to rdoSingle_CheckedChanged, so the update runs whichever radio raises the
        /// event.
        /// </summary>
        private void rdoDouble_CheckedChanged(object sender, EventArgs e)
        {
            LVDoubleEvents.Visible = rdoDouble.Checked;
            btnAddActive.Visible = rdoDouble.Checked;
            btnRemoveActive.Visible = rdoDouble.Checked;
            btnDoubleActionDown.Visible = rdoDouble.Checked;
            btnDoubleActionUp.Visible = rdoDouble.Checked;
            picAltSplash.Visible = rdoDouble.Checked && !HideSplashScreens;
            lblAltSplash.Visible = rdoDouble.Checked && !HideSplashScreens;
            button.ActionType = (rdoSingle.Checked ? PlateButton.ButtonActionType.Single : PlateButton.ButtonActionType.Double);

            if (button.ActionType == PlateButton.ButtonActionType.Single)
            {
                button.ActiveCommands.Clear();
                button.ActiveCommands.AddRange(button.Commands);
            }

            BindCommands(button, 0, 0);
        }

        /// <summary>
        /// The edits are already on the button, so OK only closes the form and leaves button set.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens frmAction on the selected command and, if a command comes back, stores it at the
        /// same index in Commands, resyncing ActiveCommands in Single mode. Rebinding through
        /// ShowButtonProperties resets the selection to row 0.
        /// </summary>
        private void LVSingleEvents_DoubleClick(object sender, EventArgs e)
        {
            if (LVSingleEvents.SelectedItems.Count > 0)
            {
                frmAction oFrmAction = new frmAction()
                {
                    currentPath = currentPath,
                    IRFiles = currentPlate.IRFiles,
                    Command = (IPlateCommand) LVSingleEvents.SelectedItems[0].Tag,
                    SplashScreen = button.SplashScreen,
                    HideSplashScreenCommand = HideSplashScreens
                };

                oFrmAction.ShowDialog();

                if (oFrmAction.Command != null)
                {
                    button.Commands[LVSingleEvents.SelectedItems[0].Index] = oFrmAction.Command;
                    if (button.ActionType == PlateButton.ButtonActionType.Single)
                    {
                        button.ActiveCommands.Clear();
                        button.ActiveCommands.AddRange(button.Commands);
                    }
                    currentPlate.IRFiles = oFrmAction.IRFiles;
                    currentPath = oFrmAction.currentPath;

                    if (oFrmAction.Command is SplashCommand)
                    {
                        button.SplashScreen = ((SplashCommand) oFrmAction.Command).Image;
                    }

                    ShowButtonProperties();
                }
            }
        }

        /// <summary>
        /// Setting the radios can raise their CheckedChanged handlers, which set ActionType and the
        /// second list's visibility and then rebind. The designer starts with Single checked, so on
        /// load this happens only for a Double button. The radios are disabled when
        /// button.ChangePage or SingleActionOnly is true.
        /// </summary>
        private void ShowButtonProperties()
        {
            if (button != null)
            {
                rdoSingle.Checked = (button.ActionType == PlateButton.ButtonActionType.Single);
                rdoDouble.Checked = (button.ActionType == PlateButton.ButtonActionType.Double);
                rdoSingle.Enabled = !button.ChangePage && !SingleActionOnly;
                rdoDouble.Enabled = !button.ChangePage && !SingleActionOnly;

                picSplash.Image = button.SplashScreen;
                picAltSplash.Image = button.AltSplashScreen;
            }

            // Runs even for a null button so that both lists are cleared.
            BindCommands(button, 0, 0);
        }

        /// <summary>
        /// Enables only the moves that the focused row allows. With 3 rows, row 0 gets Down, row 2
        /// gets Up and row 1 gets both; a single row, or no focus, gets neither.
        /// </summary>
        private void LVSingleEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSingleActionDown.Enabled = false;
            btnSingleActionUp.Enabled = false;

            if (LVSingleEvents.FocusedItem != null)
            {
                if (LVSingleEvents.Items.Count == 1)
                    return;

                int Index = LVSingleEvents.FocusedItem.Index;

                if (Index == 0)
                {
                    btnSingleActionDown.Enabled = true;
                }
                else if (Index == LVSingleEvents.Items.Count - 1)
                {
                    btnSingleActionUp.Enabled = true;
                }
                else
                {
                    btnSingleActionUp.Enabled = true;
                    btnSingleActionDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same move-button rules to the second list.
        /// </summary>
        private void LVDoubleEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDoubleActionDown.Enabled = false;
            btnDoubleActionUp.Enabled = false;

            if (LVDoubleEvents.FocusedItem != null)
            {
                if (LVDoubleEvents.Items.Count == 1)
                    return;

                int Index = LVDoubleEvents.FocusedItem.Index;

                if (Index == 0)
                {
                    btnDoubleActionDown.Enabled = true;
                }
                else if (Index == LVDoubleEvents.Items.Count - 1)
                {
                    btnDoubleActionUp.Enabled = true;
                }
                else
                {
                    btnDoubleActionUp.Enabled = true;
                    btnDoubleActionDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens frmScreenSaver on the current main splash image. Only a DialogResult of OK stores
        /// the returned image and folder and refreshes the picture.
        /// </summary>
        private void picSplash_Click(object sender, EventArgs e)
        {
            frmScreenSaver oScreenSaver = new frmScreenSaver()
            {
                currentPath = currentPath,
                ScreenSaver = button.SplashScreen,
                Text = "Splash Screen"
            };
            oScreenSaver.ShowDialog();

            if (oScreenSaver.DialogResult == DialogResult.OK)
            {
                button.SplashScreen = oScreenSaver.ScreenSaver;
                currentPath = oScreenSaver.currentPath;
                picSplash.Image = button.SplashScreen;
            }
        }

        /// <summary>
        /// Does the same for AltSplashScreen, using the same window title.
        /// </summary>
        private void picAltSplash_Click(object sender, EventArgs e)
        {
            frmScreenSaver oScreenSaver = new frmScreenSaver()
            {
                currentPath = currentPath,
                ScreenSaver = button.AltSplashScreen,
                Text = "Splash Screen"
            };
            oScreenSaver.ShowDialog();

            if (oScreenSaver.DialogResult == DialogResult.OK)
            {
                button.AltSplashScreen = oScreenSaver.ScreenSaver;
                currentPath = oScreenSaver.currentPath;
                picAltSplash.Image = button.AltSplashScreen;
            }
        }

        /// <summary>
        /// Replaces the selected command in ActiveCommands by row index; a splash command returned
        /// here sets AltSplashScreen.
        /// </summary>
        private void LVDoubleEvents_DoubleClick(object sender, EventArgs e)
        {
            if (LVDoubleEvents.SelectedItems.Count > 0)
            {
                frmAction oFrmAction = new frmAction()
                {
                    currentPath = currentPath,
                    IRFiles = currentPlate.IRFiles,
                    Command = (IPlateCommand) LVDoubleEvents.SelectedItems[0].Tag,
                    SplashScreen = button.AltSplashScreen,
                    HideSplashScreenCommand = HideSplashScreens
                };

                oFrmAction.ShowDialog();

                if (oFrmAction.Command != null)
                {
                    button.ActiveCommands[LVDoubleEvents.SelectedItems[0].Index] = oFrmAction.Command;
                    currentPlate.IRFiles = oFrmAction.IRFiles;
                    currentPath = oFrmAction.currentPath;

                    if (oFrmAction.Command is SplashCommand)
                    {
                        button.AltSplashScreen = ((SplashCommand) oFrmAction.Command).Image;
                    }

                    ShowButtonProperties();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The second-list controls and the alternate splash picture
        /// and label start hidden, and Single starts checked. The move buttons start disabled until
        /// a row is focused, and the column widths set here are replaced in frmEditButton_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditButton));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.panel1 = new Panel();
            this.lblAltSplash = new Label();
            this.lblSplash = new Label();
            this.picAltSplash = new PictureBox();
            this.picSplash = new PictureBox();
            this.btnDoubleActionDown = new Button();
            this.btnDoubleActionUp = new Button();
            this.btnRemoveActive = new Button();
            this.btnAddActive = new Button();
            this.btnSingleActionDown = new Button();
            this.btnSingleActionUp = new Button();
            this.btnRemoveDefault = new Button();
            this.btnAddDefault = new Button();
            this.LVDoubleEvents = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.LVSingleEvents = new ListView();
            this.Col1 = new ColumnHeader();
            this.Col2 = new ColumnHeader();
            this.Col3 = new ColumnHeader();
            this.rdoDouble = new RadioButton();
            this.rdoSingle = new RadioButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.picAltSplash)).BeginInit();
            ((ISupportInitialize)(this.picSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(389, 413);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(202, 413);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblAltSplash);
            this.panel1.Controls.Add(this.lblSplash);
            this.panel1.Controls.Add(this.picAltSplash);
            this.panel1.Controls.Add(this.picSplash);
            this.panel1.Controls.Add(this.btnDoubleActionDown);
            this.panel1.Controls.Add(this.btnDoubleActionUp);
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
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(628, 382);
            this.panel1.TabIndex = 9;
            // 
            // lblAltSplash
            // 
            this.lblAltSplash.AutoSize = true;
            this.lblAltSplash.Location = new Point(536, 323);
            this.lblAltSplash.Name = "lblAltSplash";
            this.lblAltSplash.Size = new Size(76, 13);
            this.lblAltSplash.TabIndex = 26;
            this.lblAltSplash.Text = "Splash Screen";
            this.lblAltSplash.Visible = false;
            // 
            // lblSplash
            // 
            this.lblSplash.AutoSize = true;
            this.lblSplash.Location = new Point(536, 148);
            this.lblSplash.Name = "lblSplash";
            this.lblSplash.Size = new Size(76, 13);
            this.lblSplash.TabIndex = 25;
            this.lblSplash.Text = "Splash Screen";
            // 
            // picAltSplash
            // 
            this.picAltSplash.BorderStyle = BorderStyle.FixedSingle;
            this.picAltSplash.Location = new Point(535, 214);
            this.picAltSplash.Name = "picAltSplash";
            this.picAltSplash.Size = new Size(80, 106);
            this.picAltSplash.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAltSplash.TabIndex = 24;
            this.picAltSplash.TabStop = false;
            this.picAltSplash.Visible = false;
            this.picAltSplash.Click += new EventHandler(this.picAltSplash_Click);
            // 
            // picSplash
            // 
            this.picSplash.BorderStyle = BorderStyle.FixedSingle;
            this.picSplash.Location = new Point(535, 40);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new Size(80, 106);
            this.picSplash.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSplash.TabIndex = 23;
            this.picSplash.TabStop = false;
            this.picSplash.Click += new EventHandler(this.picSplash_Click);
            // 
            // btnDoubleActionDown
            // 
            this.btnDoubleActionDown.Enabled = false;
            this.btnDoubleActionDown.Image = ((Image)(resources.GetObject("btnDoubleActionDown.Image")));
            this.btnDoubleActionDown.Location = new Point(432, 342);
            this.btnDoubleActionDown.Name = "btnDoubleActionDown";
            this.btnDoubleActionDown.Size = new Size(36, 23);
            this.btnDoubleActionDown.TabIndex = 17;
            this.btnDoubleActionDown.UseVisualStyleBackColor = true;
            this.btnDoubleActionDown.Visible = false;
            this.btnDoubleActionDown.Click += new EventHandler(this.btnDoubleActionDown_Click);
            // 
            // btnDoubleActionUp
            // 
            this.btnDoubleActionUp.Enabled = false;
            this.btnDoubleActionUp.Image = ((Image)(resources.GetObject("btnDoubleActionUp.Image")));
            this.btnDoubleActionUp.Location = new Point(390, 342);
            this.btnDoubleActionUp.Name = "btnDoubleActionUp";
            this.btnDoubleActionUp.Size = new Size(36, 23);
            this.btnDoubleActionUp.TabIndex = 16;
            this.btnDoubleActionUp.UseVisualStyleBackColor = true;
            this.btnDoubleActionUp.Visible = false;
            this.btnDoubleActionUp.Click += new EventHandler(this.btnDoubleActionUp_Click);
            // 
            // btnRemoveActive
            // 
            this.btnRemoveActive.Location = new Point(280, 342);
            this.btnRemoveActive.Name = "btnRemoveActive";
            this.btnRemoveActive.Size = new Size(60, 23);
            this.btnRemoveActive.TabIndex = 11;
            this.btnRemoveActive.Text = "Delete";
            this.btnRemoveActive.UseVisualStyleBackColor = true;
            this.btnRemoveActive.Visible = false;
            this.btnRemoveActive.Click += new EventHandler(this.btnRemoveActive_Click);
            // 
            // btnAddActive
            // 
            this.btnAddActive.Location = new Point(214, 342);
            this.btnAddActive.Name = "btnAddActive";
            this.btnAddActive.Size = new Size(60, 23);
            this.btnAddActive.TabIndex = 10;
            this.btnAddActive.Text = "Add";
            this.btnAddActive.UseVisualStyleBackColor = true;
            this.btnAddActive.Visible = false;
            this.btnAddActive.Click += new EventHandler(this.btnAddActive_Click);
            // 
            // btnSingleActionDown
            // 
            this.btnSingleActionDown.Enabled = false;
            this.btnSingleActionDown.Image = ((Image)(resources.GetObject("btnSingleActionDown.Image")));
            this.btnSingleActionDown.Location = new Point(432, 168);
            this.btnSingleActionDown.Name = "btnSingleActionDown";
            this.btnSingleActionDown.Size = new Size(36, 23);
            this.btnSingleActionDown.TabIndex = 9;
            this.btnSingleActionDown.UseVisualStyleBackColor = true;
            this.btnSingleActionDown.Click += new EventHandler(this.btnSingleActionDown_Click);
            // 
            // btnSingleActionUp
            // 
            this.btnSingleActionUp.Enabled = false;
            this.btnSingleActionUp.Image = ((Image)(resources.GetObject("btnSingleActionUp.Image")));
            this.btnSingleActionUp.Location = new Point(390, 168);
            this.btnSingleActionUp.Name = "btnSingleActionUp";
            this.btnSingleActionUp.Size = new Size(36, 23);
            this.btnSingleActionUp.TabIndex = 8;
            this.btnSingleActionUp.UseVisualStyleBackColor = true;
            this.btnSingleActionUp.Click += new EventHandler(this.btnSingleActionUp_Click);
            // 
            // btnRemoveDefault
            // 
            this.btnRemoveDefault.Location = new Point(280, 170);
            this.btnRemoveDefault.Name = "btnRemoveDefault";
            this.btnRemoveDefault.Size = new Size(60, 23);
            this.btnRemoveDefault.TabIndex = 7;
            this.btnRemoveDefault.Text = "Delete";
            this.btnRemoveDefault.UseVisualStyleBackColor = true;
            this.btnRemoveDefault.Click += new EventHandler(this.btnRemoveDefault_Click);
            // 
            // btnAddDefault
            // 
            this.btnAddDefault.Location = new Point(214, 170);
            this.btnAddDefault.Name = "btnAddDefault";
            this.btnAddDefault.Size = new Size(60, 23);
            this.btnAddDefault.TabIndex = 6;
            this.btnAddDefault.Text = "Add";
            this.btnAddDefault.UseVisualStyleBackColor = true;
            this.btnAddDefault.Click += new EventHandler(this.btnAddDefault_Click);
            // 
            // LVDoubleEvents
            // 
            this.LVDoubleEvents.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3});
            this.LVDoubleEvents.FullRowSelect = true;
            this.LVDoubleEvents.HideSelection = false;
            this.LVDoubleEvents.Location = new Point(16, 214);
            this.LVDoubleEvents.Name = "LVDoubleEvents";
            this.LVDoubleEvents.Size = new Size(513, 122);
            this.LVDoubleEvents.TabIndex = 5;
            this.LVDoubleEvents.UseCompatibleStateImageBehavior = false;
            this.LVDoubleEvents.View = View.Details;
            this.LVDoubleEvents.Visible = false;
            this.LVDoubleEvents.SelectedIndexChanged += new EventHandler(this.LVDoubleEvents_SelectedIndexChanged);
            this.LVDoubleEvents.DoubleClick += new EventHandler(this.LVDoubleEvents_DoubleClick);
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
            this.columnHeader3.Width = 333;
            // 
            // LVSingleEvents
            // 
            this.LVSingleEvents.Columns.AddRange(new ColumnHeader[] {
                this.Col1,
                this.Col2,
                this.Col3});
            this.LVSingleEvents.FullRowSelect = true;
            this.LVSingleEvents.HideSelection = false;
            this.LVSingleEvents.Location = new Point(16, 40);
            this.LVSingleEvents.Name = "LVSingleEvents";
            this.LVSingleEvents.Size = new Size(513, 122);
            this.LVSingleEvents.TabIndex = 4;
            this.LVSingleEvents.UseCompatibleStateImageBehavior = false;
            this.LVSingleEvents.View = View.Details;
            this.LVSingleEvents.SelectedIndexChanged += new EventHandler(this.LVSingleEvents_SelectedIndexChanged);
            this.LVSingleEvents.DoubleClick += new EventHandler(this.LVSingleEvents_DoubleClick);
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
            this.Col3.Width = 227;
            // 
            // rdoDouble
            // 
            this.rdoDouble.AutoSize = true;
            this.rdoDouble.Location = new Point(376, 19);
            this.rdoDouble.Name = "rdoDouble";
            this.rdoDouble.Size = new Size(92, 17);
            this.rdoDouble.TabIndex = 3;
            this.rdoDouble.Text = "Double Action";
            this.rdoDouble.UseVisualStyleBackColor = true;
            this.rdoDouble.CheckedChanged += new EventHandler(this.rdoDouble_CheckedChanged);
            // 
            // rdoSingle
            // 
            this.rdoSingle.AutoSize = true;
            this.rdoSingle.Checked = true;
            this.rdoSingle.Location = new Point(253, 19);
            this.rdoSingle.Name = "rdoSingle";
            this.rdoSingle.Size = new Size(87, 17);
            this.rdoSingle.TabIndex = 2;
            this.rdoSingle.TabStop = true;
            this.rdoSingle.Text = "Single Action";
            this.rdoSingle.UseVisualStyleBackColor = true;
            this.rdoSingle.CheckedChanged += new EventHandler(this.rdoSingle_CheckedChanged);
            // 
            // frmEditButton
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(654, 448);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditButton";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Button";
            this.Load += new EventHandler(this.frmEditButton_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.picAltSplash)).EndInit();
            ((ISupportInitialize)(this.picSplash)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
