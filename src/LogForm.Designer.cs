namespace Netdrive
{
    partial class LogForm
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
    
            public void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            this.statuscount = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabLyve = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.ListButton1 = new MaterialSkin.Controls.MaterialButton();
            this.lyveFolder = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBucketNames = new System.Windows.Forms.ComboBox();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.comboDrive = new System.Windows.Forms.ComboBox();
            this.DDOnCloud = new System.Windows.Forms.ComboBox();
            this.materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnmountlocal = new MaterialSkin.Controls.MaterialButton();
            this.SaveButton1 = new MaterialSkin.Controls.MaterialButton();
            this.mountButton1 = new MaterialSkin.Controls.MaterialButton();
            this.pictureBox_spinner = new System.Windows.Forms.PictureBox();
            this.txtRegion = new System.Windows.Forms.TextBox();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_Secret_Key = new System.Windows.Forms.TextBox();
            this.materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
            this.txtBucketName = new System.Windows.Forms.TextBox();
            this.materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_Access_Key = new System.Windows.Forms.TextBox();
            this.materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
            this.TabCred = new System.Windows.Forms.TabControl();
            this.tabLyve.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_spinner)).BeginInit();
            this.TabCred.SuspendLayout();
            this.SuspendLayout();
            // 
            // statuscount
            // 
            this.statuscount.AutoSize = true;
            this.statuscount.Location = new System.Drawing.Point(776, 7);
            this.statuscount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.statuscount.Name = "statuscount";
            this.statuscount.Size = new System.Drawing.Size(41, 13);
            this.statuscount.TabIndex = 96;
            this.statuscount.Text = "label12";
            this.statuscount.Visible = false;
            // 
            // tabLyve
            // 
            this.tabLyve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabLyve.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabLyve.Controls.Add(this.panel6);
            this.tabLyve.Controls.Add(this.panel4);
            this.tabLyve.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabLyve.Location = new System.Drawing.Point(4, 25);
            this.tabLyve.Margin = new System.Windows.Forms.Padding(2);
            this.tabLyve.Name = "tabLyve";
            this.tabLyve.Padding = new System.Windows.Forms.Padding(2);
            this.tabLyve.Size = new System.Drawing.Size(896, 511);
            this.tabLyve.TabIndex = 0;
            this.tabLyve.Text = "Entre Your Credentials ";
            this.tabLyve.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.ListButton1);
            this.panel6.Controls.Add(this.lyveFolder);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(474, 2);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(416, 503);
            this.panel6.TabIndex = 59;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(49, 63);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(346, 362);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // ListButton1
            // 
            this.ListButton1.AutoSize = false;
            this.ListButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListButton1.CharacterCasing = MaterialSkin.Controls.MaterialButton.CharacterCasingEnum.Normal;
            this.ListButton1.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.ListButton1.Depth = 0;
            this.ListButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ListButton1.HighEmphasis = true;
            this.ListButton1.Icon = null;
            this.ListButton1.Location = new System.Drawing.Point(40, 472);
            this.ListButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.ListButton1.Name = "ListButton1";
            this.ListButton1.NoAccentTextColor = System.Drawing.Color.Empty;
            this.ListButton1.Size = new System.Drawing.Size(134, 29);
            this.ListButton1.TabIndex = 4;
            this.ListButton1.Text = "List";
            this.ListButton1.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.ListButton1.UseAccentColor = false;
            this.ListButton1.UseVisualStyleBackColor = true;
            this.ListButton1.Visible = false;
            this.ListButton1.Click += new System.EventHandler(this.ListButton1_Click);
            // 
            // lyveFolder
            // 
            this.lyveFolder.Location = new System.Drawing.Point(199, 472);
            this.lyveFolder.Margin = new System.Windows.Forms.Padding(2);
            this.lyveFolder.Name = "lyveFolder";
            this.lyveFolder.Size = new System.Drawing.Size(76, 19);
            this.lyveFolder.TabIndex = 15;
            this.lyveFolder.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.comboBucketNames);
            this.panel4.Controls.Add(this.materialLabel1);
            this.panel4.Controls.Add(this.comboDrive);
            this.panel4.Controls.Add(this.DDOnCloud);
            this.panel4.Controls.Add(this.materialLabel8);
            this.panel4.Controls.Add(this.materialLabel7);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.pictureBox_spinner);
            this.panel4.Controls.Add(this.txtRegion);
            this.panel4.Controls.Add(this.materialLabel3);
            this.panel4.Controls.Add(this.textBox_Secret_Key);
            this.panel4.Controls.Add(this.materialLabel4);
            this.panel4.Controls.Add(this.txtBucketName);
            this.panel4.Controls.Add(this.materialLabel5);
            this.panel4.Controls.Add(this.textBox_Access_Key);
            this.panel4.Controls.Add(this.materialLabel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 503);
            this.panel4.TabIndex = 58;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // comboBucketNames
            // 
            this.comboBucketNames.BackColor = System.Drawing.Color.Silver;
            this.comboBucketNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBucketNames.FormattingEnabled = true;
            this.comboBucketNames.Location = new System.Drawing.Point(200, 51);
            this.comboBucketNames.Margin = new System.Windows.Forms.Padding(2);
            this.comboBucketNames.Name = "comboBucketNames";
            this.comboBucketNames.Size = new System.Drawing.Size(168, 24);
            this.comboBucketNames.TabIndex = 105;
            this.comboBucketNames.SelectedIndexChanged += new System.EventHandler(this.comboBucketNames_SelectedIndexChanged_1);
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel1.Location = new System.Drawing.Point(10, 385);
            this.materialLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(114, 19);
            this.materialLabel1.TabIndex = 104;
            this.materialLabel1.Text = "Select the Drive ";
            // 
            // comboDrive
            // 
            this.comboDrive.BackColor = System.Drawing.Color.Silver;
            this.comboDrive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboDrive.FormattingEnabled = true;
            this.comboDrive.Location = new System.Drawing.Point(8, 413);
            this.comboDrive.Margin = new System.Windows.Forms.Padding(2);
            this.comboDrive.Name = "comboDrive";
            this.comboDrive.Size = new System.Drawing.Size(115, 22);
            this.comboDrive.TabIndex = 103;
            // 
            // DDOnCloud
            // 
            this.DDOnCloud.BackColor = System.Drawing.Color.Silver;
            this.DDOnCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DDOnCloud.FormattingEnabled = true;
            this.DDOnCloud.Location = new System.Drawing.Point(8, 51);
            this.DDOnCloud.Margin = new System.Windows.Forms.Padding(2);
            this.DDOnCloud.Name = "DDOnCloud";
            this.DDOnCloud.Size = new System.Drawing.Size(168, 24);
            this.DDOnCloud.TabIndex = 61;
            this.DDOnCloud.SelectedIndexChanged += new System.EventHandler(this.DDOnCloud_SelectedIndexChanged);
            // 
            // materialLabel8
            // 
            this.materialLabel8.AutoSize = true;
            this.materialLabel8.Depth = 0;
            this.materialLabel8.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel8.Location = new System.Drawing.Point(9, 22);
            this.materialLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel8.Name = "materialLabel8";
            this.materialLabel8.Size = new System.Drawing.Size(88, 19);
            this.materialLabel8.TabIndex = 60;
            this.materialLabel8.Text = "Cloud Name";
            // 
            // materialLabel7
            // 
            this.materialLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.materialLabel7.AutoSize = true;
            this.materialLabel7.Depth = 0;
            this.materialLabel7.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel7.Location = new System.Drawing.Point(201, 21);
            this.materialLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel7.Name = "materialLabel7";
            this.materialLabel7.Size = new System.Drawing.Size(137, 19);
            this.materialLabel7.TabIndex = 59;
            this.materialLabel7.Text = "Provide Credentials";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnmountlocal);
            this.panel5.Controls.Add(this.SaveButton1);
            this.panel5.Controls.Add(this.mountButton1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 455);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(472, 48);
            this.panel5.TabIndex = 58;
            // 
            // btnmountlocal
            // 
            this.btnmountlocal.AutoSize = false;
            this.btnmountlocal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnmountlocal.CharacterCasing = MaterialSkin.Controls.MaterialButton.CharacterCasingEnum.Normal;
            this.btnmountlocal.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnmountlocal.Depth = 0;
            this.btnmountlocal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnmountlocal.HighEmphasis = true;
            this.btnmountlocal.Icon = null;
            this.btnmountlocal.Location = new System.Drawing.Point(303, 13);
            this.btnmountlocal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnmountlocal.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnmountlocal.Name = "btnmountlocal";
            this.btnmountlocal.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnmountlocal.Size = new System.Drawing.Size(126, 29);
            this.btnmountlocal.TabIndex = 104;
            this.btnmountlocal.Text = "Drive";
            this.btnmountlocal.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnmountlocal.UseAccentColor = false;
            this.btnmountlocal.UseVisualStyleBackColor = true;
            this.btnmountlocal.Click += new System.EventHandler(this.btnmountlocal_Click);
            // 
            // SaveButton1
            // 
            this.SaveButton1.AutoSize = false;
            this.SaveButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SaveButton1.CharacterCasing = MaterialSkin.Controls.MaterialButton.CharacterCasingEnum.Normal;
            this.SaveButton1.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.SaveButton1.Depth = 0;
            this.SaveButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SaveButton1.HighEmphasis = true;
            this.SaveButton1.Icon = null;
            this.SaveButton1.Location = new System.Drawing.Point(149, 13);
            this.SaveButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.SaveButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.SaveButton1.Name = "SaveButton1";
            this.SaveButton1.NoAccentTextColor = System.Drawing.Color.Empty;
            this.SaveButton1.Size = new System.Drawing.Size(126, 29);
            this.SaveButton1.TabIndex = 3;
            this.SaveButton1.Text = "Save";
            this.SaveButton1.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.SaveButton1.UseAccentColor = false;
            this.SaveButton1.UseVisualStyleBackColor = true;
            this.SaveButton1.Click += new System.EventHandler(this.SaveButton1_Click);
            // 
            // mountButton1
            // 
            this.mountButton1.AutoSize = false;
            this.mountButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mountButton1.CharacterCasing = MaterialSkin.Controls.MaterialButton.CharacterCasingEnum.Normal;
            this.mountButton1.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.mountButton1.Depth = 0;
            this.mountButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mountButton1.HighEmphasis = true;
            this.mountButton1.Icon = null;
            this.mountButton1.Location = new System.Drawing.Point(1, 14);
            this.mountButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mountButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.mountButton1.Name = "mountButton1";
            this.mountButton1.NoAccentTextColor = System.Drawing.Color.Empty;
            this.mountButton1.Size = new System.Drawing.Size(126, 29);
            this.mountButton1.TabIndex = 2;
            this.mountButton1.Text = "Mount";
            this.mountButton1.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.mountButton1.UseAccentColor = false;
            this.mountButton1.UseVisualStyleBackColor = true;
            this.mountButton1.Click += new System.EventHandler(this.mountButton1_Click);
            // 
            // pictureBox_spinner
            // 
            this.pictureBox_spinner.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_spinner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_spinner.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_spinner.Image")));
            this.pictureBox_spinner.Location = new System.Drawing.Point(357, 189);
            this.pictureBox_spinner.Name = "pictureBox_spinner";
            this.pictureBox_spinner.Size = new System.Drawing.Size(128, 92);
            this.pictureBox_spinner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_spinner.TabIndex = 53;
            this.pictureBox_spinner.TabStop = false;
            this.pictureBox_spinner.Visible = false;
            // 
            // txtRegion
            // 
            this.txtRegion.BackColor = System.Drawing.Color.Silver;
            this.txtRegion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtRegion.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegion.Location = new System.Drawing.Point(8, 340);
            this.txtRegion.Margin = new System.Windows.Forms.Padding(2);
            this.txtRegion.Multiline = true;
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.PasswordChar = '#';
            this.txtRegion.Size = new System.Drawing.Size(330, 31);
            this.txtRegion.TabIndex = 52;
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel3.Location = new System.Drawing.Point(8, 312);
            this.materialLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(122, 19);
            this.materialLabel3.TabIndex = 57;
            this.materialLabel3.Text = "Region End Point";
            // 
            // textBox_Secret_Key
            // 
            this.textBox_Secret_Key.BackColor = System.Drawing.Color.Silver;
            this.textBox_Secret_Key.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Secret_Key.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Secret_Key.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Secret_Key.Location = new System.Drawing.Point(8, 263);
            this.textBox_Secret_Key.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Secret_Key.Multiline = true;
            this.textBox_Secret_Key.Name = "textBox_Secret_Key";
            this.textBox_Secret_Key.PasswordChar = '#';
            this.textBox_Secret_Key.Size = new System.Drawing.Size(331, 34);
            this.textBox_Secret_Key.TabIndex = 6;
            // 
            // materialLabel4
            // 
            this.materialLabel4.AutoSize = true;
            this.materialLabel4.Depth = 0;
            this.materialLabel4.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel4.Location = new System.Drawing.Point(7, 85);
            this.materialLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel4.Name = "materialLabel4";
            this.materialLabel4.Size = new System.Drawing.Size(95, 19);
            this.materialLabel4.TabIndex = 54;
            this.materialLabel4.Text = "Bucket Name";
            // 
            // txtBucketName
            // 
            this.txtBucketName.BackColor = System.Drawing.Color.Silver;
            this.txtBucketName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBucketName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtBucketName.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBucketName.Location = new System.Drawing.Point(8, 115);
            this.txtBucketName.Margin = new System.Windows.Forms.Padding(2);
            this.txtBucketName.Multiline = true;
            this.txtBucketName.Name = "txtBucketName";
            this.txtBucketName.Size = new System.Drawing.Size(331, 35);
            this.txtBucketName.TabIndex = 7;
            // 
            // materialLabel5
            // 
            this.materialLabel5.AutoSize = true;
            this.materialLabel5.Depth = 0;
            this.materialLabel5.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel5.Location = new System.Drawing.Point(9, 238);
            this.materialLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel5.Name = "materialLabel5";
            this.materialLabel5.Size = new System.Drawing.Size(94, 19);
            this.materialLabel5.TabIndex = 56;
            this.materialLabel5.Text = "Secret Key ID";
            // 
            // textBox_Access_Key
            // 
            this.textBox_Access_Key.BackColor = System.Drawing.Color.Silver;
            this.textBox_Access_Key.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Access_Key.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Access_Key.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Access_Key.Location = new System.Drawing.Point(8, 189);
            this.textBox_Access_Key.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_Access_Key.Multiline = true;
            this.textBox_Access_Key.Name = "textBox_Access_Key";
            this.textBox_Access_Key.PasswordChar = '#';
            this.textBox_Access_Key.Size = new System.Drawing.Size(331, 32);
            this.textBox_Access_Key.TabIndex = 7;
            // 
            // materialLabel6
            // 
            this.materialLabel6.AutoSize = true;
            this.materialLabel6.Depth = 0;
            this.materialLabel6.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel6.Location = new System.Drawing.Point(8, 162);
            this.materialLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel6.Name = "materialLabel6";
            this.materialLabel6.Size = new System.Drawing.Size(100, 19);
            this.materialLabel6.TabIndex = 55;
            this.materialLabel6.Text = "Access Key ID";
            // 
            // TabCred
            // 
            this.TabCred.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.TabCred.Controls.Add(this.tabLyve);
            this.TabCred.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCred.Location = new System.Drawing.Point(0, 0);
            this.TabCred.Margin = new System.Windows.Forms.Padding(2);
            this.TabCred.Name = "TabCred";
            this.TabCred.SelectedIndex = 0;
            this.TabCred.Size = new System.Drawing.Size(904, 540);
            this.TabCred.TabIndex = 97;
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(904, 540);
            this.Controls.Add(this.TabCred);
            this.Controls.Add(this.statuscount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogForm";
            this.Text = "My Credentials";
            this.Load += new System.EventHandler(this.LogForm_Load);
            this.tabLyve.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_spinner)).EndInit();
            this.TabCred.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private System.Windows.Forms.Label statuscount;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabLyve;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox DDOnCloud;
        private MaterialSkin.Controls.MaterialLabel materialLabel8;
        private MaterialSkin.Controls.MaterialLabel materialLabel7;
        private System.Windows.Forms.Panel panel5;
        private MaterialSkin.Controls.MaterialButton SaveButton1;
        private MaterialSkin.Controls.MaterialButton ListButton1;
        public MaterialSkin.Controls.MaterialButton mountButton1;
        private System.Windows.Forms.PictureBox pictureBox_spinner;
        public System.Windows.Forms.TextBox txtRegion;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        public System.Windows.Forms.TextBox textBox_Secret_Key;
        private MaterialSkin.Controls.MaterialLabel materialLabel4;
        private System.Windows.Forms.TextBox lyveFolder;
        public System.Windows.Forms.TextBox txtBucketName;
        private MaterialSkin.Controls.MaterialLabel materialLabel5;
        public System.Windows.Forms.TextBox textBox_Access_Key;
        private MaterialSkin.Controls.MaterialLabel materialLabel6;
        private System.Windows.Forms.TabControl TabCred;
        private MaterialSkin.Controls.MaterialButton btnmountlocal;
        private System.Windows.Forms.ComboBox comboDrive;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        public System.Windows.Forms.ComboBox comboBucketNames;
    }
    }
