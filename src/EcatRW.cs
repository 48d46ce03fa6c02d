/*
 * Reads or writes one SDO entry on the current slave: it checks the typed index (hex) and subindex
 * (decimal) with InputOk, then passes them to the shared EcatConfig instance.
 */
using System;
using System.Windows.Forms;
using EcatDemoProj.code;

namespace EcatDemoProj
{
    public partial class EcatRW : Form
    {
        /// <summary>
        /// Each constructor call overwrites this, so it points to the most recently created form.
        /// </summary>
        public static EcatRW EcatRWHandle;

        public EcatRW()
        {
            InitializeComponent();
            EcatRWHandle = this;
        }

        // 读：十进制框只读，由读取结果填写
        private void rdRead_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing write makes the decimal box editable for the value to send.
            Dectbx.ReadOnly = rdRead.Checked;
        }

        private void ReadBtn_Click(object sender, EventArgs e)
        {
            if (InputOk(false))
            {
                // Index text "6040" becomes 0x6040 (24640).
                EcatConfig.EcatConfigHandle.ReadSDO(EcatConfig.currentslave, Convert.ToInt16(Idxtbx.Text, 16), Convert.ToInt16(SubIdxtbx.Text));
            }
        }

        private void WriteBtn_Click(object sender, EventArgs e)
        {
            if (InputOk(true))
            {
                // Sends one value, sized by BitsizeSelect.
                EcatConfig.EcatConfigHandle.WriteSDO(EcatConfig.currentslave, Convert.ToInt16(Idxtbx.Text, 16), Convert.ToInt16(SubIdxtbx.Text),
                    new int[] { Convert.ToInt32(Dectbx.Text) }, EcatConfig.EcatConfigHandle.BitsizeSelect(), 1);
            }
        }

        // 索引、子索引（写时还有十进制值）不是数字时提示，不读写
        private bool InputOk(bool write)
        {
            try
            {
                // These are the handlers' own conversions, so a true result means they won't
                // throw.
                Convert.ToInt16(Idxtbx.Text, 16);
                Convert.ToInt16(SubIdxtbx.Text);
                if (write)
                {
                    Convert.ToInt32(Dectbx.Text);
                }
                return true;
            }
            catch (Exception)
            {
                Form1.form1.MsgPrint("输入错误", "輸入錯誤", "Invalid input");
                return false;
            }
        }
    }
}
