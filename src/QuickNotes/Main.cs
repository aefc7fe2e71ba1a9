/*
 * Shows a notes box, a reminders grid and a music player in one window that settings size and
 * place against a screen edge. The constructor points Playlist.player at this form's player
 * control, which PlayMusic and the music buttons then use. LoadFormDesign reads the notes from the
 * file that notesPath names, and SaveNotes writes them back, both on each reload and on closing.
 * The reminders DataTable is bound to the grid once, changed by the Reminder helpers from the
 * buttons, and checked by the timer every minute. Activation goes through RegistrationFunctions,
 * and the window title shows the result.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WMPLib;

namespace QuickNotes
{
    /// <summary>
    /// The Quick Notes window: the notes, docked to a screen edge, with the reminders and the music
    /// folder beside them.
    /// </summary>
    public class Main : Form
    {
        /// <summary>
        /// The grid shows this table and the button handlers change its rows by table index, so the
        /// table must stay the one bound in Main_Load.
        /// </summary>
        DataTable reminders = new DataTable("Reminders");
        /// <summary>
        /// Handed to Reminder.PlaySound whenever a timer tick finds due reminders.
        /// </summary>
        PlayMusic playMusic = new PlayMusic();
        RegistrationFunctions registration = new RegistrationFunctions();
        /// <summary>
        /// The file whose text the notes box shows, and so where the notes are written back.
        /// </summary>
        string notesPath;

        public Main()
        {
            InitializeComponent();
            // InitializeComponent creates the player first, so it has to run before this; nothing
            // that plays or queues music can be used until this assignment.
            Playlist.player = player;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            LoadFormDesign();
            try
            {
                // Binds the table that InitReminderDataTable returns, so the grid and the
                // reminders field show the same rows.
                dgvReminders.DataSource = Reminder.InitReminderDataTable(reminders);
            }
            catch (Exception ex)
            {
                // The reminders are neither checked nor changed, so their file stays as it is.
                tmrReminder.Stop();
                // Disabling the tab also disables the Add, Update and Delete buttons on it, so
                // nothing can write to a table that failed to load.
                tpReminders.Enabled = false;
                MessageBox.Show("The reminders could not be read from " + Settings.Default.ReminderXmlPath + ": " + ex.Message);
            }
            // Runs after the reminders so the title is set even when they fail.
            ShowActivationState();
        }

        /// <summary>
        /// Applies the saved settings: size, edge, the notes' colours and font, and the notes file.
        /// The notes shown so far are written back to their file first.
        /// </summary>
        public void LoadFormDesign()
        {
            // This has to come before notesPath changes below, so that notes shown from a.txt are
            // saved to a.txt even when the settings now name b.txt; on the first call notesPath is
            // still null and nothing is written.
            SaveNotes();
            this.Size = new Size(Settings.Default.FormWidth, Settings.Default.FormHeight);
            // The match ignores case, so "Right" and "right" both work; any other value leaves the
            // window where it is.
            switch (SettingsManager.FormLocation.ToLower())
            {
                case "left":
                    this.Location = new Point(0, SettingsManager.FormStartPos);
                    break;
                case "right":
                    // Pins the right edge to the screen's right edge, for example 1920 - 200 =
                    // 1720 on a 1920-pixel screen with a 200-pixel form.
                    this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width, SettingsManager.FormStartPos);
                    break;
                case "top":
                    this.Location = new Point(SettingsManager.FormStartPos, 0);
                    break;
                case "bottom":
                    this.Location = new Point(SettingsManager.FormStartPos, Screen.PrimaryScreen.Bounds.Height - this.Height);
                    break;
                default:
                    break;
            }
            rtbNotes.BackColor = Color.FromName(Settings.Default.RtbBackgroundColor);
            rtbNotes.ForeColor = Color.FromName(Settings.Default.RtbFontColor);
            notesPath = Settings.Default.FilePath;
            // A file that does not exist gives an empty notes box, and the next SaveNotes creates
            // that file.
            rtbNotes.Text = File.Exists(notesPath) ? File.ReadAllText(notesPath) : string.Empty;
            try
            {
                rtbNotes.Font = new Font(Settings.Default.RtbFontFamily, Settings.Default.RtbFontSize);
            }
            catch
            {
                // A font that can't be made, such as size 0, is not kept: the notes keep the font
                // they have, and the error goes on to the caller (SaveFieldsData reports it).
                Settings.Default.RtbFontSize = (int)rtbNotes.Font.Size;
                // Saved here because the exception is rethrown, so no later Save in the caller can
                // be counted on; the cast drops any fraction, so 9.75 is stored as 9.
                Settings.Default.Save();
                throw;
            }
        }

        private void SaveNotes()
        {
            if (notesPath != null)
            {
                // Overwrites the whole file with the box's current text.
                File.WriteAllText(notesPath, rtbNotes.Text);
            }
        }

        /// <summary>
        /// Keeps the window shown in front of others while the settings dialog moves it.
        /// </summary>
        public void PinForm()
        {
            this.TopMost = true;
        }

        public void UnPinForm()
        {
            this.TopMost = false;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the notes back on every close, including closes from the system.
            SaveNotes();
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            // Shown without blocking, so this form keeps working while the settings window is
            // open.
            new TopScreenSettings(this).Show();
        }

        #region Activation

        private void mnuActivate_Click(object sender, EventArgs e)
        {
            string key = Interaction.InputBox("Enter your activation key:", "Activate Quick Notes");
            // InputBox gives an empty string both for Cancel and for an empty entry, and both end
            // here without any message.
            if (key.Length == 0)
            {
                return;
            }
            if (registration.ActivateProduct(key))
            {
                // Saving only after success means a refused key leaves the saved settings as they
                // were.
                Settings.Default.Save();
                MessageBox.Show("Quick Notes is activated. Thank you!");
            }
            else
            {
                MessageBox.Show("The activation key was refused.");
            }
            // The title is refreshed whatever the result.
            ShowActivationState();
        }

        private void ShowActivationState()
        {
            this.Text = registration.IsProductActivated() ? "Quick Notes" : "Quick Notes (not activated)";
        }
        #endregion

        #region Reminders

        /// <summary>
        /// The selected row's index in the reminders table, which the grid may show sorted; -1 when
        /// no row is selected.
        /// </summary>
        private int SelectedReminderIndex()
        {
            if (dgvReminders.CurrentRow == null)
            {
                return -1;
            }
            // The current row is mapped back through its DataRowView to the row in the table, so a
            // sorted grid still gives the right table index: if the grid shows table row 2 first,
            // the first grid row gives 2, not 0.
            return reminders.Rows.IndexOf(((DataRowView)dgvReminders.CurrentRow.DataBoundItem).Row);
        }

        private void btnAddReminder_Click(object sender, EventArgs e)
        {
            Reminder.AddNewReminder(dtpReminderDate.Value, dtpReminderTime.Value, txtReminder.Text, reminders);
        }

        private void btnUpdateReminder_Click(object sender, EventArgs e)
        {
            int rowIndex = SelectedReminderIndex();
            // Update and Delete do nothing when no row is selected.
            if (rowIndex >= 0)
            {
                Reminder.UpdateReminder(dtpReminderDate.Value, dtpReminderTime.Value, txtReminder.Text, reminders, rowIndex);
            }
        }

        private void btnDeleteReminder_Click(object sender, EventArgs e)
        {
            int rowIndex = SelectedReminderIndex();
            if (rowIndex >= 0)
            {
                Reminder.DeleteReminder(reminders, rowIndex);
            }
        }

        /// <summary>
        /// Runs once a minute: plays the tune and shows the reminders that are due this minute.
        /// </summary>
        private void tmrReminder_Tick(object sender, EventArgs e)
        {
            DataTable due = Reminder.CheckReminders(reminders);
            // When nothing is due, no sound plays and no box is shown.
            if (due.Rows.Count > 0)
            {
                Reminder.PlaySound(playMusic);
                string text = string.Empty;
                foreach (DataRow dr in due.Rows)
                {
                    // Each due row adds its fourth column and a line break, so two due reminders
                    // give one box with two lines.
                    text += dr[3] + Environment.NewLine;
                }
                MessageBox.Show(text, "Quick Notes - Reminder");
            }
        }
        #endregion

        #region Music

        private void btnBrowseMusicFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtMusicFolder.Text = fbd.SelectedPath;
            }
        }

        private void btnQueueFolder_Click(object sender, EventArgs e)
        {
            try
            {
                Playlist.CreatePlaylist(player.currentPlaylist, txtMusicFolder.Text);
            }
            catch (Exception ex)
            {
                // The list below is still rebuilt after an error, so it shows whatever the
                // playlist holds.
                MessageBox.Show(ex.Message);
            }
            lstSongs.Items.Clear();
            foreach (IWMPMedia media in Playlist.GetMediaListFromPlaylist(player.currentPlaylist))
            {
                // The list holds each item's sourceURL, the same string btnMoveSong_Click later
                // looks up in the playlist.
                lstSongs.Items.Add(media.sourceURL);
            }
        }

        private void btnMoveSong_Click(object sender, EventArgs e)
        {
            if (lstSongs.SelectedItem == null)
            {
                return;
            }
            string folder = txtMusicFolder.Text;
            // Appends the separator only when it is missing, so "C:\Music" and "C:\Music\" both
            // reach MoveMediaToFolder as "C:\Music\".
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                folder += Path.DirectorySeparatorChar;
            }
            try
            {
                // The selected item is a sourceURL string put there by btnQueueFolder_Click.
                Playlist.MoveMediaToFolder(Playlist.FindMediaInPlaylist((string)lstSongs.SelectedItem), folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The reminder timer belongs to components, so disposing components disposes the timer and
        /// stops its ticks.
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
        /// The timer is created enabled with a 60000 ms interval, so it ticks once a minute from
        /// the start, and Main_Load stops it only when the reminders can't be read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tpNotes = new System.Windows.Forms.TabPage();
            this.rtbNotes = new System.Windows.Forms.RichTextBox();
            this.tpReminders = new System.Windows.Forms.TabPage();
            this.dgvReminders = new System.Windows.Forms.DataGridView();
            this.flpReminderInput = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpReminderDate = new System.Windows.Forms.DateTimePicker();
            this.dtpReminderTime = new System.Windows.Forms.DateTimePicker();
            this.txtReminder = new System.Windows.Forms.TextBox();
            this.btnAddReminder = new System.Windows.Forms.Button();
            this.btnUpdateReminder = new System.Windows.Forms.Button();
            this.btnDeleteReminder = new System.Windows.Forms.Button();
            this.tpMusic = new System.Windows.Forms.TabPage();
            this.lstSongs = new System.Windows.Forms.ListBox();
            this.flpMusic = new System.Windows.Forms.FlowLayoutPanel();
            this.txtMusicFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseMusicFolder = new System.Windows.Forms.Button();
            this.btnQueueFolder = new System.Windows.Forms.Button();
            this.btnMoveSong = new System.Windows.Forms.Button();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.tmrReminder = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tpNotes.SuspendLayout();
            this.tpReminders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminders)).BeginInit();
            this.flpReminderInput.SuspendLayout();
            this.tpMusic.SuspendLayout();
            this.flpMusic.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings,
            this.mnuActivate});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(200, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(61, 20);
            this.mnuSettings.Text = "Settings";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuActivate
            // 
            this.mnuActivate.Name = "mnuActivate";
            this.mnuActivate.Size = new System.Drawing.Size(62, 20);
            this.mnuActivate.Text = "Activate";
            this.mnuActivate.Click += new System.EventHandler(this.mnuActivate_Click);
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tpNotes);
            this.tbcMain.Controls.Add(this.tpReminders);
            this.tbcMain.Controls.Add(this.tpMusic);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 24);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(200, 576);
            this.tbcMain.TabIndex = 1;
            // 
            // tpNotes
            // 
            this.tpNotes.Controls.Add(this.rtbNotes);
            this.tpNotes.Name = "tpNotes";
            this.tpNotes.Text = "Notes";
            this.tpNotes.UseVisualStyleBackColor = true;
            // 
            // rtbNotes
            // 
            this.rtbNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.TabIndex = 0;
            this.rtbNotes.Text = "";
            // 
            // tpReminders
            // 
            this.tpReminders.Controls.Add(this.dgvReminders);
            this.tpReminders.Controls.Add(this.flpReminderInput);
            this.tpReminders.Name = "tpReminders";
            this.tpReminders.Text = "Reminders";
            this.tpReminders.UseVisualStyleBackColor = true;
            // 
            // dgvReminders
            // 
            this.dgvReminders.AllowUserToAddRows = false;
            this.dgvReminders.AllowUserToDeleteRows = false;
            this.dgvReminders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReminders.MultiSelect = false;
            this.dgvReminders.Name = "dgvReminders";
            this.dgvReminders.ReadOnly = true;
            this.dgvReminders.RowHeadersVisible = false;
            this.dgvReminders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReminders.TabIndex = 0;
            // 
            // flpReminderInput
            // 
            this.flpReminderInput.AutoSize = true;
            this.flpReminderInput.Controls.Add(this.dtpReminderDate);
            this.flpReminderInput.Controls.Add(this.dtpReminderTime);
            this.flpReminderInput.Controls.Add(this.txtReminder);
            this.flpReminderInput.Controls.Add(this.btnAddReminder);
            this.flpReminderInput.Controls.Add(this.btnUpdateReminder);
            this.flpReminderInput.Controls.Add(this.btnDeleteReminder);
            this.flpReminderInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpReminderInput.Name = "flpReminderInput";
            this.flpReminderInput.TabIndex = 1;
            // 
            // dtpReminderDate
            // 
            this.dtpReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReminderDate.Name = "dtpReminderDate";
            this.dtpReminderDate.Size = new System.Drawing.Size(90, 20);
            this.dtpReminderDate.TabIndex = 0;
            // 
            // dtpReminderTime
            // 
            this.dtpReminderTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpReminderTime.Name = "dtpReminderTime";
            this.dtpReminderTime.ShowUpDown = true;
            this.dtpReminderTime.Size = new System.Drawing.Size(90, 20);
            this.dtpReminderTime.TabIndex = 1;
            // 
            // txtReminder
            // 
            this.txtReminder.Name = "txtReminder";
            this.txtReminder.Size = new System.Drawing.Size(186, 20);
            this.txtReminder.TabIndex = 2;
            // 
            // btnAddReminder
            // 
            this.btnAddReminder.Name = "btnAddReminder";
            this.btnAddReminder.Size = new System.Drawing.Size(56, 23);
            this.btnAddReminder.TabIndex = 3;
            this.btnAddReminder.Text = "Add";
            this.btnAddReminder.UseVisualStyleBackColor = true;
            this.btnAddReminder.Click += new System.EventHandler(this.btnAddReminder_Click);
            // 
            // btnUpdateReminder
            // 
            this.btnUpdateReminder.Name = "btnUpdateReminder";
            this.btnUpdateReminder.Size = new System.Drawing.Size(56, 23);
            this.btnUpdateReminder.TabIndex = 4;
            this.btnUpdateReminder.Text = "Update";
            this.btnUpdateReminder.UseVisualStyleBackColor = true;
            this.btnUpdateReminder.Click += new System.EventHandler(this.btnUpdateReminder_Click);
            // 
            // btnDeleteReminder
            // 
            this.btnDeleteReminder.Name = "btnDeleteReminder";
            this.btnDeleteReminder.Size = new System.Drawing.Size(56, 23);
            this.btnDeleteReminder.TabIndex = 5;
            this.btnDeleteReminder.Text = "Delete";
            this.btnDeleteReminder.UseVisualStyleBackColor = true;
            this.btnDeleteReminder.Click += new System.EventHandler(this.btnDeleteReminder_Click);
            // 
            // tpMusic
            // 
            this.tpMusic.Controls.Add(this.lstSongs);
            this.tpMusic.Controls.Add(this.flpMusic);
            this.tpMusic.Controls.Add(this.player);
            this.tpMusic.Name = "tpMusic";
            this.tpMusic.Text = "Music";
            this.tpMusic.UseVisualStyleBackColor = true;
            // 
            // lstSongs
            // 
            this.lstSongs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSongs.Name = "lstSongs";
            this.lstSongs.TabIndex = 1;
            // 
            // flpMusic
            // 
            this.flpMusic.AutoSize = true;
            this.flpMusic.Controls.Add(this.txtMusicFolder);
            this.flpMusic.Controls.Add(this.btnBrowseMusicFolder);
            this.flpMusic.Controls.Add(this.btnQueueFolder);
            this.flpMusic.Controls.Add(this.btnMoveSong);
            this.flpMusic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpMusic.Name = "flpMusic";
            this.flpMusic.TabIndex = 2;
            // 
            // txtMusicFolder
            // 
            this.txtMusicFolder.Name = "txtMusicFolder";
            this.txtMusicFolder.Size = new System.Drawing.Size(186, 20);
            this.txtMusicFolder.TabIndex = 0;
            // 
            // btnBrowseMusicFolder
            // 
            this.btnBrowseMusicFolder.Name = "btnBrowseMusicFolder";
            this.btnBrowseMusicFolder.Size = new System.Drawing.Size(64, 23);
            this.btnBrowseMusicFolder.TabIndex = 1;
            this.btnBrowseMusicFolder.Text = "Browse";
            this.btnBrowseMusicFolder.UseVisualStyleBackColor = true;
            this.btnBrowseMusicFolder.Click += new System.EventHandler(this.btnBrowseMusicFolder_Click);
            // 
            // btnQueueFolder
            // 
            this.btnQueueFolder.Name = "btnQueueFolder";
            this.btnQueueFolder.Size = new System.Drawing.Size(90, 23);
            this.btnQueueFolder.TabIndex = 2;
            this.btnQueueFolder.Text = "Queue Folder";
            this.btnQueueFolder.UseVisualStyleBackColor = true;
            this.btnQueueFolder.Click += new System.EventHandler(this.btnQueueFolder_Click);
            // 
            // btnMoveSong
            // 
            this.btnMoveSong.Name = "btnMoveSong";
            this.btnMoveSong.Size = new System.Drawing.Size(90, 23);
            this.btnMoveSong.TabIndex = 3;
            this.btnMoveSong.Text = "Move To Folder";
            this.btnMoveSong.UseVisualStyleBackColor = true;
            this.btnMoveSong.Click += new System.EventHandler(this.btnMoveSong_Click);
            // 
            // player
            // 
            this.player.Dock = System.Windows.Forms.DockStyle.Top;
            this.player.Name = "player";
            this.player.Size = new System.Drawing.Size(192, 40);
            this.player.TabIndex = 0;
            // 
            // tmrReminder
            // 
            this.tmrReminder.Enabled = true;
            this.tmrReminder.Interval = 60000;
            this.tmrReminder.Tick += new System.EventHandler(this.tmrReminder_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 600);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Quick Notes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tbcMain.ResumeLayout(false);
            this.tpNotes.ResumeLayout(false);
            this.tpReminders.ResumeLayout(false);
            this.tpReminders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminders)).EndInit();
            this.flpReminderInput.ResumeLayout(false);
            this.flpReminderInput.PerformLayout();
            this.tpMusic.ResumeLayout(false);
            this.tpMusic.PerformLayout();
            this.flpMusic.ResumeLayout(false);
            this.flpMusic.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuActivate;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tpNotes;
        private System.Windows.Forms.RichTextBox rtbNotes;
        private System.Windows.Forms.TabPage tpReminders;
        private System.Windows.Forms.DataGridView dgvReminders;
        private System.Windows.Forms.FlowLayoutPanel flpReminderInput;
        private System.Windows.Forms.DateTimePicker dtpReminderDate;
        private System.Windows.Forms.DateTimePicker dtpReminderTime;
        private System.Windows.Forms.TextBox txtReminder;
        private System.Windows.Forms.Button btnAddReminder;
        private System.Windows.Forms.Button btnUpdateReminder;
        private System.Windows.Forms.Button btnDeleteReminder;
        private System.Windows.Forms.TabPage tpMusic;
        private System.Windows.Forms.ListBox lstSongs;
        private System.Windows.Forms.FlowLayoutPanel flpMusic;
        private System.Windows.Forms.TextBox txtMusicFolder;
        private System.Windows.Forms.Button btnBrowseMusicFolder;
        private System.Windows.Forms.Button btnQueueFolder;
        private System.Windows.Forms.Button btnMoveSong;
        /// <summary>
        /// The control that Playlist.player refers to; its currentPlaylist is the one the music tab
        /// fills and lists.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer player;
        private System.Windows.Forms.Timer tmrReminder;
        #endregion
    }
}
