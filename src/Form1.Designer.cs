namespace EcatDemoProj
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.commToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MsgTextbox = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_sdo = new System.Windows.Forms.TabPage();
            this.treeListView1 = new EcatDemoProj.code.TreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage_runPrm = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_peakCurrent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_resolution = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_idleTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_idleCurrentPercent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_filterTime = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_softLockTime = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_autoPi = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_Kp = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_Ki = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_Kc = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.checkBox_invertDirection = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_controlMode = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_encoderResolution = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_trackingErrorLimit = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox_inposMode = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_inposCnt = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_inposTime = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label56 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 菜单
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.commToolStripMenuItem, this.refreshToolStripMenuItem, this.exportToolStripMenuItem,
                this.importToolStripMenuItem, this.languageToolStripMenuItem });
            this.commToolStripMenuItem.Text = "通讯";
            this.commToolStripMenuItem.Click += new System.EventHandler(this.commToolStripMenuItem_Click);
            this.refreshToolStripMenuItem.Text = "刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            this.exportToolStripMenuItem.Text = "导出";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            this.importToolStripMenuItem.Text = "导入";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.chsToolStripMenuItem, this.chtToolStripMenuItem, this.enToolStripMenuItem });
            this.languageToolStripMenuItem.Text = "语言";
            this.chsToolStripMenuItem.Text = "简体中文";
            this.chsToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            this.chtToolStripMenuItem.Text = "繁體中文";
            this.chtToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            this.enToolStripMenuItem.Text = "English";
            this.enToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 从机列表
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Width = 200;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 信息
            this.MsgTextbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MsgTextbox.Multiline = true;
            this.MsgTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MsgTextbox.Height = 140;
            this.tabControl1.Controls.Add(this.tabPage_sdo);
            this.tabControl1.Controls.Add(this.tabPage_runPrm);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 参数列表
            this.tabPage_sdo.Controls.Add(this.treeListView1);
            this.tabPage_sdo.Text = "参数列表";
            this.treeListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.treeListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView1.DoubleClick += new System.EventHandler(this.treeListView1_DoubleClick);
            this.columnHeader1.Text = "索引";
            this.columnHeader1.Width = 90;
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 220;
            this.columnHeader3.Text = "属性";
            this.columnHeader4.Text = "值";
            this.columnHeader4.Width = 200;
            // 参数设置
            this.tabPage_runPrm.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_runPrm.Text = "参数设置";
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.textBox_peakCurrent, this.label2, this.textBox_resolution,
                this.label3, this.textBox_idleTime, this.label4, this.textBox_idleCurrentPercent,
                this.label5, this.comboBox14, this.label6, this.comboBox15,
                this.label7, this.button14, this.label8, this.button15,
                this.label9, this.comboBox4, this.label10, this.comboBox5,
                this.label11, this.comboBox6, this.label12, this.comboBox8,
                this.label13, this.comboBox9, this.label14, this.comboBox7,
                this.label15, this.button2, this.label16, this.button1,
                this.label17, this.button3, this.label18, this.button6,
                this.label19, this.button5, this.label20, this.button4,
                this.label21, this.textBox_filterTime, this.label22, this.textBox_softLockTime,
                this.label23, this.comboBox_autoPi, this.label24, this.textBox_Kp,
                this.label25, this.textBox_Ki, this.label26, this.textBox_Kc,
                this.label27, this.comboBox1, this.label28, this.textBox3,
                this.label29, this.textBox2, this.label30, this.textBox1,
                this.label31, this.checkBox_invertDirection, this.label32, this.comboBox_controlMode,
                this.label33, this.textBox_encoderResolution, this.label34, this.textBox_trackingErrorLimit,
                this.label35, this.textBox4, this.label36, this.textBox5,
                this.label37, this.textBox6, this.label38, this.textBox7,
                this.label39, this.textBox8, this.label40, this.comboBox_inposMode,
                this.label41, this.textBox_inposCnt, this.label42, this.textBox_inposTime,
                this.label43, this.textBox16, this.label44, this.textBox10,
                this.label45, this.textBox9, this.label46, this.textBox15,
                this.label47, this.textBox14, this.label48, this.textBox13,
                this.label49, this.textBox12, this.label50, this.textBox11,
                this.label51, this.pictureBox4, this.label52, this.pictureBox3,
                this.label53, this.pictureBox6, this.label54, this.pictureBox5,
                this.label55, this.pictureBox8, this.label56, this.pictureBox7,
                this.label57, this.pictureBox1, this.label58, this.pictureBox2,
                this.label59, this.textBox20, this.label60, this.comboBox2,
                this.label61, this.comboBox3, this.label62, this.textBox17,
                this.label63, this.textBox18, this.label64, this.textBox19 });
            this.label1.AutoSize = true;
            this.label1.Text = "2000 Peak current";
            this.textBox_peakCurrent.ReadOnly = true;
            this.label2.AutoSize = true;
            this.label2.Text = "2001 Microstep resolution";
            this.textBox_resolution.ReadOnly = true;
            this.label3.AutoSize = true;
            this.label3.Text = "2002 Idle time";
            this.textBox_idleTime.ReadOnly = true;
            this.label4.AutoSize = true;
            this.label4.Text = "2003 Idle current percent";
            this.textBox_idleCurrentPercent.ReadOnly = true;
            this.label5.AutoSize = true;
            this.label5.Text = "2005:1 Input 1 polarity";
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Items.AddRange(new object[] { "0 Normally open", "1 Normally closed" });
            this.label6.AutoSize = true;
            this.label6.Text = "2005:2 Input 2 polarity";
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.Items.AddRange(new object[] { "0 Normally open", "1 Normally closed" });
            this.label7.AutoSize = true;
            this.label7.Text = "2006 bit 0";
            this.button14.Size = new System.Drawing.Size(20, 20);
            this.button14.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label8.AutoSize = true;
            this.label8.Text = "2006 bit 1";
            this.button15.Size = new System.Drawing.Size(20, 20);
            this.button15.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label9.AutoSize = true;
            this.label9.Text = "2007:1 Input 1 function";
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label10.AutoSize = true;
            this.label10.Text = "2007:2 Input 2 function";
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label11.AutoSize = true;
            this.label11.Text = "2007:3 Input 3 function";
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label12.AutoSize = true;
            this.label12.Text = "2007:4 Input 4 function";
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label13.AutoSize = true;
            this.label13.Text = "2007:5 Input 5 function";
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label14.AutoSize = true;
            this.label14.Text = "2007:6 Input 6 function";
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Items.AddRange(new object[] { "0 None", "1 Positive limit", "2 Negative limit", "3 Home", "4 Quick stop" });
            this.label15.AutoSize = true;
            this.label15.Text = "2008 bit 0";
            this.button2.Size = new System.Drawing.Size(20, 20);
            this.button2.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label16.AutoSize = true;
            this.label16.Text = "2008 bit 1";
            this.button1.Size = new System.Drawing.Size(20, 20);
            this.button1.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label17.AutoSize = true;
            this.label17.Text = "2008 bit 2";
            this.button3.Size = new System.Drawing.Size(20, 20);
            this.button3.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label18.AutoSize = true;
            this.label18.Text = "2008 bit 3";
            this.button6.Size = new System.Drawing.Size(20, 20);
            this.button6.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label19.AutoSize = true;
            this.label19.Text = "2008 bit 4";
            this.button5.Size = new System.Drawing.Size(20, 20);
            this.button5.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label20.AutoSize = true;
            this.label20.Text = "2008 bit 5";
            this.button4.Size = new System.Drawing.Size(20, 20);
            this.button4.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label21.AutoSize = true;
            this.label21.Text = "2009 Filter time";
            this.textBox_filterTime.ReadOnly = true;
            this.label22.AutoSize = true;
            this.label22.Text = "200A Soft lock time";
            this.textBox_softLockTime.ReadOnly = true;
            this.label23.AutoSize = true;
            this.label23.Text = "200B:1 Auto tuning";
            this.comboBox_autoPi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_autoPi.Items.AddRange(new object[] { "0 Off", "1 On" });
            this.label24.AutoSize = true;
            this.label24.Text = "200B:2 Kp";
            this.textBox_Kp.ReadOnly = true;
            this.label25.AutoSize = true;
            this.label25.Text = "200B:3 Ki";
            this.textBox_Ki.ReadOnly = true;
            this.label26.AutoSize = true;
            this.label26.Text = "200B:4 Kc";
            this.textBox_Kc.ReadOnly = true;
            this.label27.AutoSize = true;
            this.label27.Text = "200C:1 Motor type";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "0 Two phase", "1 Three phase" });
            this.label28.AutoSize = true;
            this.label28.Text = "200C:4 Phase resistance";
            this.textBox3.ReadOnly = true;
            this.label29.AutoSize = true;
            this.label29.Text = "200C:5 Phase inductance";
            this.textBox2.ReadOnly = true;
            this.label30.AutoSize = true;
            this.label30.Text = "200C:6 Holding torque";
            this.textBox1.ReadOnly = true;
            this.label31.AutoSize = true;
            this.label31.Text = "200D Invert direction";
            this.checkBox_invertDirection.AutoCheck = false;
            this.label32.AutoSize = true;
            this.label32.Text = "2011 Control mode";
            this.comboBox_controlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_controlMode.Items.AddRange(new object[] { "0 Open loop", "1 Closed loop" });
            this.label33.AutoSize = true;
            this.label33.Text = "2020 Encoder resolution";
            this.textBox_encoderResolution.ReadOnly = true;
            this.label34.AutoSize = true;
            this.label34.Text = "2022 Tracking error limit";
            this.textBox_trackingErrorLimit.ReadOnly = true;
            this.label35.AutoSize = true;
            this.label35.Text = "2023:1 High speed";
            this.textBox4.ReadOnly = true;
            this.label36.AutoSize = true;
            this.label36.Text = "2023:2 Low speed";
            this.textBox5.ReadOnly = true;
            this.label37.AutoSize = true;
            this.label37.Text = "2023:3 Acceleration";
            this.textBox6.ReadOnly = true;
            this.label38.AutoSize = true;
            this.label38.Text = "2023:4 Offset";
            this.textBox7.ReadOnly = true;
            this.label39.AutoSize = true;
            this.label39.Text = "2023:5 Timeout";
            this.textBox8.ReadOnly = true;
            this.label40.AutoSize = true;
            this.label40.Text = "2024:1 In position mode";
            this.comboBox_inposMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inposMode.Items.AddRange(new object[] { "0 Off", "1 Encoder", "2 Command" });
            this.label41.AutoSize = true;
            this.label41.Text = "2024:2 In position count";
            this.textBox_inposCnt.ReadOnly = true;
            this.label42.AutoSize = true;
            this.label42.Text = "2024:3 In position time";
            this.textBox_inposTime.ReadOnly = true;
            this.label43.AutoSize = true;
            this.label43.Text = "2025:1 Brake delay";
            this.textBox16.ReadOnly = true;
            this.label44.AutoSize = true;
            this.label44.Text = "2025:2 Release delay";
            this.textBox10.ReadOnly = true;
            this.label45.AutoSize = true;
            this.label45.Text = "2025:3 Brake current";
            this.textBox9.ReadOnly = true;
            this.label46.AutoSize = true;
            this.label46.Text = "2026:1 Max speed";
            this.textBox15.ReadOnly = true;
            this.label47.AutoSize = true;
            this.label47.Text = "2026:2 Acceleration";
            this.textBox14.ReadOnly = true;
            this.label48.AutoSize = true;
            this.label48.Text = "2026:3 Deceleration";
            this.textBox13.ReadOnly = true;
            this.label49.AutoSize = true;
            this.label49.Text = "2026:4 Jog speed";
            this.textBox12.ReadOnly = true;
            this.label50.AutoSize = true;
            this.label50.Text = "2026:5 Quick stop deceleration";
            this.textBox11.ReadOnly = true;
            this.label51.AutoSize = true;
            this.label51.Text = "2049 bit 0";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label52.AutoSize = true;
            this.label52.Text = "2049 bit 1";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label53.AutoSize = true;
            this.label53.Text = "2049 bit 2";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label54.AutoSize = true;
            this.label54.Text = "2049 bit 3";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label55.AutoSize = true;
            this.label55.Text = "2049 bit 4";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label56.AutoSize = true;
            this.label56.Text = "2049 bit 5";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label57.AutoSize = true;
            this.label57.Text = "204A bit 0";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label58.AutoSize = true;
            this.label58.Text = "204A bit 1";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(0, 0, 63);
            this.label59.AutoSize = true;
            this.label59.Text = "204B Overvoltage limit";
            this.textBox20.ReadOnly = true;
            this.label60.AutoSize = true;
            this.label60.Text = "204C Alarm output polarity";
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] { "0 Normally open", "1 Normally closed" });
            this.label61.AutoSize = true;
            this.label61.Text = "2057 Brake output polarity";
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] { "0 Normally open", "1 Normally closed" });
            this.label62.AutoSize = true;
            this.label62.Text = "2060 Negative position limit";
            this.textBox17.ReadOnly = true;
            this.label63.AutoSize = true;
            this.label63.Text = "2061 Positive position limit";
            this.textBox18.ReadOnly = true;
            this.label64.AutoSize = true;
            this.label64.Text = "2062 Max following speed";
            this.textBox19.ReadOnly = true;
            // Form1
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.MsgTextbox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "EcatDemoProj";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem commToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enToolStripMenuItem;
        public System.Windows.Forms.TreeView treeView1;
        public System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.TextBox MsgTextbox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_sdo;
        public EcatDemoProj.code.TreeListView treeListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        public System.Windows.Forms.TabPage tabPage_runPrm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_peakCurrent;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_resolution;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_idleTime;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_idleCurrentPercent;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox textBox_filterTime;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox textBox_softLockTime;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.ComboBox comboBox_autoPi;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox textBox_Kp;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox textBox_Ki;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox textBox_Kc;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.CheckBox checkBox_invertDirection;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.ComboBox comboBox_controlMode;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox textBox_encoderResolution;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox textBox_trackingErrorLimit;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.ComboBox comboBox_inposMode;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox textBox_inposCnt;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox textBox_inposTime;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label44;
        public System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label47;
        public System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label49;
        public System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label52;
        public System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label53;
        public System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label54;
        public System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label55;
        public System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label57;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label58;
        public System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label60;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label63;
        public System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label64;
        public System.Windows.Forms.TextBox textBox19;
    }
}
