namespace Netdrive
{
    partial class FormIndex
    {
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
            this.tabClouds = new System.Windows.Forms.TabControl();
            this.tabLyve = new System.Windows.Forms.TabPage();
            this.lstview_lyve1 = new System.Windows.Forms.ListView();
            this.tabAWS = new System.Windows.Forms.TabPage();
            this.listView_AWS = new System.Windows.Forms.ListView();
            this.tabWasabi = new System.Windows.Forms.TabPage();
            this.listViewwasabi = new System.Windows.Forms.ListView();
            this.tabObsidian = new System.Windows.Forms.TabPage();
            this.listViewobsidian = new System.Windows.Forms.ListView();
            this.tabDataCore = new System.Windows.Forms.TabPage();
            this.listViewDataCore = new System.Windows.Forms.ListView();
            this.labelSuccessful = new System.Windows.Forms.Label();
            this.label_Drive = new System.Windows.Forms.Label();
            this.tabClouds.SuspendLayout();
            this.tabLyve.SuspendLayout();
            this.tabAWS.SuspendLayout();
            this.tabWasabi.SuspendLayout();
            this.tabObsidian.SuspendLayout();
            this.tabDataCore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabClouds
            // 
            this.tabClouds.Controls.Add(this.tabLyve);
            this.tabClouds.Controls.Add(this.tabAWS);
            this.tabClouds.Controls.Add(this.tabWasabi);
            this.tabClouds.Controls.Add(this.tabObsidian);
            this.tabClouds.Controls.Add(this.tabDataCore);
            this.tabClouds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabClouds.Location = new System.Drawing.Point(0, 0);
            this.tabClouds.Name = "tabClouds";
            this.tabClouds.SelectedIndex = 0;
            this.tabClouds.Size = new System.Drawing.Size(800, 404);
            this.tabClouds.TabIndex = 0;
            // 
            // tabLyve
            // 
            this.tabLyve.Controls.Add(this.lstview_lyve1);
            this.tabLyve.Location = new System.Drawing.Point(4, 22);
            this.tabLyve.Name = "tabLyve";
            this.tabLyve.Size = new System.Drawing.Size(792, 378);
            this.tabLyve.TabIndex = 0;
            this.tabLyve.Text = "Lyve";
            this.tabLyve.UseVisualStyleBackColor = true;
            // 
            // lstview_lyve1
            // 
            this.lstview_lyve1.Columns.Add("Key", 400);
            this.lstview_lyve1.Columns.Add("Last Modified", 200);
            this.lstview_lyve1.Columns.Add("Size", 150);
            this.lstview_lyve1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstview_lyve1.FullRowSelect = true;
            this.lstview_lyve1.HideSelection = false;
            this.lstview_lyve1.Location = new System.Drawing.Point(0, 0);
            this.lstview_lyve1.Name = "lstview_lyve1";
            this.lstview_lyve1.Size = new System.Drawing.Size(792, 378);
            this.lstview_lyve1.TabIndex = 0;
            this.lstview_lyve1.UseCompatibleStateImageBehavior = false;
            this.lstview_lyve1.View = System.Windows.Forms.View.Details;
            // 
            // tabAWS
            // 
            this.tabAWS.Controls.Add(this.listView_AWS);
            this.tabAWS.Location = new System.Drawing.Point(4, 22);
            this.tabAWS.Name = "tabAWS";
            this.tabAWS.Size = new System.Drawing.Size(792, 378);
            this.tabAWS.TabIndex = 1;
            this.tabAWS.Text = "AWS";
            this.tabAWS.UseVisualStyleBackColor = true;
            // 
            // listView_AWS
            // 
            this.listView_AWS.Columns.Add("Key", 400);
            this.listView_AWS.Columns.Add("Last Modified", 200);
            this.listView_AWS.Columns.Add("Size", 150);
            this.listView_AWS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_AWS.FullRowSelect = true;
            this.listView_AWS.HideSelection = false;
            this.listView_AWS.Location = new System.Drawing.Point(0, 0);
            this.listView_AWS.Name = "listView_AWS";
            this.listView_AWS.Size = new System.Drawing.Size(792, 378);
            this.listView_AWS.TabIndex = 0;
            this.listView_AWS.UseCompatibleStateImageBehavior = false;
            this.listView_AWS.View = System.Windows.Forms.View.Details;
            // 
            // tabWasabi
            // 
            this.tabWasabi.Controls.Add(this.listViewwasabi);
            this.tabWasabi.Location = new System.Drawing.Point(4, 22);
            this.tabWasabi.Name = "tabWasabi";
            this.tabWasabi.Size = new System.Drawing.Size(792, 378);
            this.tabWasabi.TabIndex = 2;
            this.tabWasabi.Text = "Wasabi";
            this.tabWasabi.UseVisualStyleBackColor = true;
            // 
            // listViewwasabi
            // 
            this.listViewwasabi.Columns.Add("Key", 400);
            this.listViewwasabi.Columns.Add("Last Modified", 200);
            this.listViewwasabi.Columns.Add("Size", 150);
            this.listViewwasabi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewwasabi.FullRowSelect = true;
            this.listViewwasabi.HideSelection = false;
            this.listViewwasabi.Location = new System.Drawing.Point(0, 0);
            this.listViewwasabi.Name = "listViewwasabi";
            this.listViewwasabi.Size = new System.Drawing.Size(792, 378);
            this.listViewwasabi.TabIndex = 0;
            this.listViewwasabi.UseCompatibleStateImageBehavior = false;
            this.listViewwasabi.View = System.Windows.Forms.View.Details;
            // 
            // tabObsidian
            // 
            this.tabObsidian.Controls.Add(this.listViewobsidian);
            this.tabObsidian.Location = new System.Drawing.Point(4, 22);
            this.tabObsidian.Name = "tabObsidian";
            this.tabObsidian.Size = new System.Drawing.Size(792, 378);
            this.tabObsidian.TabIndex = 3;
            this.tabObsidian.Text = "Obsidian";
            this.tabObsidian.UseVisualStyleBackColor = true;
            // 
            // listViewobsidian
            // 
            this.listViewobsidian.Columns.Add("Key", 400);
            this.listViewobsidian.Columns.Add("Last Modified", 200);
            this.listViewobsidian.Columns.Add("Size", 150);
            this.listViewobsidian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewobsidian.FullRowSelect = true;
            this.listViewobsidian.HideSelection = false;
            this.listViewobsidian.Location = new System.Drawing.Point(0, 0);
            this.listViewobsidian.Name = "listViewobsidian";
            this.listViewobsidian.Size = new System.Drawing.Size(792, 378);
            this.listViewobsidian.TabIndex = 0;
            this.listViewobsidian.UseCompatibleStateImageBehavior = false;
            this.listViewobsidian.View = System.Windows.Forms.View.Details;
            // 
            // tabDataCore
            // 
            this.tabDataCore.Controls.Add(this.listViewDataCore);
            this.tabDataCore.Location = new System.Drawing.Point(4, 22);
            this.tabDataCore.Name = "tabDataCore";
            this.tabDataCore.Size = new System.Drawing.Size(792, 378);
            this.tabDataCore.TabIndex = 4;
            this.tabDataCore.Text = "DataCore";
            this.tabDataCore.UseVisualStyleBackColor = true;
            // 
            // listViewDataCore
            // 
            this.listViewDataCore.Columns.Add("Key", 400);
            this.listViewDataCore.Columns.Add("Last Modified", 200);
            this.listViewDataCore.Columns.Add("Size", 150);
            this.listViewDataCore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDataCore.FullRowSelect = true;
            this.listViewDataCore.HideSelection = false;
            this.listViewDataCore.Location = new System.Drawing.Point(0, 0);
            this.listViewDataCore.Name = "listViewDataCore";
            this.listViewDataCore.Size = new System.Drawing.Size(792, 378);
            this.listViewDataCore.TabIndex = 0;
            this.listViewDataCore.UseCompatibleStateImageBehavior = false;
            this.listViewDataCore.View = System.Windows.Forms.View.Details;
            // 
            // labelSuccessful
            // 
            this.labelSuccessful.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelSuccessful.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelSuccessful.Location = new System.Drawing.Point(0, 404);
            this.labelSuccessful.Name = "labelSuccessful";
            this.labelSuccessful.Size = new System.Drawing.Size(800, 23);
            this.labelSuccessful.TabIndex = 1;
            this.labelSuccessful.Visible = false;
            // 
            // label_Drive
            // 
            this.label_Drive.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_Drive.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_Drive.Location = new System.Drawing.Point(0, 427);
            this.label_Drive.Name = "label_Drive";
            this.label_Drive.Size = new System.Drawing.Size(800, 23);
            this.label_Drive.TabIndex = 2;
            this.label_Drive.Visible = false;
            // 
            // FormIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabClouds);
            this.Controls.Add(this.labelSuccessful);
            this.Controls.Add(this.label_Drive);
            this.Name = "FormIndex";
            this.Text = "Index";
            this.tabClouds.ResumeLayout(false);
            this.tabLyve.ResumeLayout(false);
            this.tabAWS.ResumeLayout(false);
            this.tabWasabi.ResumeLayout(false);
            this.tabObsidian.ResumeLayout(false);
            this.tabDataCore.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabClouds;
        private System.Windows.Forms.TabPage tabLyve;
        public System.Windows.Forms.ListView lstview_lyve1;
        private System.Windows.Forms.TabPage tabAWS;
        public System.Windows.Forms.ListView listView_AWS;
        private System.Windows.Forms.TabPage tabWasabi;
        public System.Windows.Forms.ListView listViewwasabi;
        private System.Windows.Forms.TabPage tabObsidian;
        public System.Windows.Forms.ListView listViewobsidian;
        private System.Windows.Forms.TabPage tabDataCore;
        public System.Windows.Forms.ListView listViewDataCore;
        public System.Windows.Forms.Label labelSuccessful;
        public System.Windows.Forms.Label label_Drive;
    }
}
