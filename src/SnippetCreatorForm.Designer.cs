namespace Capstone.Project {
    partial class snippetCreatorForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(snippetCreatorForm));
            this.toolStripAudioPlayer = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonResumePlaying = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMarkStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMovetoStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMarkEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewSnippet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearMarks = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveSnippet = new System.Windows.Forms.ToolStripButton();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCheckPlayback = new System.Windows.Forms.Timer(this.components);
            this.trackBarPlaybackPosition = new System.Windows.Forms.TrackBar();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.panelSpacerMiddle = new System.Windows.Forms.Panel();
            this.panelSpacerRight = new System.Windows.Forms.Panel();
            this.panelSpacerLeft = new System.Windows.Forms.Panel();
            this.textBoxSnippetTag = new System.Windows.Forms.TextBox();
            this.labelSnippetTag = new System.Windows.Forms.Label();
            this.timerPreviewSnippet = new System.Windows.Forms.Timer(this.components);
            this.labelPerson = new System.Windows.Forms.Label();
            this.comboBoxPeople = new System.Windows.Forms.ComboBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonMoveBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripAudioPlayer.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPlaybackPosition)).BeginInit();
            this.panelSpacer.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripAudioPlayer
            // 
            this.toolStripAudioPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPlay,
            this.toolStripButtonResumePlaying,
            this.toolStripButtonPause,
            this.toolStripButtonStop,
            this.toolStripButtonMarkStart,
            this.toolStripButtonMovetoStart,
            this.toolStripButtonMarkEnd,
            this.toolStripButtonPreviewSnippet,
            this.toolStripButtonClearMarks,
            this.toolStripButtonSaveSnippet});
            this.toolStripAudioPlayer.Location = new System.Drawing.Point(0, 24);
            this.toolStripAudioPlayer.Name = "toolStripAudioPlayer";
            this.toolStripAudioPlayer.Size = new System.Drawing.Size(696, 25);
            this.toolStripAudioPlayer.TabIndex = 33;
            this.toolStripAudioPlayer.Text = "toolStrip1";
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPlay.Enabled = false;
            this.toolStripButtonPlay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPlay.Image")));
            this.toolStripButtonPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Size = new System.Drawing.Size(89, 22);
            this.toolStripButtonPlay.Text = "Play from Start";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
            // 
            // toolStripButtonResumePlaying
            // 
            this.toolStripButtonResumePlaying.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonResumePlaying.Enabled = false;
            this.toolStripButtonResumePlaying.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonResumePlaying.Image")));
            this.toolStripButtonResumePlaying.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonResumePlaying.Name = "toolStripButtonResumePlaying";
            this.toolStripButtonResumePlaying.Size = new System.Drawing.Size(78, 22);
            this.toolStripButtonResumePlaying.Text = "Resume Play";
            this.toolStripButtonResumePlaying.Click += new System.EventHandler(this.toolStripButtonPlayFromCurrentLocation_Click);
            // 
            // toolStripButtonPause
            // 
            this.toolStripButtonPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPause.Enabled = false;
            this.toolStripButtonPause.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPause.Image")));
            this.toolStripButtonPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPause.Name = "toolStripButtonPause";
            this.toolStripButtonPause.Size = new System.Drawing.Size(42, 22);
            this.toolStripButtonPause.Text = "Pause";
            this.toolStripButtonPause.Click += new System.EventHandler(this.toolStripButtonPause_Click);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonStop.Text = "Stop";
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripButtonMarkStart
            // 
            this.toolStripButtonMarkStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMarkStart.Enabled = false;
            this.toolStripButtonMarkStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMarkStart.Image")));
            this.toolStripButtonMarkStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMarkStart.Name = "toolStripButtonMarkStart";
            this.toolStripButtonMarkStart.Size = new System.Drawing.Size(65, 22);
            this.toolStripButtonMarkStart.Text = "Mark Start";
            this.toolStripButtonMarkStart.Click += new System.EventHandler(this.toolStripButtonMarkStart_Click);
            // 
            // toolStripButtonMovetoStart
            // 
            this.toolStripButtonMovetoStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMovetoStart.Enabled = false;
            this.toolStripButtonMovetoStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMovetoStart.Image")));
            this.toolStripButtonMovetoStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMovetoStart.Name = "toolStripButtonMovetoStart";
            this.toolStripButtonMovetoStart.Size = new System.Drawing.Size(82, 22);
            this.toolStripButtonMovetoStart.Text = "Move to Start";
            this.toolStripButtonMovetoStart.Click += new System.EventHandler(this.toolStripButtonPreviewMark_Click);
            // 
            // toolStripButtonMarkEnd
            // 
            this.toolStripButtonMarkEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMarkEnd.Enabled = false;
            this.toolStripButtonMarkEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMarkEnd.Image")));
            this.toolStripButtonMarkEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMarkEnd.Name = "toolStripButtonMarkEnd";
            this.toolStripButtonMarkEnd.Size = new System.Drawing.Size(61, 22);
            this.toolStripButtonMarkEnd.Text = "Mark End";
            this.toolStripButtonMarkEnd.Click += new System.EventHandler(this.toolStripButtonMarkEnd_Click);
            // 
            // toolStripButtonPreviewSnippet
            // 
            this.toolStripButtonPreviewSnippet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewSnippet.Enabled = false;
            this.toolStripButtonPreviewSnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPreviewSnippet.Image")));
            this.toolStripButtonPreviewSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewSnippet.Name = "toolStripButtonPreviewSnippet";
            this.toolStripButtonPreviewSnippet.Size = new System.Drawing.Size(95, 22);
            this.toolStripButtonPreviewSnippet.Text = "Preview Snippet";
            this.toolStripButtonPreviewSnippet.Click += new System.EventHandler(this.toolStripButtonPreviewSnippet_Click);
            // 
            // toolStripButtonClearMarks
            // 
            this.toolStripButtonClearMarks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClearMarks.Enabled = false;
            this.toolStripButtonClearMarks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClearMarks.Image")));
            this.toolStripButtonClearMarks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearMarks.Name = "toolStripButtonClearMarks";
            this.toolStripButtonClearMarks.Size = new System.Drawing.Size(73, 22);
            this.toolStripButtonClearMarks.Text = "Clear Marks";
            this.toolStripButtonClearMarks.Click += new System.EventHandler(this.toolStripButtonClearMark_Click);
            // 
            // toolStripButtonSaveSnippet
            // 
            this.toolStripButtonSaveSnippet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSaveSnippet.Enabled = false;
            this.toolStripButtonSaveSnippet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveSnippet.Image")));
            this.toolStripButtonSaveSnippet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveSnippet.Name = "toolStripButtonSaveSnippet";
            this.toolStripButtonSaveSnippet.Size = new System.Drawing.Size(78, 22);
            this.toolStripButtonSaveSnippet.Text = "Save Snippet";
            this.toolStripButtonSaveSnippet.Click += new System.EventHandler(this.toolStripButtonSaveSnippet_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(696, 24);
            this.menuStripMain.TabIndex = 32;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // timerCheckPlayback
            // 
            this.timerCheckPlayback.Interval = 10;
            this.timerCheckPlayback.Tick += new System.EventHandler(this.timerCheckPlayback_Tick);
            // 
            // trackBarPlaybackPosition
            // 
            this.trackBarPlaybackPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.trackBarPlaybackPosition.Location = new System.Drawing.Point(0, 103);
            this.trackBarPlaybackPosition.Maximum = 10000;
            this.trackBarPlaybackPosition.Name = "trackBarPlaybackPosition";
            this.trackBarPlaybackPosition.Size = new System.Drawing.Size(696, 45);
            this.trackBarPlaybackPosition.TabIndex = 34;
            this.trackBarPlaybackPosition.TickFrequency = 10;
            this.trackBarPlaybackPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPlaybackPosition.ValueChanged += new System.EventHandler(this.trackBarPlaybackPosition_ValueChanged);
            // 
            // panelSpacer
            // 
            this.panelSpacer.Controls.Add(this.panelSpacerMiddle);
            this.panelSpacer.Controls.Add(this.panelSpacerRight);
            this.panelSpacer.Controls.Add(this.panelSpacerLeft);
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpacer.Location = new System.Drawing.Point(0, 74);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(696, 29);
            this.panelSpacer.TabIndex = 35;
            // 
            // panelSpacerMiddle
            // 
            this.panelSpacerMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpacerMiddle.Location = new System.Drawing.Point(13, 0);
            this.panelSpacerMiddle.Name = "panelSpacerMiddle";
            this.panelSpacerMiddle.Size = new System.Drawing.Size(670, 29);
            this.panelSpacerMiddle.TabIndex = 38;
            this.panelSpacerMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSpacerMiddle_Paint);
            // 
            // panelSpacerRight
            // 
            this.panelSpacerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSpacerRight.Location = new System.Drawing.Point(683, 0);
            this.panelSpacerRight.Name = "panelSpacerRight";
            this.panelSpacerRight.Size = new System.Drawing.Size(13, 29);
            this.panelSpacerRight.TabIndex = 38;
            // 
            // panelSpacerLeft
            // 
            this.panelSpacerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSpacerLeft.Location = new System.Drawing.Point(0, 0);
            this.panelSpacerLeft.Name = "panelSpacerLeft";
            this.panelSpacerLeft.Size = new System.Drawing.Size(13, 29);
            this.panelSpacerLeft.TabIndex = 38;
            // 
            // textBoxSnippetTag
            // 
            this.textBoxSnippetTag.Location = new System.Drawing.Point(83, 154);
            this.textBoxSnippetTag.Name = "textBoxSnippetTag";
            this.textBoxSnippetTag.Size = new System.Drawing.Size(174, 20);
            this.textBoxSnippetTag.TabIndex = 36;
            // 
            // labelSnippetTag
            // 
            this.labelSnippetTag.AutoSize = true;
            this.labelSnippetTag.Location = new System.Drawing.Point(12, 157);
            this.labelSnippetTag.Name = "labelSnippetTag";
            this.labelSnippetTag.Size = new System.Drawing.Size(65, 13);
            this.labelSnippetTag.TabIndex = 37;
            this.labelSnippetTag.Text = "Snippet Tag";
            // 
            // timerPreviewSnippet
            // 
            this.timerPreviewSnippet.Interval = 10;
            this.timerPreviewSnippet.Tick += new System.EventHandler(this.timerPreviewSnippet_Tick);
            // 
            // labelPerson
            // 
            this.labelPerson.AutoSize = true;
            this.labelPerson.Location = new System.Drawing.Point(263, 157);
            this.labelPerson.Name = "labelPerson";
            this.labelPerson.Size = new System.Drawing.Size(40, 13);
            this.labelPerson.TabIndex = 39;
            this.labelPerson.Text = "Person";
            // 
            // comboBoxPeople
            // 
            this.comboBoxPeople.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeople.FormattingEnabled = true;
            this.comboBoxPeople.Location = new System.Drawing.Point(334, 154);
            this.comboBoxPeople.MaxDropDownItems = 16;
            this.comboBoxPeople.Name = "comboBoxPeople";
            this.comboBoxPeople.Size = new System.Drawing.Size(174, 21);
            this.comboBoxPeople.TabIndex = 40;
            this.comboBoxPeople.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeople_SelectedIndexChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMoveBack,
            this.toolStripButtonMoveForward});
            this.toolStrip2.Location = new System.Drawing.Point(0, 49);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(696, 25);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonMoveBack
            // 
            this.toolStripButtonMoveBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMoveBack.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveBack.Image")));
            this.toolStripButtonMoveBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveBack.Name = "toolStripButtonMoveBack";
            this.toolStripButtonMoveBack.Size = new System.Drawing.Size(69, 22);
            this.toolStripButtonMoveBack.Text = "Move Back";
            this.toolStripButtonMoveBack.Click += new System.EventHandler(this.toolStripButtonMoveBack_Click);
            // 
            // toolStripButtonMoveForward
            // 
            this.toolStripButtonMoveForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMoveForward.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveForward.Image")));
            this.toolStripButtonMoveForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveForward.Name = "toolStripButtonMoveForward";
            this.toolStripButtonMoveForward.Size = new System.Drawing.Size(87, 22);
            this.toolStripButtonMoveForward.Text = "Move Forward";
            this.toolStripButtonMoveForward.Click += new System.EventHandler(this.toolStripButtonMoveForward_Click);
            // 
            // snippetCreatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 194);
            this.Controls.Add(this.comboBoxPeople);
            this.Controls.Add(this.labelPerson);
            this.Controls.Add(this.labelSnippetTag);
            this.Controls.Add(this.textBoxSnippetTag);
            this.Controls.Add(this.trackBarPlaybackPosition);
            this.Controls.Add(this.panelSpacer);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStripAudioPlayer);
            this.Controls.Add(this.menuStripMain);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(712, 232);
            this.Name = "snippetCreatorForm";
            this.Text = "Snippet Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.snippetCreater_FormClosing);
            this.Load += new System.EventHandler(this.snippetCreatorForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.snippetCreatorForm_KeyDown);
            this.toolStripAudioPlayer.ResumeLayout(false);
            this.toolStripAudioPlayer.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPlaybackPosition)).EndInit();
            this.panelSpacer.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripAudioPlayer;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
        private System.Windows.Forms.ToolStripButton toolStripButtonPause;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonMarkStart;
        private System.Windows.Forms.ToolStripButton toolStripButtonMarkEnd;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.Timer timerCheckPlayback;
        private System.Windows.Forms.TrackBar trackBarPlaybackPosition;
        private System.Windows.Forms.Panel panelSpacer;
        private System.Windows.Forms.ToolStripButton toolStripButtonMovetoStart;
        private System.Windows.Forms.ToolStripButton toolStripButtonResumePlaying;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveSnippet;
        private System.Windows.Forms.ToolStripButton toolStripButtonPreviewSnippet;
        private System.Windows.Forms.TextBox textBoxSnippetTag;
        private System.Windows.Forms.Label labelSnippetTag;
        private System.Windows.Forms.Panel panelSpacerMiddle;
        private System.Windows.Forms.Panel panelSpacerRight;
        private System.Windows.Forms.Panel panelSpacerLeft;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearMarks;
        private System.Windows.Forms.Timer timerPreviewSnippet;
        private System.Windows.Forms.Label labelPerson;
        private System.Windows.Forms.ComboBox comboBoxPeople;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveBack;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveForward;
    }
}
