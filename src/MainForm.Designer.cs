namespace EVA_GUI
{
    partial class MainForm
    {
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gunUserControl1 = new EVA_GUI.GunUserControl();
            this.gunUserControl2 = new EVA_GUI.GunUserControl();
            this.gunUserControl3 = new EVA_GUI.GunUserControl();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Input_numOfGuns = new System.Windows.Forms.NumericUpDown();
            this.btn_saveGuns = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.radiobtn_Rs232 = new System.Windows.Forms.RadioButton();
            this.list_Rs232_1 = new System.Windows.Forms.ListBox();
            this.list_Baudrate = new System.Windows.Forms.ListBox();
            this.list_DataBits = new System.Windows.Forms.ListBox();
            this.list_Parity = new System.Windows.Forms.ListBox();
            this.list_StopBits = new System.Windows.Forms.ListBox();
            this.btn_SaveCom = new System.Windows.Forms.Button();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.radiobtn_USB = new System.Windows.Forms.RadioButton();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.radiobtn_Ethernet = new System.Windows.Forms.RadioButton();
            this.label92 = new System.Windows.Forms.Label();
            this.txt_IPaddress = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txt_PortNumber = new System.Windows.Forms.TextBox();
            this.btn_saveEthernet = new System.Windows.Forms.Button();
            this.tabFactoryConf = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabGraphs = new System.Windows.Forms.TabPage();
            this.graphSelectComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lbl_guiBuildNumber = new System.Windows.Forms.Label();
            this.txt_guiBuildNumber = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CommandPoller = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Input_numOfGuns)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabGraphs.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1164, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabFactoryConf);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabGraphs);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1164, 330);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.DarkGray;
            this.tabPage2.Controls.Add(this.gunUserControl1);
            this.tabPage2.Controls.Add(this.gunUserControl2);
            this.tabPage2.Controls.Add(this.gunUserControl3);
            this.tabPage2.Controls.Add(this.groupBox18);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1156, 304);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Operation";
            // 
            // gunUserControl1
            // 
            this.gunUserControl1.Location = new System.Drawing.Point(6, 6);
            this.gunUserControl1.Name = "gunUserControl1";
            this.gunUserControl1.TabIndex = 0;
            this.gunUserControl1.Visible = false;
            // 
            // gunUserControl2
            // 
            this.gunUserControl2.Location = new System.Drawing.Point(389, 6);
            this.gunUserControl2.Name = "gunUserControl2";
            this.gunUserControl2.TabIndex = 1;
            this.gunUserControl2.Visible = false;
            // 
            // gunUserControl3
            // 
            this.gunUserControl3.Location = new System.Drawing.Point(772, 6);
            this.gunUserControl3.Name = "gunUserControl3";
            this.gunUserControl3.TabIndex = 2;
            this.gunUserControl3.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label1);
            this.groupBox18.Controls.Add(this.Input_numOfGuns);
            this.groupBox18.Controls.Add(this.btn_saveGuns);
            this.groupBox18.Location = new System.Drawing.Point(6, 215);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(260, 60);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Guns";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number of guns";
            // 
            // Input_numOfGuns
            // 
            this.Input_numOfGuns.Location = new System.Drawing.Point(110, 24);
            this.Input_numOfGuns.Maximum = gMaxNumOfGuns;
            this.Input_numOfGuns.Minimum = 1;
            this.Input_numOfGuns.Name = "Input_numOfGuns";
            this.Input_numOfGuns.Size = new System.Drawing.Size(50, 20);
            this.Input_numOfGuns.TabIndex = 1;
            this.Input_numOfGuns.Value = 1;
            // 
            // btn_saveGuns
            // 
            this.btn_saveGuns.Location = new System.Drawing.Point(170, 22);
            this.btn_saveGuns.Name = "btn_saveGuns";
            this.btn_saveGuns.Size = new System.Drawing.Size(75, 23);
            this.btn_saveGuns.TabIndex = 2;
            this.btn_saveGuns.Text = "Save";
            this.btn_saveGuns.Click += new System.EventHandler(this.btn_saveGuns_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox47);
            this.tabPage3.Controls.Add(this.groupBox48);
            this.tabPage3.Controls.Add(this.groupBox49);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1156, 304);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Communications";
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.radiobtn_Rs232);
            this.groupBox47.Controls.Add(this.list_Rs232_1);
            this.groupBox47.Controls.Add(this.list_Baudrate);
            this.groupBox47.Controls.Add(this.list_DataBits);
            this.groupBox47.Controls.Add(this.list_Parity);
            this.groupBox47.Controls.Add(this.list_StopBits);
            this.groupBox47.Controls.Add(this.btn_SaveCom);
            this.groupBox47.Location = new System.Drawing.Point(6, 6);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(660, 150);
            this.groupBox47.TabIndex = 0;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Serial";
            // 
            // radiobtn_Rs232
            // 
            this.radiobtn_Rs232.Location = new System.Drawing.Point(10, 19);
            this.radiobtn_Rs232.Name = "radiobtn_Rs232";
            this.radiobtn_Rs232.Size = new System.Drawing.Size(100, 20);
            this.radiobtn_Rs232.TabIndex = 0;
            this.radiobtn_Rs232.Text = "RS-232";
            this.radiobtn_Rs232.CheckedChanged += new System.EventHandler(this.radiobtn_Rs232_CheckedChanged);
            // 
            // list_Rs232_1
            // 
            this.list_Rs232_1.Enabled = false;
            this.list_Rs232_1.Items.AddRange(new object[] {
            "Select a Com port"});
            this.list_Rs232_1.Location = new System.Drawing.Point(10, 45);
            this.list_Rs232_1.Name = "list_Rs232_1";
            this.list_Rs232_1.Size = new System.Drawing.Size(120, 95);
            this.list_Rs232_1.TabIndex = 1;
            this.list_Rs232_1.SelectedIndexChanged += new System.EventHandler(this.list_Rs232_1_SelectedIndexChanged);
            // 
            // list_Baudrate
            // 
            this.list_Baudrate.Enabled = false;
            this.list_Baudrate.Items.AddRange(new object[] {
            "Select a Baud Rate",
            "115200"});
            this.list_Baudrate.Location = new System.Drawing.Point(136, 45);
            this.list_Baudrate.Name = "list_Baudrate";
            this.list_Baudrate.Size = new System.Drawing.Size(120, 95);
            this.list_Baudrate.TabIndex = 2;
            this.list_Baudrate.SelectedIndexChanged += new System.EventHandler(this.list_Baudrate_SelectedIndexChanged);
            // 
            // list_DataBits
            // 
            this.list_DataBits.Enabled = false;
            this.list_DataBits.Items.AddRange(new object[] {
            "Select Data Bits",
            "7",
            "8"});
            this.list_DataBits.Location = new System.Drawing.Point(262, 45);
            this.list_DataBits.Name = "list_DataBits";
            this.list_DataBits.Size = new System.Drawing.Size(120, 95);
            this.list_DataBits.TabIndex = 3;
            this.list_DataBits.SelectedIndexChanged += new System.EventHandler(this.list_DataBits_SelectedIndexChanged);
            // 
            // list_Parity
            // 
            this.list_Parity.Enabled = false;
            this.list_Parity.Items.AddRange(new object[] {
            "Select Parity",
            "NONE",
            "EVEN",
            "ODD",
            "MARK",
            "SPACE"});
            this.list_Parity.Location = new System.Drawing.Point(388, 45);
            this.list_Parity.Name = "list_Parity";
            this.list_Parity.Size = new System.Drawing.Size(120, 95);
            this.list_Parity.TabIndex = 4;
            this.list_Parity.SelectedIndexChanged += new System.EventHandler(this.list_Parity_SelectedIndexChanged);
            // 
            // list_StopBits
            // 
            this.list_StopBits.Enabled = false;
            this.list_StopBits.Items.AddRange(new object[] {
            "Select Stop Bits",
            "One",
            "OnePointFive",
            "Two"});
            this.list_StopBits.Location = new System.Drawing.Point(514, 45);
            this.list_StopBits.Name = "list_StopBits";
            this.list_StopBits.Size = new System.Drawing.Size(120, 95);
            this.list_StopBits.TabIndex = 5;
            this.list_StopBits.SelectedIndexChanged += new System.EventHandler(this.list_StopBits_SelectedIndexChanged);
            // 
            // btn_SaveCom
            // 
            this.btn_SaveCom.Enabled = false;
            this.btn_SaveCom.Location = new System.Drawing.Point(559, 16);
            this.btn_SaveCom.Name = "btn_SaveCom";
            this.btn_SaveCom.Size = new System.Drawing.Size(75, 23);
            this.btn_SaveCom.TabIndex = 6;
            this.btn_SaveCom.Text = "Save";
            this.btn_SaveCom.Click += new System.EventHandler(this.btn_SaveCom_Click);
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.radiobtn_USB);
            this.groupBox48.Location = new System.Drawing.Point(6, 162);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(660, 50);
            this.groupBox48.TabIndex = 1;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "USB";
            // 
            // radiobtn_USB
            // 
            this.radiobtn_USB.Location = new System.Drawing.Point(10, 19);
            this.radiobtn_USB.Name = "radiobtn_USB";
            this.radiobtn_USB.Size = new System.Drawing.Size(100, 20);
            this.radiobtn_USB.TabIndex = 0;
            this.radiobtn_USB.Text = "USB";
            this.radiobtn_USB.CheckedChanged += new System.EventHandler(this.radiobtn_USB_CheckedChanged);
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.radiobtn_Ethernet);
            this.groupBox49.Controls.Add(this.label92);
            this.groupBox49.Controls.Add(this.txt_IPaddress);
            this.groupBox49.Controls.Add(this.label93);
            this.groupBox49.Controls.Add(this.txt_PortNumber);
            this.groupBox49.Controls.Add(this.btn_saveEthernet);
            this.groupBox49.Location = new System.Drawing.Point(6, 218);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(660, 75);
            this.groupBox49.TabIndex = 2;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Ethernet";
            // 
            // radiobtn_Ethernet
            // 
            this.radiobtn_Ethernet.Location = new System.Drawing.Point(10, 19);
            this.radiobtn_Ethernet.Name = "radiobtn_Ethernet";
            this.radiobtn_Ethernet.Size = new System.Drawing.Size(100, 20);
            this.radiobtn_Ethernet.TabIndex = 0;
            this.radiobtn_Ethernet.Text = "Ethernet";
            this.radiobtn_Ethernet.CheckedChanged += new System.EventHandler(this.radiobtn_Ethernet_CheckedChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(10, 47);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(65, 17);
            this.label92.TabIndex = 1;
            this.label92.Text = "IP address";
            // 
            // txt_IPaddress
            // 
            this.txt_IPaddress.Enabled = false;
            this.txt_IPaddress.Location = new System.Drawing.Point(80, 44);
            this.txt_IPaddress.Name = "txt_IPaddress";
            this.txt_IPaddress.Size = new System.Drawing.Size(120, 20);
            this.txt_IPaddress.TabIndex = 2;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(215, 47);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(30, 17);
            this.label93.TabIndex = 3;
            this.label93.Text = "Port";
            // 
            // txt_PortNumber
            // 
            this.txt_PortNumber.Enabled = false;
            this.txt_PortNumber.Location = new System.Drawing.Point(250, 44);
            this.txt_PortNumber.Name = "txt_PortNumber";
            this.txt_PortNumber.Size = new System.Drawing.Size(60, 20);
            this.txt_PortNumber.TabIndex = 4;
            // 
            // btn_saveEthernet
            // 
            this.btn_saveEthernet.Enabled = false;
            this.btn_saveEthernet.Location = new System.Drawing.Point(325, 42);
            this.btn_saveEthernet.Name = "btn_saveEthernet";
            this.btn_saveEthernet.Size = new System.Drawing.Size(75, 23);
            this.btn_saveEthernet.TabIndex = 5;
            this.btn_saveEthernet.Text = "Save";
            this.btn_saveEthernet.Click += new System.EventHandler(this.btn_saveEthernet_Click);
            // 
            // tabFactoryConf
            // 
            this.tabFactoryConf.Location = new System.Drawing.Point(4, 22);
            this.tabFactoryConf.Name = "tabFactoryConf";
            this.tabFactoryConf.Size = new System.Drawing.Size(1156, 304);
            this.tabFactoryConf.TabIndex = 2;
            this.tabFactoryConf.Text = "Factory Config";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.listBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1156, 304);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Error Log";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Name = "listBox1";
            this.listBox1.TabIndex = 0;
            // 
            // tabGraphs
            // 
            this.tabGraphs.Controls.Add(this.graphSelectComboBox);
            this.tabGraphs.Location = new System.Drawing.Point(4, 22);
            this.tabGraphs.Name = "tabGraphs";
            this.tabGraphs.Size = new System.Drawing.Size(1156, 304);
            this.tabGraphs.TabIndex = 4;
            this.tabGraphs.Text = "Graphs";
            // 
            // graphSelectComboBox
            // 
            this.graphSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphSelectComboBox.Location = new System.Drawing.Point(6, 6);
            this.graphSelectComboBox.Name = "graphSelectComboBox";
            this.graphSelectComboBox.Size = new System.Drawing.Size(200, 21);
            this.graphSelectComboBox.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lbl_guiBuildNumber);
            this.tabPage6.Controls.Add(this.txt_guiBuildNumber);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1156, 304);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "System Info";
            // 
            // lbl_guiBuildNumber
            // 
            this.lbl_guiBuildNumber.Location = new System.Drawing.Point(6, 9);
            this.lbl_guiBuildNumber.Name = "lbl_guiBuildNumber";
            this.lbl_guiBuildNumber.Size = new System.Drawing.Size(90, 17);
            this.lbl_guiBuildNumber.TabIndex = 0;
            this.lbl_guiBuildNumber.Text = "GUI build";
            // 
            // txt_guiBuildNumber
            // 
            this.txt_guiBuildNumber.Location = new System.Drawing.Point(100, 6);
            this.txt_guiBuildNumber.Name = "txt_guiBuildNumber";
            this.txt_guiBuildNumber.ReadOnly = true;
            this.txt_guiBuildNumber.Size = new System.Drawing.Size(100, 20);
            this.txt_guiBuildNumber.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1156, 304);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Config@Zero";
            // 
            // CommandPoller
            // 
            this.CommandPoller.Tick += new System.EventHandler(this.CommandPoller_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 357);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "EVA High Voltage Power Supply";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Input_numOfGuns)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabGraphs.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
