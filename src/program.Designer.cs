namespace Capstone.Project
{
    partial class SentenceCreation
    {
        /// <summary>
        /// Words for the current speaker, or the single placeholder item when the speaker has none.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxSnippets;
        /// <summary>
        /// Words in playback order. Duplicates are allowed, and each one is played as its own clip.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxBuilder;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Disabled while a sentence is built and played.
        /// </summary>
        private System.Windows.Forms.Button buttonBuildAndPlay;
        /// <summary>
        /// Its text, typed or selected, filters every query by person. Sorted reorders the names
        /// loaded from the database.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxPerson;
        private System.Windows.Forms.Button buttonmoveSnippetDown;
        private System.Windows.Forms.Button buttonAddSnippet;
        private System.Windows.Forms.Button buttonMoveSnippetUp;
        private System.Windows.Forms.Button buttonRemoveSnippet;
        private System.Windows.Forms.Button buttonCreateNewSnippet;
        private System.Windows.Forms.Button buttonEditSnippet;
        private System.Windows.Forms.Button buttonAbout;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxSnippets = new System.Windows.Forms.ListBox();
            this.listBoxBuilder = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonEditSnippet = new System.Windows.Forms.Button();
            this.buttonCreateNewSnippet = new System.Windows.Forms.Button();
            this.buttonBuildAndPlay = new System.Windows.Forms.Button();
            this.comboBoxPerson = new System.Windows.Forms.ComboBox();
            this.buttonmoveSnippetDown = new System.Windows.Forms.Button();
            this.buttonAddSnippet = new System.Windows.Forms.Button();
            this.buttonMoveSnippetUp = new System.Windows.Forms.Button();
            this.buttonRemoveSnippet = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxSnippets
            // 
            this.listBoxSnippets.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxSnippets.FormattingEnabled = true;
            this.listBoxSnippets.Location = new System.Drawing.Point(0, 106);
            this.listBoxSnippets.Name = "listBoxSnippets";
            this.listBoxSnippets.Size = new System.Drawing.Size(196, 382);
            this.listBoxSnippets.TabIndex = 0;
            this.listBoxSnippets.DoubleClick += new System.EventHandler(this.listBoxSnippets_DoubleClick);
            // 
            // listBoxBuilder
            // 
            this.listBoxBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxBuilder.FormattingEnabled = true;
            this.listBoxBuilder.Location = new System.Drawing.Point(196, 106);
            this.listBoxBuilder.Name = "listBoxBuilder";
            this.listBoxBuilder.Size = new System.Drawing.Size(375, 382);
            this.listBoxBuilder.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.buttonEditSnippet);
            this.panel1.Controls.Add(this.buttonCreateNewSnippet);
            this.panel1.Controls.Add(this.buttonBuildAndPlay);
            this.panel1.Controls.Add(this.comboBoxPerson);
            this.panel1.Controls.Add(this.buttonmoveSnippetDown);
            this.panel1.Controls.Add(this.buttonAddSnippet);
            this.panel1.Controls.Add(this.buttonMoveSnippetUp);
            this.panel1.Controls.Add(this.buttonRemoveSnippet);
            this.panel1.Controls.Add(this.buttonAbout);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(571, 106);
            this.panel1.TabIndex = 6;
            // 
            // buttonEditSnippet
            // 
            this.buttonEditSnippet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.buttonEditSnippet.Location = new System.Drawing.Point(227, 70);
            this.buttonEditSnippet.Name = "buttonEditSnippet";
            this.buttonEditSnippet.Size = new System.Drawing.Size(131, 23);
            this.buttonEditSnippet.TabIndex = 21;
            this.buttonEditSnippet.Text = "Edit Snippet";
            this.buttonEditSnippet.UseVisualStyleBackColor = true;
            this.buttonEditSnippet.Click += new System.EventHandler(this.buttonEditSnippet_Click);
            // 
            // buttonCreateNewSnippet
            // 
            this.buttonCreateNewSnippet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.buttonCreateNewSnippet.Location = new System.Drawing.Point(227, 41);
            this.buttonCreateNewSnippet.Name = "buttonCreateNewSnippet";
            this.buttonCreateNewSnippet.Size = new System.Drawing.Size(131, 23);
            this.buttonCreateNewSnippet.TabIndex = 20;
            this.buttonCreateNewSnippet.Text = "Create new snippet";
            this.buttonCreateNewSnippet.UseVisualStyleBackColor = true;
            this.buttonCreateNewSnippet.Click += new System.EventHandler(this.buttonCreateNewSnippet_Click);
            // 
            // buttonBuildAndPlay
            // 
            this.buttonBuildAndPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.buttonBuildAndPlay.Location = new System.Drawing.Point(227, 12);
            this.buttonBuildAndPlay.Name = "buttonBuildAndPlay";
            this.buttonBuildAndPlay.Size = new System.Drawing.Size(131, 23);
            this.buttonBuildAndPlay.TabIndex = 18;
            this.buttonBuildAndPlay.Text = "Build and Play";
            this.buttonBuildAndPlay.UseVisualStyleBackColor = true;
            this.buttonBuildAndPlay.Click += new System.EventHandler(this.buttonBuildAndPlay_Click);
            // 
            // comboBoxPerson
            // 
            this.comboBoxPerson.FormattingEnabled = true;
            this.comboBoxPerson.Location = new System.Drawing.Point(46, 12);
            this.comboBoxPerson.Name = "comboBoxPerson";
            this.comboBoxPerson.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPerson.Sorted = true;
            this.comboBoxPerson.TabIndex = 19;
            this.comboBoxPerson.SelectedIndexChanged += new System.EventHandler(this.comboBoxPerson_SelectedIndexChanged);
            // 
            // buttonmoveSnippetDown
            // 
            this.buttonmoveSnippetDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonmoveSnippetDown.Location = new System.Drawing.Point(455, 68);
            this.buttonmoveSnippetDown.Name = "buttonmoveSnippetDown";
            this.buttonmoveSnippetDown.Size = new System.Drawing.Size(75, 23);
            this.buttonmoveSnippetDown.TabIndex = 17;
            this.buttonmoveSnippetDown.Text = "Move Down";
            this.buttonmoveSnippetDown.UseVisualStyleBackColor = true;
            this.buttonmoveSnippetDown.Click += new System.EventHandler(this.buttonmoveSnippetDown_Click);
            // 
            // buttonAddSnippet
            // 
            this.buttonAddSnippet.Location = new System.Drawing.Point(46, 39);
            this.buttonAddSnippet.Name = "buttonAddSnippet";
            this.buttonAddSnippet.Size = new System.Drawing.Size(75, 23);
            this.buttonAddSnippet.TabIndex = 14;
            this.buttonAddSnippet.Text = ">>";
            this.buttonAddSnippet.UseVisualStyleBackColor = true;
            this.buttonAddSnippet.Click += new System.EventHandler(this.buttonAddSnippet_Click);
            // 
            // buttonMoveSnippetUp
            // 
            this.buttonMoveSnippetUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMoveSnippetUp.Location = new System.Drawing.Point(455, 39);
            this.buttonMoveSnippetUp.Name = "buttonMoveSnippetUp";
            this.buttonMoveSnippetUp.Size = new System.Drawing.Size(75, 23);
            this.buttonMoveSnippetUp.TabIndex = 16;
            this.buttonMoveSnippetUp.Text = "Move Up";
            this.buttonMoveSnippetUp.UseVisualStyleBackColor = true;
            this.buttonMoveSnippetUp.Click += new System.EventHandler(this.buttonMoveSnippetUp_Click);
            // 
            // buttonRemoveSnippet
            // 
            this.buttonRemoveSnippet.Location = new System.Drawing.Point(46, 68);
            this.buttonRemoveSnippet.Name = "buttonRemoveSnippet";
            this.buttonRemoveSnippet.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveSnippet.TabIndex = 15;
            this.buttonRemoveSnippet.Text = "<<";
            this.buttonRemoveSnippet.UseVisualStyleBackColor = true;
            this.buttonRemoveSnippet.Click += new System.EventHandler(this.buttonRemoveSnippet_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbout.Location = new System.Drawing.Point(455, 10);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(75, 23);
            this.buttonAbout.TabIndex = 22;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // SentenceCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 488);
            this.Controls.Add(this.listBoxBuilder);
            this.Controls.Add(this.listBoxSnippets);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(587, 526);
            this.Name = "SentenceCreation";
            this.Text = "Sentence Creator V2.0";
            this.Load += new System.EventHandler(this.SentenceCreation_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
