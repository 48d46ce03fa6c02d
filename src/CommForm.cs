/*
 * Connection dialog: loading it asks the shared EcatConfig handle to find adapters, and connecting
 * initializes with the combo box's adapter text, clears Form1's tree, calls slaveinf for slaves 1
 * through the returned count, then closes.
 */
using System;
using System.Windows.Forms;
using EcatDemoProj.code;

namespace EcatDemoProj
{
    public partial class CommForm : Form
    {
        public static CommForm commform;

        public CommForm()
        {
            InitializeComponent();
            commform = this;
        }

        // 打开时寻找网卡
        private void CommForm_Load(object sender, EventArgs e)
        {
            EcatConfig.EcatConfigHandle.FindAdp();
        }

        // 连接并列出从机
        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            int cnt = EcatConfig.EcatConfigHandle.EcatInit(NetcardCombx.Text);
            // A count below 1 leaves the tree untouched and keeps the dialog open.
            if (cnt >= 1)
            {
                Form1.form1.treeView1.Nodes.Clear();
                for (int i = 1; i <= cnt; i++)
                {
                    EcatConfig.EcatConfigHandle.slaveinf(i);
                }
                Close();
            }
        }
    }
}
