namespace EcatDemoProj
{
    partial class CommForm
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
            this.NetcardCombx = new System.Windows.Forms.ComboBox();
            this.ConnectBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Text = "网卡";
            this.NetcardCombx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NetcardCombx.Location = new System.Drawing.Point(60, 15);
            this.NetcardCombx.Size = new System.Drawing.Size(300, 23);
            this.ConnectBtn.Location = new System.Drawing.Point(370, 14);
            this.ConnectBtn.Size = new System.Drawing.Size(80, 25);
            this.ConnectBtn.Text = "连接";
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // CommForm
            this.ClientSize = new System.Drawing.Size(464, 56);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NetcardCombx);
            this.Controls.Add(this.ConnectBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通讯";
            this.Load += new System.EventHandler(this.CommForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox NetcardCombx;
        public System.Windows.Forms.Button ConnectBtn;
    }
}
