namespace EcatDemoProj
{
    partial class EcatRW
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
            this.label1 = new System.Windows.Forms.Label();
            this.Idxtbx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SubIdxtbx = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbit1 = new System.Windows.Forms.RadioButton();
            this.rdbit8 = new System.Windows.Forms.RadioButton();
            this.rdbit16 = new System.Windows.Forms.RadioButton();
            this.rdbit32 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdRead = new System.Windows.Forms.RadioButton();
            this.rdWrite = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.Dectbx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Hextbx = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Bittbx = new System.Windows.Forms.TextBox();
            this.ReadBtn = new System.Windows.Forms.Button();
            this.WriteBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.AutoSize = true;
            this.label1.Text = "索引";
            this.Idxtbx.Location = new System.Drawing.Point(90, 15);
            this.Idxtbx.Size = new System.Drawing.Size(80, 23);
            this.label2.Location = new System.Drawing.Point(190, 18);
            this.label2.AutoSize = true;
            this.label2.Text = "子索引";
            this.SubIdxtbx.Location = new System.Drawing.Point(260, 15);
            this.SubIdxtbx.Size = new System.Drawing.Size(60, 23);
            this.groupBox1.Location = new System.Drawing.Point(12, 45);
            this.groupBox1.Size = new System.Drawing.Size(308, 50);
            this.groupBox1.Text = "数据类型";
            this.groupBox1.Controls.Add(this.rdbit1);
            this.groupBox1.Controls.Add(this.rdbit8);
            this.groupBox1.Controls.Add(this.rdbit16);
            this.groupBox1.Controls.Add(this.rdbit32);
            this.rdbit1.Location = new System.Drawing.Point(10, 20);
            this.rdbit1.Size = new System.Drawing.Size(70, 20);
            this.rdbit1.Text = "1 bit";
            this.rdbit8.Location = new System.Drawing.Point(80, 20);
            this.rdbit8.Size = new System.Drawing.Size(70, 20);
            this.rdbit8.Text = "8 bit";
            this.rdbit16.Location = new System.Drawing.Point(150, 20);
            this.rdbit16.Size = new System.Drawing.Size(70, 20);
            this.rdbit16.Text = "16 bit";
            this.rdbit32.Location = new System.Drawing.Point(225, 20);
            this.rdbit32.Size = new System.Drawing.Size(70, 20);
            this.rdbit32.Text = "32 bit";
            this.groupBox2.Location = new System.Drawing.Point(12, 100);
            this.groupBox2.Size = new System.Drawing.Size(308, 50);
            this.groupBox2.Text = "操作";
            this.groupBox2.Controls.Add(this.rdRead);
            this.groupBox2.Controls.Add(this.rdWrite);
            this.rdRead.Location = new System.Drawing.Point(10, 20);
            this.rdRead.Size = new System.Drawing.Size(70, 20);
            this.rdRead.Checked = true;
            this.rdRead.Text = "读";
            this.rdWrite.Location = new System.Drawing.Point(80, 20);
            this.rdWrite.Size = new System.Drawing.Size(70, 20);
            this.rdWrite.Text = "写";
            this.label3.Location = new System.Drawing.Point(12, 166);
            this.label3.AutoSize = true;
            this.label3.Text = "十进制";
            this.Dectbx.Location = new System.Drawing.Point(90, 163);
            this.Dectbx.ReadOnly = true;
            this.Dectbx.Size = new System.Drawing.Size(230, 23);
            this.label4.Location = new System.Drawing.Point(12, 196);
            this.label4.AutoSize = true;
            this.label4.Text = "十六进制";
            this.Hextbx.Location = new System.Drawing.Point(90, 193);
            this.Hextbx.ReadOnly = true;
            this.Hextbx.Size = new System.Drawing.Size(230, 23);
            this.label5.Location = new System.Drawing.Point(12, 226);
            this.label5.AutoSize = true;
            this.label5.Text = "二进制";
            this.Bittbx.Location = new System.Drawing.Point(90, 223);
            this.Bittbx.ReadOnly = true;
            this.Bittbx.Size = new System.Drawing.Size(230, 23);
            this.ReadBtn.Location = new System.Drawing.Point(90, 255);
            this.ReadBtn.Size = new System.Drawing.Size(80, 25);
            this.ReadBtn.Text = "读取";
            this.WriteBtn.Location = new System.Drawing.Point(190, 255);
            this.WriteBtn.Size = new System.Drawing.Size(80, 25);
            this.WriteBtn.Text = "写入";
            this.rdbit32.Checked = true;
            this.rdRead.CheckedChanged += new System.EventHandler(this.rdRead_CheckedChanged);
            this.ReadBtn.Click += new System.EventHandler(this.ReadBtn_Click);
            this.WriteBtn.Click += new System.EventHandler(this.WriteBtn_Click);
            // EcatRW
            this.ClientSize = new System.Drawing.Size(336, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Idxtbx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SubIdxtbx);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Dectbx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Hextbx);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Bittbx);
            this.Controls.Add(this.ReadBtn);
            this.Controls.Add(this.WriteBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "SDO读写";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Idxtbx;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox SubIdxtbx;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdbit1;
        public System.Windows.Forms.RadioButton rdbit8;
        public System.Windows.Forms.RadioButton rdbit16;
        public System.Windows.Forms.RadioButton rdbit32;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rdRead;
        public System.Windows.Forms.RadioButton rdWrite;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Dectbx;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox Hextbx;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox Bittbx;
        public System.Windows.Forms.Button ReadBtn;
        public System.Windows.Forms.Button WriteBtn;
    }
}
