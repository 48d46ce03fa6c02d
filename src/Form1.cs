/*
 * Main window that routes user actions to the shared EcatConfig instance: clicking a slave node,
 * refreshing, exporting and importing configuration, and opening the SDO read/write form from a
 * parameter row. A language menu choice sets the static language index. MsgPrint then uses that
 * index to append the matching one of three message texts to MsgTextbox.
 */
using System;
using System.Windows.Forms;
using EcatDemoProj.code;

namespace EcatDemoProj
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the most recently constructed Form1, because each constructor overwrites it.
        /// </summary>
        public static Form1 form1;

        public Form1()
        {
            InitializeComponent();
            form1 = this;
        }

        // 打开通讯界面
        private void commToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CommForm().ShowDialog(this);
        }

        // 从机点击
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            EcatConfig.EcatConfigHandle.treenodeopt(e.Node);
        }

        // 刷新列表
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EcatConfig.EcatConfigHandle.UpLoadParameter();
        }

        // 语言选择：0 简体中文，1 繁體中文，2 English
        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's position in the drop-down becomes the language index, so the menu
            // items must stay in the 0, 1, 2 order that MsgPrint's text array uses.
            UserContrlHandle.Language = languageToolStripMenuItem.DropDownItems.IndexOf((ToolStripItem)sender);
        }

        // 双击参数打开SDO读写界面
        private void treeListView1_DoubleClick(object sender, EventArgs e)
        {
            if (treeListView1.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem item = treeListView1.SelectedItems[0];
            // An entry text like "2005:1" splits into index "2005" and subindex "1"; a plain
            // "2000" has no colon, so the subindex falls back to "0".
            string[] idxstr = item.SubItems[0].Text.Split(new char[] { ':' });
            // The open read/write form is reused, and a new one is made only when none exists or
            // it was closed; the lines below read EcatRWHandle right away, so constructing EcatRW
            // has to set it.
            if (EcatRW.EcatRWHandle == null || EcatRW.EcatRWHandle.IsDisposed)
            {
                new EcatRW();
            }
            EcatRW.EcatRWHandle.Idxtbx.Text = idxstr[0];
            EcatRW.EcatRWHandle.SubIdxtbx.Text = idxstr.Length > 1 ? idxstr[1] : "0";
            // The value column's Tag must hold a boxed int data type code, or the cast throws;
            // DtypeOpt uses it to set the size options on the read/write form before the form is
            // shown.
            EcatConfig.EcatConfigHandle.DtypeOpt((int)item.SubItems[3].Tag);
            EcatRW.EcatRWHandle.Show();
            EcatRW.EcatRWHandle.Activate();
        }

        // 配置导出
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ExportConfig(saveFileDialog1.FileName);
            }
        }

        internal void ExportConfig(string path)
        {
            // exportConfig signals failure with -1; any other result prints nothing.
            if (EcatConfig.EcatConfigHandle.exportConfig(path) == -1)
            {
                MsgPrint("导出失败", "導出失敗", "Export failed");
            }
        }

        // 配置导入
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ImportConfig(openFileDialog1.FileName);
            }
        }

        internal void ImportConfig(string path)
        {
            // -1 means the import failed and -2 that the file belongs to another slave model;
            // other results print nothing.
            switch (EcatConfig.EcatConfigHandle.importConfig(path))
            {
                case -1:
                    MsgPrint("导入失败", "導入失敗", "Import failed");
                    break;
                case -2:
                    MsgPrint("从机型号不符", "從機型號不符", "The file is for another slave model");
                    break;
            }
        }

        // 按当前语言打印信息
        internal void MsgPrint(string chs, string cht, string en)
        {
            // Language picks chs, cht or en by index 0, 1 or 2, and any other value throws
            // IndexOutOfRangeException. Each message ends with CRLF so the multiline box shows one
            // message per line.
            MsgTextbox.Text += new string[] { chs, cht, en }[UserContrlHandle.Language] + "\r\n";
        }
    }
}
