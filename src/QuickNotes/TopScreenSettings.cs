/*
 * Implements the settings dialog for the Main notes window. Load copies values from
 * Settings.Default, SettingsManager and StartUpProject into the controls on three tabs. The edge
 * buttons move and resize the Main window at once through UpdateFormLocation. Apply writes the
 * form, reminder and content fields back, runs SaveFieldsData twice (once inside
 * ApplyFormSettings), and then closes. The Main instance given to the constructor is the shared
 * state behind every LoadFormDesign, PinForm and UnPinForm call here, so those paths need that
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuickNotes.Helper;

namespace QuickNotes
{
    public class TopScreenSettings : Form
    {
        /// <summary>
        /// The window that this dialog moves, resizes, pins and redraws. Only the constructor that
        /// takes a Main sets it.
        /// </summary>
        Main MainForm;
        /// <summary>
        /// Builds the controls only and leaves MainForm unset.
        /// </summary>
        public TopScreenSettings()
        {
            InitializeComponent();
        }

        public TopScreenSettings(Main main)
        {
            InitializeComponent();
            this.MainForm = main;
        }

        /// <summary>
        /// ReminderSettingsLoad runs last, so its SettingsManager value replaces the song path that
        /// LoadFieldsData copied from Settings.Default.
        /// </summary>
        private void TopScreenSettings_Load(object sender, EventArgs e)
        {
            FormSettingsLoad();
            LoadFieldsData();
            ReminderSettingsLoad();
        }

        private void FormSettingsLoad()
        {
            // The size boxes accept 0 to 10000 and the start position box 0 to 2000. A stored value
            // outside that range makes the assignment throw.
            nudFormWidth.Value = Settings.Default.FormWidth;
            nudFormHeight.Value = Settings.Default.FormHeight;
            nudFormStartPos.Value = Settings.Default.FormStartPos;
            // The checkbox shows what StartUpProject reports, not a stored setting.
            cbStartUp.Checked = new StartUpProject().GetProjectState();
            // The current edge's button is disabled and greyed so it cannot be chosen again.
            // ToLower lets "Left" match "left". An unknown value leaves all four buttons enabled
            // and keeps their designer colors.
            switch (SettingsManager.FormLocation.ToLower())
            {
                case "left":
                    btnFormToLeft.Enabled = false;
                    ChangeButtonColor(btnFormToLeft);
                    break;
                case "right":
                    btnFormToRight.Enabled = false;
                    ChangeButtonColor(btnFormToRight);
                    break;
                case "top":
                    btnFormToTop.Enabled = false;
                    ChangeButtonColor(btnFormToTop);
                    break;
                case "bottom":
                    btnFormToBottom.Enabled = false;
                    ChangeButtonColor(btnFormToBottom);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Persists the size boxes and content path, then registers or removes startup from the
        /// checkbox. SaveFieldsData saves and redraws again. Casting to int is exact because the
        /// boxes use no decimal places.
        /// </summary>
        private void ApplyFormSettings()
        {
            Settings.Default.FormWidth = (int)nudFormWidth.Value;
            Settings.Default.FormHeight = (int)nudFormHeight.Value;
            Settings.Default.FormStartPos = (int)nudFormStartPos.Value;
            Settings.Default.FilePath = txtContentPath.Text;
            Settings.Default.Save();
            if (cbStartUp.Checked)
            {
                new StartUpProject().MakeStartUpProject();
            }
            else
            {
                new StartUpProject().StopStartUpProject();
            }
            SaveFieldsData();
            MainForm.LoadFormDesign();
        }

        /// <summary>
        /// The path comes from the read-only box that only btnChangeSong_Click fills.
        /// </summary>
        private void ApplyReminderSettings()
        {
            SettingsManager.ReminderSong = txtReminderSongPath.Text;
            Settings.Default.Save();
        }
         
        #region Form Location Settings Stuff

        private void btnFormToTop_Click(object sender, EventArgs e)
        {
            UpdateFormLocation("top");
        }


        private void btnFormToLeft_Click(object sender, EventArgs e)
        {
            UpdateFormLocation("left");
        }

        private void btnFormToRight_Click(object sender, EventArgs e)
        {
            UpdateFormLocation("right");
        }

        private void btnFormToBottom_Click(object sender, EventArgs e)
        {
            UpdateFormLocation("bottom");
        }


        /// <summary>
        /// Every button is reset to white first, so only the chosen one stays gray.
        /// </summary>
        private void ChangeButtonColor(Button btn)
        {
            btnFormToBottom.BackColor = Color.White;
            btnFormToLeft.BackColor = Color.White;
            btnFormToRight.BackColor = Color.White;
            btnFormToTop.BackColor = Color.White;
            btn.BackColor = Color.Gray;
        }

        /// <summary>
        /// Stores the edge, re-enables all four buttons, then sizes and places MainForm from the
        /// value read back from SettingsManager.FormLocation. Example on a 1920 by 1080 screen:
        /// "right" gives 200 by 1080 at (1720, FormStartPos), and "top" gives 1920 by 200 at
        /// (FormStartPos, 0). These changes act before Apply, and Close does not undo them.
        /// </summary>
        private void UpdateFormLocation(string location)
        {
            SettingsManager.FormLocation = location;
            btnFormToBottom.Enabled = true;
            btnFormToTop.Enabled = true;
            btnFormToRight.Enabled = true;
            btnFormToLeft.Enabled = true;
            // Stays 0 by 0 unless a case below replaces it.
            Size sizeToResize = new Size();
            switch (SettingsManager.FormLocation.ToLower())
            {
                case "left":
                    btnFormToLeft.Enabled = false;
                    ChangeButtonColor(btnFormToLeft);
                    sizeToResize = new Size(200, Screen.PrimaryScreen.Bounds.Height);
                    MainForm.Location = new Point(0, SettingsManager.FormStartPos);
                    MainForm.PinForm();
                    break;
                case "right":
                    btnFormToRight.Enabled = false;
                    ChangeButtonColor(btnFormToRight);
                    // Overrides the gray that ChangeButtonColor just set.
                    btnFormToRight.BackColor = Color.DarkGray;
                    sizeToResize = new Size(200, Screen.PrimaryScreen.Bounds.Height);
                    // Subtracting the 200-pixel width puts the window flush with the right edge.
                    MainForm.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 200, SettingsManager.FormStartPos);
                    break;
                case "top":
                    btnFormToTop.Enabled = false;
                    ChangeButtonColor(btnFormToTop);
                    sizeToResize = new Size(Screen.PrimaryScreen.Bounds.Width, 200);
                    MainForm.Location = new Point(SettingsManager.FormStartPos, 0);
                    break;
                case "bottom":
                    btnFormToBottom.Enabled = false;
                    ChangeButtonColor(btnFormToBottom);
                    sizeToResize = new Size(Screen.PrimaryScreen.Bounds.Width, 200);
                    // Subtracting the 200-pixel height puts the window flush with the bottom edge.
                    MainForm.Location = new Point(SettingsManager.FormStartPos, Screen.PrimaryScreen.Bounds.Height - 200);
                    break;
                default:
                    break;
            }
            // The window stays pinned until TopScreenSettings_FormClosing calls UnPinForm.
            MainForm.PinForm();
            MainForm.Size = sizeToResize;
            SettingsManager.FormWidth = sizeToResize.Width;
            SettingsManager.FormHeight = sizeToResize.Height;
            // The boxes are updated too because ApplyFormSettings reads them back into
            // Settings.Default. Without this, Apply would restore the old size. They accept 0 to
            // 10000, so that a wide screen's width fits.
            nudFormHeight.Value = sizeToResize.Height;
            nudFormWidth.Value = sizeToResize.Width;
        }
        #endregion
         
        #region Content Settings Stuff

        private void ContentSettingsLoad()
        {
            LoadFieldsData();
        }

        /// <summary>
        /// Each color combo gets its own list from a separate GetColors call. That way the two
        /// boxes do not share one currency manager and keep their selections apart. DisplayMember
        /// "Name" shows family names, so the stored family name can be matched through Text.
        /// </summary>
        protected void LoadFieldsData()
        {
            cmbRtbBackgroundColor.DataSource = GetColors();
            cmbRtbFontColor.DataSource = GetColors();
            cmbRtbFontFamily.DataSource = FontFamily.Families;
            cmbRtbFontFamily.DisplayMember = "Name";

            cmbRtbBackgroundColor.Text = Settings.Default.RtbBackgroundColor;
            cmbRtbFontColor.Text = Settings.Default.RtbFontColor;
            nupRtbFontSize.Value = Settings.Default.RtbFontSize;
            cmbRtbFontFamily.Text = Settings.Default.RtbFontFamily;
            txtContentPath.Text = Settings.Default.FilePath;
            txtReminderSongPath.Text = Settings.Default.ReminderSong;
        }

        /// <summary>
        /// The hidden rtbTestColor is a probe: each color name is tried on it before the font color
        /// is stored. colorCheck stays true only until the background trial succeeds. An exception
        /// before that point shows the background message, and any later one (even from Save or
        /// LoadFormDesign) shows the font message. The background name is written to
        /// Settings.Default before its trial. Save is skipped whenever anything throws.
        /// </summary>
        protected void SaveFieldsData()
        {
            bool colorCheck = true;
            try
            {
                Settings.Default.RtbBackgroundColor = cmbRtbBackgroundColor.Text;
                rtbTestColor.BackColor = Color.FromName(cmbRtbBackgroundColor.Text);
                colorCheck = false;
                rtbTestColor.ForeColor = Color.FromName(cmbRtbFontColor.Text);
                Settings.Default.RtbFontColor = cmbRtbFontColor.Text;
                Settings.Default.RtbFontSize = (int)nupRtbFontSize.Value;
                Settings.Default.RtbFontFamily = cmbRtbFontFamily.Text;
                Settings.Default.FilePath = txtContentPath.Text;
                Settings.Default.Save();
                MainForm.LoadFormDesign();
            }
            catch
            {
                if (colorCheck)
                {
                    MessageBox.Show("Selected Background Color Not Available.. Try again!!");
                }
                else
                {
                    MessageBox.Show("Selected Font Color Not Available.. Try again!!");
                }

            }
        }

        /// <summary>
        /// Keeps the KnownColor names whose value is greater than Transparent. This drops
        /// Transparent and the system colors declared before it.
        /// </summary>
        private List<string> GetColors()
        {
            List<string> listOfColors = new List<string>();
            string[] colors = Enum.GetNames(typeof(KnownColor));
            foreach (string str in colors)
            {
                KnownColor currentKnownColor = (KnownColor)Enum.Parse(typeof(KnownColor), str);
                if (currentKnownColor > KnownColor.Transparent)
                    listOfColors.Add(str);
            }

            return listOfColors;
        }

        /// <summary>
        /// The dialog opens in the current file's folder only when that file exists. Cancel leaves
        /// the box unchanged, and nothing is saved until Apply.
        /// </summary>
        private void btnBrowseContentPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (System.IO.File.Exists(txtContentPath.Text))
            {
                ofd.InitialDirectory = System.IO.Path.GetDirectoryName(txtContentPath.Text);
            }
            ofd.Filter = "Text files (*.txt)|*.txt";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtContentPath.Text = ofd.FileName;
            }
        }
        #endregion

        #region Reminder Settings Stuff

        /// <summary>
        /// Same pattern as the content browser, limited to .mp3. The path box is read-only, so this
        /// is the only way to change it.
        /// </summary>
        private void btnChangeSong_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (System.IO.File.Exists(txtReminderSongPath.Text))
            {
                ofd.InitialDirectory = System.IO.Path.GetDirectoryName(txtReminderSongPath.Text);
            }
            ofd.Filter = "MP3 files (*.mp3)|*.mp3";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtReminderSongPath.Text = ofd.FileName;
            }
        }

        private void ReminderSettingsLoad()
        {
            txtReminderSongPath.Text = SettingsManager.ReminderSong;
        }
        #endregion

        #region BottomPanel Actions
        /// <summary>
        /// Applies All the Settings in the Form.
        /// 
        /// -Close the form.
        /// -Save the Settings. (for each tab.)
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {            
            // Runs form settings, then reminder settings, then the content fields again. Close
            // then raises FormClosing, which unpins MainForm.
            ApplyFormSettings();
            ApplyReminderSettings();
            SaveFieldsData();
            this.Close();
        }

        /// <summary>
        /// Closes without writing the fields. Edge moves already made through UpdateFormLocation
        /// stay in effect.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        /// <summary>
        /// Runs on every way of closing, including the title bar. It pairs with the PinForm calls
        /// in UpdateFormLocation.
        /// </summary>
        private void TopScreenSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            MainForm.UnPinForm();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the click handlers plus the Load and FormClosing events.
        /// Renaming a handler means changing its hookup here. TopMost keeps the dialog above
        /// ordinary windows while the Main window is pinned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopScreenSettings));
            this.tbcSettings = new System.Windows.Forms.TabControl();
            this.tpFormSettings = new System.Windows.Forms.TabPage();
            this.gbFormLocation = new System.Windows.Forms.GroupBox();
            this.btnFormToRight = new System.Windows.Forms.Button();
            this.btnFormToBottom = new System.Windows.Forms.Button();
            this.btnFormToLeft = new System.Windows.Forms.Button();
            this.btnFormToTop = new System.Windows.Forms.Button();
            this.gbFormSize = new System.Windows.Forms.GroupBox();
            this.nudFormHeight = new System.Windows.Forms.NumericUpDown();
            this.nudFormWidth = new System.Windows.Forms.NumericUpDown();
            this.lblFormWidth = new System.Windows.Forms.Label();
            this.lblFormHeight = new System.Windows.Forms.Label();
            this.cbStartUp = new System.Windows.Forms.CheckBox();
            this.tbpContentSettings = new System.Windows.Forms.TabPage();
            this.gbRtbSettings = new System.Windows.Forms.GroupBox();
            this.btnBrowseContentPath = new System.Windows.Forms.Button();
            this.lblTextContentPath = new System.Windows.Forms.Label();
            this.txtContentPath = new System.Windows.Forms.TextBox();
            this.cmbRtbFontFamily = new System.Windows.Forms.ComboBox();
            this.lblRtbFontFamily = new System.Windows.Forms.Label();
            this.nupRtbFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblRtbFontSize = new System.Windows.Forms.Label();
            this.cmbRtbBackgroundColor = new System.Windows.Forms.ComboBox();
            this.cmbRtbFontColor = new System.Windows.Forms.ComboBox();
            this.lblBackground = new System.Windows.Forms.Label();
            this.lblFontColor = new System.Windows.Forms.Label();
            this.rtbTestColor = new System.Windows.Forms.RichTextBox();
            this.tbpReminderSettings = new System.Windows.Forms.TabPage();
            this.txtReminderSongPath = new System.Windows.Forms.TextBox();
            this.lblSongPath = new System.Windows.Forms.Label();
            this.btnChangeSong = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.cd = new System.Windows.Forms.ColorDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblFormStartPos = new System.Windows.Forms.Label();
            this.nudFormStartPos = new System.Windows.Forms.NumericUpDown();
            this.tbcSettings.SuspendLayout();
            this.tpFormSettings.SuspendLayout();
            this.gbFormLocation.SuspendLayout();
            this.gbFormSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormWidth)).BeginInit();
            this.tbpContentSettings.SuspendLayout();
            this.gbRtbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupRtbFontSize)).BeginInit();
            this.tbpReminderSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormStartPos)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcSettings
            // 
            this.tbcSettings.Controls.Add(this.tpFormSettings);
            this.tbcSettings.Controls.Add(this.tbpContentSettings);
            this.tbcSettings.Controls.Add(this.tbpReminderSettings);
            this.tbcSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbcSettings.Location = new System.Drawing.Point(0, 0);
            this.tbcSettings.Multiline = true;
            this.tbcSettings.Name = "tbcSettings";
            this.tbcSettings.SelectedIndex = 0;
            this.tbcSettings.Size = new System.Drawing.Size(354, 213);
            this.tbcSettings.TabIndex = 0;
            // 
            // tpFormSettings
            // 
            this.tpFormSettings.Controls.Add(this.gbFormLocation);
            this.tpFormSettings.Controls.Add(this.gbFormSize);
            this.tpFormSettings.Controls.Add(this.cbStartUp);
            this.tpFormSettings.Location = new System.Drawing.Point(4, 22);
            this.tpFormSettings.Name = "tpFormSettings";
            this.tpFormSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpFormSettings.Size = new System.Drawing.Size(346, 187);
            this.tpFormSettings.TabIndex = 0;
            this.tpFormSettings.Text = "Form";
            this.tpFormSettings.UseVisualStyleBackColor = true;
            // 
            // gbFormLocation
            // 
            this.gbFormLocation.Controls.Add(this.btnFormToRight);
            this.gbFormLocation.Controls.Add(this.btnFormToBottom);
            this.gbFormLocation.Controls.Add(this.btnFormToLeft);
            this.gbFormLocation.Controls.Add(this.btnFormToTop);
            this.gbFormLocation.Location = new System.Drawing.Point(203, 6);
            this.gbFormLocation.Name = "gbFormLocation";
            this.gbFormLocation.Size = new System.Drawing.Size(141, 122);
            this.gbFormLocation.TabIndex = 24;
            this.gbFormLocation.TabStop = false;
            this.gbFormLocation.Text = "Quick Notes Location";
            // 
            // btnFormToRight
            // 
            this.btnFormToRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFormToRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormToRight.Location = new System.Drawing.Point(114, 20);
            this.btnFormToRight.Name = "btnFormToRight";
            this.btnFormToRight.Size = new System.Drawing.Size(20, 87);
            this.btnFormToRight.TabIndex = 4;
            this.btnFormToRight.Text = "RIGHT";
            this.btnFormToRight.UseVisualStyleBackColor = true;
            this.btnFormToRight.Click += new System.EventHandler(this.btnFormToRight_Click);
            // 
            // btnFormToBottom
            // 
            this.btnFormToBottom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFormToBottom.Location = new System.Drawing.Point(35, 84);
            this.btnFormToBottom.Name = "btnFormToBottom";
            this.btnFormToBottom.Size = new System.Drawing.Size(71, 23);
            this.btnFormToBottom.TabIndex = 3;
            this.btnFormToBottom.Text = "BOTTOM";
            this.btnFormToBottom.UseVisualStyleBackColor = true;
            this.btnFormToBottom.Click += new System.EventHandler(this.btnFormToBottom_Click);
            // 
            // btnFormToLeft
            // 
            this.btnFormToLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFormToLeft.Location = new System.Drawing.Point(6, 20);
            this.btnFormToLeft.Name = "btnFormToLeft";
            this.btnFormToLeft.Size = new System.Drawing.Size(20, 87);
            this.btnFormToLeft.TabIndex = 2;
            this.btnFormToLeft.Text = "LEFT";
            this.btnFormToLeft.UseVisualStyleBackColor = true;
            this.btnFormToLeft.Click += new System.EventHandler(this.btnFormToLeft_Click);
            // 
            // btnFormToTop
            // 
            this.btnFormToTop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFormToTop.Location = new System.Drawing.Point(35, 20);
            this.btnFormToTop.Name = "btnFormToTop";
            this.btnFormToTop.Size = new System.Drawing.Size(71, 23);
            this.btnFormToTop.TabIndex = 0;
            this.btnFormToTop.Text = "TOP";
            this.btnFormToTop.UseVisualStyleBackColor = true;
            this.btnFormToTop.Click += new System.EventHandler(this.btnFormToTop_Click);
            // 
            // gbFormSize
            // 
            this.gbFormSize.Controls.Add(this.nudFormStartPos);
            this.gbFormSize.Controls.Add(this.lblFormStartPos);
            this.gbFormSize.Controls.Add(this.nudFormHeight);
            this.gbFormSize.Controls.Add(this.nudFormWidth);
            this.gbFormSize.Controls.Add(this.lblFormWidth);
            this.gbFormSize.Controls.Add(this.lblFormHeight);
            this.gbFormSize.Location = new System.Drawing.Point(5, 6);
            this.gbFormSize.Name = "gbFormSize";
            this.gbFormSize.Size = new System.Drawing.Size(192, 122);
            this.gbFormSize.TabIndex = 20;
            this.gbFormSize.TabStop = false;
            this.gbFormSize.Text = "Quick Notes Window Size";
            // 
            // nudFormHeight
            // 
            this.nudFormHeight.Location = new System.Drawing.Point(84, 52);
            this.nudFormHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudFormHeight.Name = "nudFormHeight";
            this.nudFormHeight.Size = new System.Drawing.Size(93, 20);
            this.nudFormHeight.TabIndex = 6;
            // 
            // nudFormWidth
            // 
            this.nudFormWidth.Location = new System.Drawing.Point(84, 26);
            this.nudFormWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudFormWidth.Name = "nudFormWidth";
            this.nudFormWidth.Size = new System.Drawing.Size(93, 20);
            this.nudFormWidth.TabIndex = 5;
            // 
            // lblFormWidth
            // 
            this.lblFormWidth.AutoSize = true;
            this.lblFormWidth.Location = new System.Drawing.Point(12, 28);
            this.lblFormWidth.Name = "lblFormWidth";
            this.lblFormWidth.Size = new System.Drawing.Size(38, 13);
            this.lblFormWidth.TabIndex = 4;
            this.lblFormWidth.Text = "Width:";
            // 
            // lblFormHeight
            // 
            this.lblFormHeight.AutoSize = true;
            this.lblFormHeight.Location = new System.Drawing.Point(12, 54);
            this.lblFormHeight.Name = "lblFormHeight";
            this.lblFormHeight.Size = new System.Drawing.Size(41, 13);
            this.lblFormHeight.TabIndex = 1;
            this.lblFormHeight.Text = "Height:";
            // 
            // cbStartUp
            // 
            this.cbStartUp.AutoSize = true;
            this.cbStartUp.Location = new System.Drawing.Point(5, 134);
            this.cbStartUp.Name = "cbStartUp";
            this.cbStartUp.Size = new System.Drawing.Size(209, 17);
            this.cbStartUp.TabIndex = 23;
            this.cbStartUp.Text = "Start Quick Notes on Windows Startup";
            this.cbStartUp.UseVisualStyleBackColor = true;
            // 
            // tbpContentSettings
            // 
            this.tbpContentSettings.Controls.Add(this.gbRtbSettings);
            this.tbpContentSettings.Controls.Add(this.rtbTestColor);
            this.tbpContentSettings.Location = new System.Drawing.Point(4, 22);
            this.tbpContentSettings.Name = "tbpContentSettings";
            this.tbpContentSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbpContentSettings.Size = new System.Drawing.Size(346, 187);
            this.tbpContentSettings.TabIndex = 1;
            this.tbpContentSettings.Text = "Content";
            this.tbpContentSettings.UseVisualStyleBackColor = true;
            // 
            // gbRtbSettings
            // 
            this.gbRtbSettings.Controls.Add(this.btnBrowseContentPath);
            this.gbRtbSettings.Controls.Add(this.lblTextContentPath);
            this.gbRtbSettings.Controls.Add(this.txtContentPath);
            this.gbRtbSettings.Controls.Add(this.cmbRtbFontFamily);
            this.gbRtbSettings.Controls.Add(this.lblRtbFontFamily);
            this.gbRtbSettings.Controls.Add(this.nupRtbFontSize);
            this.gbRtbSettings.Controls.Add(this.lblRtbFontSize);
            this.gbRtbSettings.Controls.Add(this.cmbRtbBackgroundColor);
            this.gbRtbSettings.Controls.Add(this.cmbRtbFontColor);
            this.gbRtbSettings.Controls.Add(this.lblBackground);
            this.gbRtbSettings.Controls.Add(this.lblFontColor);
            this.gbRtbSettings.Location = new System.Drawing.Point(8, 2);
            this.gbRtbSettings.Name = "gbRtbSettings";
            this.gbRtbSettings.Size = new System.Drawing.Size(331, 179);
            this.gbRtbSettings.TabIndex = 17;
            this.gbRtbSettings.TabStop = false;
            // 
            // btnBrowseContentPath
            // 
            this.btnBrowseContentPath.Location = new System.Drawing.Point(261, 151);
            this.btnBrowseContentPath.Name = "btnBrowseContentPath";
            this.btnBrowseContentPath.Size = new System.Drawing.Size(64, 23);
            this.btnBrowseContentPath.TabIndex = 21;
            this.btnBrowseContentPath.Text = "Browse";
            this.btnBrowseContentPath.UseVisualStyleBackColor = true;
            this.btnBrowseContentPath.Click += new System.EventHandler(this.btnBrowseContentPath_Click);
            // 
            // lblTextContentPath
            // 
            this.lblTextContentPath.AutoSize = true;
            this.lblTextContentPath.Location = new System.Drawing.Point(11, 136);
            this.lblTextContentPath.Name = "lblTextContentPath";
            this.lblTextContentPath.Size = new System.Drawing.Size(96, 13);
            this.lblTextContentPath.TabIndex = 19;
            this.lblTextContentPath.Text = "Text Content Path:";
            // 
            // txtContentPath
            // 
            this.txtContentPath.Location = new System.Drawing.Point(14, 153);
            this.txtContentPath.Name = "txtContentPath";
            this.txtContentPath.Size = new System.Drawing.Size(242, 20);
            this.txtContentPath.TabIndex = 18;
            // 
            // cmbRtbFontFamily
            // 
            this.cmbRtbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtbFontFamily.FormattingEnabled = true;
            this.cmbRtbFontFamily.Location = new System.Drawing.Point(169, 93);
            this.cmbRtbFontFamily.Name = "cmbRtbFontFamily";
            this.cmbRtbFontFamily.Size = new System.Drawing.Size(121, 21);
            this.cmbRtbFontFamily.TabIndex = 17;
            // 
            // lblRtbFontFamily
            // 
            this.lblRtbFontFamily.AutoSize = true;
            this.lblRtbFontFamily.Location = new System.Drawing.Point(83, 96);
            this.lblRtbFontFamily.Name = "lblRtbFontFamily";
            this.lblRtbFontFamily.Size = new System.Drawing.Size(63, 13);
            this.lblRtbFontFamily.TabIndex = 16;
            this.lblRtbFontFamily.Text = "Font Family:";
            // 
            // nupRtbFontSize
            // 
            this.nupRtbFontSize.Location = new System.Drawing.Point(169, 67);
            this.nupRtbFontSize.Maximum = new decimal(new int[] {
            1316134912,
            2328,
            0,
            0});
            this.nupRtbFontSize.Name = "nupRtbFontSize";
            this.nupRtbFontSize.Size = new System.Drawing.Size(120, 20);
            this.nupRtbFontSize.TabIndex = 15;
            // 
            // lblRtbFontSize
            // 
            this.lblRtbFontSize.AutoSize = true;
            this.lblRtbFontSize.Location = new System.Drawing.Point(92, 69);
            this.lblRtbFontSize.Name = "lblRtbFontSize";
            this.lblRtbFontSize.Size = new System.Drawing.Size(54, 13);
            this.lblRtbFontSize.TabIndex = 14;
            this.lblRtbFontSize.Text = "Font Size:";
            // 
            // cmbRtbBackgroundColor
            // 
            this.cmbRtbBackgroundColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtbBackgroundColor.FormattingEnabled = true;
            this.cmbRtbBackgroundColor.Location = new System.Drawing.Point(168, 13);
            this.cmbRtbBackgroundColor.Name = "cmbRtbBackgroundColor";
            this.cmbRtbBackgroundColor.Size = new System.Drawing.Size(121, 21);
            this.cmbRtbBackgroundColor.TabIndex = 13;
            // 
            // cmbRtbFontColor
            // 
            this.cmbRtbFontColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtbFontColor.FormattingEnabled = true;
            this.cmbRtbFontColor.Location = new System.Drawing.Point(168, 40);
            this.cmbRtbFontColor.Name = "cmbRtbFontColor";
            this.cmbRtbFontColor.Size = new System.Drawing.Size(121, 21);
            this.cmbRtbFontColor.TabIndex = 12;
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Location = new System.Drawing.Point(11, 16);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(135, 13);
            this.lblBackground.TabIndex = 4;
            this.lblBackground.Text = "Content Background Color:";
            // 
            // lblFontColor
            // 
            this.lblFontColor.AutoSize = true;
            this.lblFontColor.Location = new System.Drawing.Point(88, 43);
            this.lblFontColor.Name = "lblFontColor";
            this.lblFontColor.Size = new System.Drawing.Size(58, 13);
            this.lblFontColor.TabIndex = 1;
            this.lblFontColor.Text = "Font Color:";
            // 
            // rtbTestColor
            // 
            this.rtbTestColor.Location = new System.Drawing.Point(87, 60);
            this.rtbTestColor.Name = "rtbTestColor";
            this.rtbTestColor.Size = new System.Drawing.Size(25, 31);
            this.rtbTestColor.TabIndex = 19;
            this.rtbTestColor.Text = "";
            this.rtbTestColor.Visible = false;
            // 
            // tbpReminderSettings
            // 
            this.tbpReminderSettings.Controls.Add(this.txtReminderSongPath);
            this.tbpReminderSettings.Controls.Add(this.lblSongPath);
            this.tbpReminderSettings.Controls.Add(this.btnChangeSong);
            this.tbpReminderSettings.Location = new System.Drawing.Point(4, 22);
            this.tbpReminderSettings.Name = "tbpReminderSettings";
            this.tbpReminderSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbpReminderSettings.Size = new System.Drawing.Size(346, 187);
            this.tbpReminderSettings.TabIndex = 2;
            this.tbpReminderSettings.Text = "Reminder";
            this.tbpReminderSettings.UseVisualStyleBackColor = true;
            // 
            // txtReminderSongPath
            // 
            this.txtReminderSongPath.Location = new System.Drawing.Point(11, 36);
            this.txtReminderSongPath.Multiline = true;
            this.txtReminderSongPath.Name = "txtReminderSongPath";
            this.txtReminderSongPath.ReadOnly = true;
            this.txtReminderSongPath.Size = new System.Drawing.Size(256, 22);
            this.txtReminderSongPath.TabIndex = 22;
            // 
            // lblSongPath
            // 
            this.lblSongPath.AutoSize = true;
            this.lblSongPath.Location = new System.Drawing.Point(8, 20);
            this.lblSongPath.Name = "lblSongPath";
            this.lblSongPath.Size = new System.Drawing.Size(229, 13);
            this.lblSongPath.TabIndex = 19;
            this.lblSongPath.Text = "Change the path of the tune for your reminders:";
            // 
            // btnChangeSong
            // 
            this.btnChangeSong.Location = new System.Drawing.Point(273, 36);
            this.btnChangeSong.Name = "btnChangeSong";
            this.btnChangeSong.Size = new System.Drawing.Size(69, 23);
            this.btnChangeSong.TabIndex = 20;
            this.btnChangeSong.Text = "Browse";
            this.btnChangeSong.UseVisualStyleBackColor = true;
            this.btnChangeSong.Click += new System.EventHandler(this.btnChangeSong_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnApply.Location = new System.Drawing.Point(2, 219);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(269, 30);
            this.btnApply.TabIndex = 21;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cd
            // 
            this.cd.AnyColor = true;
            this.cd.SolidColorOnly = true;
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.Location = new System.Drawing.Point(274, 219);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFormStartPos
            // 
            this.lblFormStartPos.AutoSize = true;
            this.lblFormStartPos.Location = new System.Drawing.Point(12, 79);
            this.lblFormStartPos.Name = "lblFormStartPos";
            this.lblFormStartPos.Size = new System.Drawing.Size(72, 13);
            this.lblFormStartPos.TabIndex = 7;
            this.lblFormStartPos.Text = "Start Position:";
            // 
            // nudFormStartPos
            // 
            this.nudFormStartPos.Location = new System.Drawing.Point(84, 77);
            this.nudFormStartPos.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudFormStartPos.Name = "nudFormStartPos";
            this.nudFormStartPos.Size = new System.Drawing.Size(93, 20);
            this.nudFormStartPos.TabIndex = 8;
            // 
            // TopScreenSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 254);
            this.Controls.Add(this.tbcSettings);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TopScreenSettings";
            this.Text = "Quick Notes - Settings";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TopScreenSettings_FormClosing);
            this.Load += new System.EventHandler(this.TopScreenSettings_Load);
            this.tbcSettings.ResumeLayout(false);
            this.tpFormSettings.ResumeLayout(false);
            this.tpFormSettings.PerformLayout();
            this.gbFormLocation.ResumeLayout(false);
            this.gbFormSize.ResumeLayout(false);
            this.gbFormSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormWidth)).EndInit();
            this.tbpContentSettings.ResumeLayout(false);
            this.gbRtbSettings.ResumeLayout(false);
            this.gbRtbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupRtbFontSize)).EndInit();
            this.tbpReminderSettings.ResumeLayout(false);
            this.tbpReminderSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFormStartPos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tbcSettings;
        private System.Windows.Forms.TabPage tpFormSettings;
        private System.Windows.Forms.TabPage tbpContentSettings;
        private System.Windows.Forms.GroupBox gbFormSize;
        private System.Windows.Forms.NumericUpDown nudFormHeight;
        private System.Windows.Forms.NumericUpDown nudFormWidth;
        private System.Windows.Forms.Label lblFormWidth;
        private System.Windows.Forms.Label lblFormHeight;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.CheckBox cbStartUp;
        private System.Windows.Forms.GroupBox gbRtbSettings;
        private System.Windows.Forms.ComboBox cmbRtbFontFamily;
        private System.Windows.Forms.Label lblRtbFontFamily;
        private System.Windows.Forms.NumericUpDown nupRtbFontSize;
        private System.Windows.Forms.Label lblRtbFontSize;
        private System.Windows.Forms.ComboBox cmbRtbBackgroundColor;
        private System.Windows.Forms.ComboBox cmbRtbFontColor;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Label lblFontColor;
        private System.Windows.Forms.RichTextBox rtbTestColor;
        private System.Windows.Forms.ColorDialog cd;
        private System.Windows.Forms.TabPage tbpReminderSettings;
        private System.Windows.Forms.TextBox txtReminderSongPath;
        private System.Windows.Forms.Label lblSongPath;
        private System.Windows.Forms.Button btnChangeSong;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox gbFormLocation;
        private System.Windows.Forms.Button btnFormToRight;
        private System.Windows.Forms.Button btnFormToBottom;
        private System.Windows.Forms.Button btnFormToLeft;
        private System.Windows.Forms.Button btnFormToTop;
        private System.Windows.Forms.Button btnBrowseContentPath;
        private System.Windows.Forms.Label lblTextContentPath;
        private System.Windows.Forms.TextBox txtContentPath;
        private System.Windows.Forms.NumericUpDown nudFormStartPos;
        private System.Windows.Forms.Label lblFormStartPos;
        #endregion
    }
}
