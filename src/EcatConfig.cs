/*
 * Connects the forms to the native EtherCAT wrapper. It lists network adapters, starts the bus on
 * a chosen adapter, reads and writes single SDO entries, and loads one slave's object dictionary
 * into an array of SDOConfig records. Shared static fields and the private sdoconfig array carry
 * context between calls. treenodeopt sets currentslave and runs sdoinit before sdoshowintree and
 * PrmSetFormInit read the array, and UpLoadParameter and exportConfig also depend on that array.
 * Raw byte buffers from EtherCATClass are decoded with the system default encoding and reshaped by
 * OptStr into "hex(decimal)" text, which the tree, the parameter page, the export file and the
 * import parser all reuse.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using EcatDemoProj.code;
using System.IO;
using System.Text.RegularExpressions;


namespace EcatDemoProj.code
{
    /// <summary>
    /// Callers reach it through the static EcatConfigHandle instance. Its methods write straight
    /// into controls on Form1, CommForm and EcatRW, so like any WinForms control access they must
    /// run on the UI thread.
    /// </summary>
    class EcatConfig
    {
        /// <summary>
        /// Single shared instance. Every method below also reads and writes the static fields, so a
        /// second instance would not have separate state.
        /// </summary>
        public static EcatConfig EcatConfigHandle = new EcatConfig();
        /// <summary>
        /// Number of slaves reported by the last EcatInit. EcatInit resets it to 0 first, so any
        /// failure leaves 0.
        /// </summary>
        public static int slavecnt = 0;
        /// <summary>
        /// One-based slave number of the selected tree node, set by treenodeopt as node position +
        /// 1. sdoinit() reads it, and WriteSDO sends to it rather than to its own slaveno argument.
        /// </summary>
        public static short currentslave = 0;
        /// <summary>
        /// Text of the selected tree node, as built by slaveinf. exportConfig and importConfig take
        /// the part before the first '-' as the slave tag in the file, and MsgPrint includes it in
        /// each log line.
        /// </summary>
        public static string currentnodestr = "";
        /// <summary>
        /// Number of object dictionary entries. Both sdoinit overloads set it, but only the
        /// parameterless one also rebuilds sdoconfig to this length, and every loop over sdoconfig
        /// uses this field as its bound.
        /// </summary>
        public static int ODListCnt = 0;
        /// <summary>
        /// Last fixed-width type code chosen by DtypeOpt. Its default branch leaves the field
        /// unchanged, so it keeps the previous entry's code for types without a width button.
        /// </summary>
        public static int datatype = 0;

        /// <summary>
        /// Numeric data type codes. They are compared with the raw codes returned by SubSDOInit and
        /// passed as dtype to WriteSingleSDO, so the values are not contiguous and must not be
        /// renumbered.
        /// </summary>
        public enum DATATYPE
        {

            ECT_BOOLEAN = 0x01, // 布尔
            ECT_INTEGER8 = 0x02, // 8位整数
            ECT_INTEGER16 = 0x03, // 16位整数
            ECT_INTEGER32 = 0x04, // 32位整数
            ECT_UNSIGNED8 = 0x05, // 8位无符号整数
            ECT_UNSIGNED16 = 0x06, // 16位无符号整数
            ECT_UNSIGNED32 = 0x07, // 32位无符号整数
            ECT_REAL32 = 0x08, // 32位浮点数
            ECT_VISIBLE_STRING = 0x09, // 可见字串
            /// <summary>
            /// Named explicitly in DtypeOpt, but it shares the default branch that enables all four
            /// width buttons.
            /// </summary>
            ECT_OCTET_STRING = 0x0A,
            ECT_UNICODE_STRING = 0x0B, // Unicode字符串
            ECT_TIME_OF_DAY = 0x0C, // 时间
            ECT_TIME_DIFFERENCE = 0x0D, // 时间差
            ECT_DOMAIN = 0x0F,
            ECT_INTEGER24 = 0x10, // 24位整数
            ECT_REAL64 = 0x11, // 64位浮点数
            ECT_INTEGER64 = 0x15, // 64位整数
            ECT_UNSIGNED24 = 0x16,
            ECT_UNSIGNED64 = 0x1B,
            /// <summary>
            /// None of the BIT types has its own case in DtypeOpt, so they all fall to the default
            /// branch.
            /// </summary>
            ECT_BIT1 = 0x30, // 1位整数
            ECT_BIT2 = 0x31, // 2位整数
            ECT_BIT3 = 0x32, // 3位整数
            ECT_BIT4 = 0x33, // 4位整数
            ECT_BIT5 = 0x34, // 5位整数
            ECT_BIT6 = 0x35, // 6位整数
            ECT_BIT7 = 0x36, // 7位整数
            ECT_BIT8 = 0x37, // 8位整数
        }

        /// <summary>
        /// One object dictionary entry. The five arrays run in parallel, indexed by subindex
        /// number, and sdoinit sizes all of them to SubSDOCount. Element 0 fills the main tree row,
        /// and later elements become child rows.
        /// </summary>
        public struct SDOConfig
        {
            /// <summary>
            /// Uppercase hex without a prefix, e.g. 0x200A becomes "200A". PrmSetFormInit matches
            /// these exact strings, and exportConfig parses them back with base 16.
            /// </summary>
            public string Index; // SDO主索引
            /// <summary>
            /// Each element is "Index:n" with n in decimal, e.g. "2005:3". It is shown in column 0
            /// of the child rows.
            /// </summary>
            public string[] SubIndex; // SDO子索引
            public string IndexName; // SDO名称
            public string[] SubIdxName; // SDO子索引名称
            /// <summary>
            /// Value text after OptStr: usually "hex(decimal)", "---" when the native text
            /// contained a colon, or the raw text for other shapes.
            /// </summary>
            public string[] value; // 值
            /// <summary>
            /// Raw type code from SubSDOInit. It is stored in the value cell's Tag and written to
            /// the export file as dataType.
            /// </summary>
            public int[] dtype; // 值数据类型
            /// <summary>
            /// Access text decoded from the native attribute code. It is empty for codes sdoinit
            /// does not map, and exportConfig writes only "RW" and "RW P" entries.
            /// </summary>
            public string[] RWAttr; // 值属性
        }
        /// <summary>
        /// Stays null until the first parameterless sdoinit. sdoshowintree, PrmSetFormInit and
        /// exportConfig check for null before use.
        /// </summary>
        private SDOConfig[] sdoconfig;

        /// <summary>
        /// Filled by FindAdp. EcatInit looks up the chosen description here to get the adapter Id,
        /// so FindAdp has to run first. If it has not, the foreach in EcatInit throws and its catch
        /// reports the failure.
        /// </summary>
        private NetworkInterface[] adapters; // 网卡列表

        // 采用32bit数据或选中的比特个数		
        public int BitsizeSelect()
        {
            // Maps the checked width button in EcatRW to a DATATYPE code. For 8, 16 and 32 bits it
            // picks signed when the decimal text contains '-'. For example, 16 bits with "-5"
            // gives ECT_INTEGER16 (3), and with "5" gives ECT_UNSIGNED16 (6). It returns 0 when no
            // button is checked.
            int wrdatalen = 0;
            if (EcatRW.EcatRWHandle.rdbit1.Checked)
            {
                // The 1-bit choice ignores the sign, so it always yields ECT_BOOLEAN.
                wrdatalen = (int)DATATYPE.ECT_BOOLEAN;
            }
            else if (EcatRW.EcatRWHandle.rdbit8.Checked)
            {
                // The sign test is a plain substring check and does not parse the text, so a '-'
                // anywhere in the box selects the signed type.
                if (EcatRW.EcatRWHandle.Dectbx.Text.Contains("-"))
                {
                    wrdatalen = (int)DATATYPE.ECT_INTEGER8;
                }
                else
                {
                    wrdatalen = (int)DATATYPE.ECT_UNSIGNED8;
                }
            }
            else if (EcatRW.EcatRWHandle.rdbit16.Checked)
            {
                if (EcatRW.EcatRWHandle.Dectbx.Text.Contains("-"))
                {
                    wrdatalen = (int)DATATYPE.ECT_INTEGER16;
                }
                else
                {
                    wrdatalen = (int)DATATYPE.ECT_UNSIGNED16;
                }
            }
            else if (EcatRW.EcatRWHandle.rdbit32.Checked)
            {
                if (EcatRW.EcatRWHandle.Dectbx.Text.Contains("-"))
                {
                    wrdatalen = (int)DATATYPE.ECT_INTEGER32;
                }
                else
                {
                    wrdatalen = (int)DATATYPE.ECT_UNSIGNED32;
                }

            }
            return wrdatalen;
        }
        // 类型采用选择		
        public void DtypeOpt(int dtype)
        {
            // Restricts the width buttons to the one width that fits dtype, checks that button,
            // and records dtype in the static datatype. Signed and unsigned types of the same
            // width share a button, and BitsizeSelect later re-derives the sign from the decimal
            // text.
            switch (dtype)
            {
                case (int)DATATYPE.ECT_BOOLEAN:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit1.Checked = true;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = false;
                    datatype = (int)DATATYPE.ECT_BOOLEAN;
                    break;
                case (int)DATATYPE.ECT_INTEGER8:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit8.Checked = true;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = false;
                    datatype = (int)DATATYPE.ECT_INTEGER8;
                    break;
                case (int)DATATYPE.ECT_INTEGER16:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit16.Checked = true;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = false;
                    datatype = (int)DATATYPE.ECT_INTEGER16;
                    break;
                case (int)DATATYPE.ECT_INTEGER32:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit32.Checked = true;
                    datatype = (int)DATATYPE.ECT_INTEGER32;
                    break;
                case (int)DATATYPE.ECT_UNSIGNED8:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit8.Checked = true;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = false;
                    datatype = (int)DATATYPE.ECT_UNSIGNED8;
                    break;
                case (int)DATATYPE.ECT_UNSIGNED16:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit16.Checked = true;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = false;
                    datatype = (int)DATATYPE.ECT_UNSIGNED16;
                    break;
                case (int)DATATYPE.ECT_UNSIGNED32:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = false;
                    EcatRW.EcatRWHandle.rdbit32.Checked = true;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = true;
                    datatype = (int)DATATYPE.ECT_UNSIGNED32;
                    break;
                // OCTET_STRING, REAL32, the string types, the 64-bit and 24-bit types, and the BIT
                // types all land here. All four buttons are enabled, and neither the checked
                // button nor datatype changes.
                case (int)DATATYPE.ECT_OCTET_STRING:
                default:
                    EcatRW.EcatRWHandle.rdbit1.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit8.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit16.Enabled = true;
                    EcatRW.EcatRWHandle.rdbit32.Enabled = true;
                    break;
            }
        }
        // 寻找网卡列表		
        public void FindAdp()
        {
            // Cleared first so that repeated calls do not stack duplicate entries.
            CommForm.commform.NetcardCombx.Items.Clear();
            try
            {
                // Keeps every interface, including those that are down, so that EcatInit can later
                // map a listed description back to its Id.
                adapters = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface adp in adapters)
                {
                    // Only interfaces whose OperationalStatus is Up are offered in the combo box.
                    if (adp.OperationalStatus == OperationalStatus.Up)
                    {
                        CommForm.commform.NetcardCombx.Items.Add(adp.Description);
                    }
                }
                // When no interface is up the list is empty, so this assignment throws
                // ArgumentOutOfRangeException and the catch below prints the adapter error
                // instead.
                CommForm.commform.NetcardCombx.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // Language 0, 1 and 2 select the message text. Any other value prints nothing.
                switch (UserContrlHandle.Language)
                {
                    case 0:
                        Form1.form1.MsgTextbox.Text += "网卡资源错误" + "\r\n";
                        break;
                    case 1:
                        Form1.form1.MsgTextbox.Text += "網卡資源錯誤" + "\r\n";
                        break;
                    case 2:
                        Form1.form1.MsgTextbox.Text += "Network card resource error" + "\r\n";
                        break;
                    default:
                        break;
                }
            }
        }
        // 判断某位是否为1		
        public bool cmd_get_32data_bit(uint data, int bitNo)
        {
            // Shifts 1 left by bitNo and masks data. The int and uint operands are widened to
            // long, so bit 31 still tests correctly. Example: data 6 (binary 110) with bitNo 1
            // gives 2 > 0, which is true; with bitNo 0 it gives 0, which is false. C# uses only
            // the low five bits of the shift count, so bitNo 32 acts like 0.
            return ((1 << bitNo) & data) > 0 ? true : false;
        }
        // 设置某位为1或0		
        public void cmd_set_32data_bit(ref int data, int bitNo, bool value)
        {
            // Sets or clears one bit of data in place through the ref parameter.
            if (value)
            {
                data |= (1 << bitNo);
            }
            else
            {
                // Builds the inverse mask in long arithmetic, then narrows it to int unchecked.
                // For bitNo 3, 4294967295 − 8 = 0xFFFFFFF7, which as an int is −9, and ANDing with
                // it clears bit 3. For bitNo 31, the long result's low 32 bits are 0x7FFFFFFF.
                int convalue = (int)(0xffffffff - (1 << bitNo));
                data = convalue & data;
            }

        }
        /***********************************以下为Dll函数相关***********************/
        // 寻找网卡列表（在dll里实现）
        public void FindAdpeM()
        {
            // Lists adapters through the native wrapper instead of NetworkInterface. Unlike
            // FindAdp, it does not clear the combo box first.
            int cnt = 0;
            string info = "";
            try
            {
                cnt = EtherCATClass.SearchAdp();
                for (int i = 0; i < cnt; i++)
                {
                    // A fresh 128-byte buffer for each adapter. Passing ref namestr[0] gives the
                    // native call the start of the array to fill.
                    byte[] namestr = new byte[128];
                    EtherCATClass.RtAdp(ref namestr[0], i);
                    // Decodes all 128 bytes with the default code page, so the padding after the
                    // name stays part of the string.
                    info = System.Text.Encoding.Default.GetString(namestr, 0, namestr.Length);
                    // Entries whose text contains the literal filter string are left out of the
                    // list.
                    if (!info.Contains("Microsoft"))
                    {
                        CommForm.commform.NetcardCombx.Items.Add(info);
                    }
                }
                CommForm.commform.NetcardCombx.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // This catch prints only the Simplified Chinese message, whatever the language
                // setting is.
                Form1.form1.MsgTextbox.Text += "网卡资源错误" + "\r\n";
            }
        }
        // EtherCat通信初始化		
        public int EcatInit(string AdpName)
        {
            // Reset so that every failure path returns 0.
            slavecnt = 0;
            try
            {
                // Finds the adapter whose Description equals the combo box text that FindAdp
                // filled in. If no description matches, the loop ends without a message and 0 is
                // returned.
                foreach (NetworkInterface adp in adapters)
                {
                    if (AdpName.Equals(adp.Description))
                    {

                        // The wrapper is given the interface Id, not the description the user
                        // picked.
                        AdpName = adp.Id;
                        // The Id is copied into a StringBuilder because EtherCATInit takes one.
                        StringBuilder szName = new StringBuilder(AdpName.Length);
                        szName.Append(AdpName);
                        Console.WriteLine(adp.Description);
                        Console.WriteLine(szName);
                        // The result is treated as the number of slaves found. Anything below 1
                        // counts as failure.
                        slavecnt = EtherCATClass.EtherCATInit(szName);

                        if (slavecnt >= 1)
                        {
                            break;
                        }
                        else
                        {
                            switch (UserContrlHandle.Language)
                            {
                                case 0:
                                    Form1.form1.MsgTextbox.Text += "未检查到从机，请重试!" + "\r\n";
                                    break;
                                case 1:
                                    Form1.form1.MsgTextbox.Text += "未檢查到從機，請重試!" + "\r\n";
                                    break;
                                case 2:
                                    Form1.form1.MsgTextbox.Text += "Failed to check slave machine, please try again!" + "\r\n";
                                    break;
                                default:
                                    break;
                            }
                            // Both branches break, so only the first adapter with a matching
                            // description is ever tried, even when it finds no slave.
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // This switch has no default case, so for a language outside 0–2 the failure is
                // written only to the console.
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        Form1.form1.MsgTextbox.Text += "EtherCAT initialization fails" + "\r\n";
                        break;
                    case 1:
                        Form1.form1.MsgTextbox.Text += "EtherCAT初始化失敗" + "\r\n";
                        break;
                    case 0:
                        Form1.form1.MsgTextbox.Text += "EtherCAT初始化失败" + "\r\n";
                        break;
                }

            }

            // Returns the slave count: 0 for no match, no slave, or an exception.
            return slavecnt;
        }

        // 单个SDO读		
        public int ReadSDO(short slaveno, short Index, short subIndex)
        {
            // Reads one SDO entry, shows it in the EcatRW value boxes if Dectbx is read-only, logs
            // the result, and returns the decimal value. A 0 return is the same for a failed read
            // and a read of 0.
            byte[] retMsg = new byte[128];
            string msgstr = "";
            string msg = "";
            int value = 0;
            // Refreshes ODListCnt for this slave. sdoconfig itself is not rebuilt.
            sdoinit(slaveno);
            // Any non-negative return counts as success here. Note that WriteSDO requires a result
            // greater than 0.
            if (EtherCATClass.ReadSingleSDO(slaveno, Index, subIndex, ref retMsg[0]) >= 0)
            {
                msgstr = System.Text.Encoding.Default.GetString(retMsg, 0, retMsg.Length);
                // Keeps the text from the first "0x" onward. OptStr then turns a reply such as
                // "0x1F4 500" into "0x1F4(500)".
                int start = msgstr.IndexOf("0x");
                msgstr = msgstr.Substring(start, msgstr.Length - start);
                msgstr = OptStr(msgstr);
                // Splitting "0x1F4(500)" on '(' and ')' gives ["0x1F4", "500", ""]. Element 1 is
                // the decimal part, which OptStr may already have converted to 16-bit unsigned or
                // 32-bit signed form.
                string[] str = msgstr.Split(new char[] { '(', ')' });
                value = Convert.ToInt32(str[1]);
                // The three boxes are overwritten only while Dectbx is ReadOnly. Otherwise the
                // read is just logged.
                if (EcatRW.EcatRWHandle.Dectbx.ReadOnly)
                {
                    EcatRW.EcatRWHandle.Dectbx.Text = str[1];
                    // Hex is uppercased and binary has no padding. A negative value shows as its
                    // 32-bit two's complement, e.g. −1 becomes FFFFFFFF.
                    EcatRW.EcatRWHandle.Hextbx.Text = Convert.ToString(value, 16).ToUpper();
                    EcatRW.EcatRWHandle.Bittbx.Text = Convert.ToString(value, 2);
                }
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        msg = "Read successfully";
                        break;
                    case 1:
                        msg = "讀取成功";
                        break;
                    case 0:
                        msg = "读取成功";
                        break;
                    default:
                        break;
                }
                // Logs the whole "hex(decimal)" string, not just the parsed number.
                MsgPrint(Index, subIndex, msgstr, msg);
            }
            else
            {
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        msg = "Read failed";
                        break;
                    case 1:
                        msg = "讀取失败";
                        break;
                    case 0:
                        msg = "读取失败";
                        break;
                    default:
                        break;
                }
                // A null value makes MsgPrint leave out the value field.
                MsgPrint(Index, subIndex,null, msg);
            }
            return value;
        }

        // 单个SDO读（不打印）		
        public int ReadSDO_NoPrint(short slaveno, short Index, short subIndex)
        {
            // Uses the same read and parse path as ReadSDO but touches no controls and writes no
            // log. It returns 0 when the read fails.
            byte[] retMsg = new byte[128];
            string msgstr = "";
            int value = 0;
            sdoinit(slaveno);
            if (EtherCATClass.ReadSingleSDO(slaveno, Index, subIndex, ref retMsg[0]) >= 0)
            {
                msgstr = System.Text.Encoding.Default.GetString(retMsg, 0, retMsg.Length);
                int start = msgstr.IndexOf("0x");
                msgstr = msgstr.Substring(start, msgstr.Length - start);
                msgstr = OptStr(msgstr);
                string[] str = msgstr.Split(new char[] { '(', ')' });
                value = Convert.ToInt32(str[1]);
            }
            return value;
        }

        // 单个SDO读，返回字符串		
        public string returnstr_ReadSDO(short slaveno, short Index, short subIndex)
        {
            // Returns the OptStr text of one entry, e.g. "0x1F4(500)". It is "" when the read
            // fails and "---" when the reply text after "0x" contains a colon.
            byte[] retMsg = new byte[128];
            string msgstr = "";

            sdoinit(slaveno);
            if (EtherCATClass.ReadSingleSDO(slaveno, Index, subIndex, ref retMsg[0]) >= 0)
            {
                msgstr = System.Text.Encoding.Default.GetString(retMsg, 0, retMsg.Length);
                int start = msgstr.IndexOf("0x");
                msgstr = msgstr.Substring(start, msgstr.Length - start);
                msgstr = OptStr(msgstr);
            }
            return msgstr;
        }
        // 单个SDO写		
        /*
         *slaveno：从站序号
         *Index：主索引
         *subIndex：子索引
         *value：参数值
         *dtype：发送类型
         *currflag=0，表示缺省数据类型，这个时可以省略下面的读速度
         */
        public int WriteSDO(short slaveno, short Index, short subIndex, int[] value,int dtype, int currflag)
        {
            // The reply code is returned unchanged, and only a value greater than 0 is logged as
            // success.
            int sendret = 0;
            string msg = "";
            // currflag 0 skips the ODListCnt refresh. importConfig always passes 0.
            if (currflag != 0)
            {
                sdoinit(slaveno);
            }
            // The target is the static currentslave, so the slaveno argument only affects the
            // refresh above. The whole value array, dtype and currflag are passed to the wrapper.
            sendret = EtherCATClass.WriteSingleSDO(currentslave, Index, subIndex, value, dtype, currflag);
            if (sendret > 0)
            {
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        msg = "Send successfully";
                        break;
                    case 1:
                        msg = "发送成功";
                        break;
                    case 0:
                        msg = "发送成功";
                        break;
                    default:
                        break;
                }
                // Only value[0] appears in the log, in decimal.
                MsgPrint(Index, subIndex, Convert.ToString(value[0]), msg);
            }
            else
            {
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        msg = "Send failed";
                        break;
                    case 1:
                        msg = "發送失敗";
                        break;
                    case 0:
                        msg = "发送失败";
                        break;
                    default:
                        break;
                }
                MsgPrint(Index, subIndex, null, msg);
            }
            return sendret;
        }

        // TreeList表格绘制		
        public void sdoshowintree(short slaveno)
        {
            // Rebuilds treeListView1 from sdoconfig. Each entry becomes one top row with columns
            // index, name, access and value, where subindex 0's access, value and dtype sit on
            // that top row. Each later subindex with a non-empty value becomes a child row.
            // index_value carries the tint state from row to row, so tinted and plain rows
            // alternate across groups.
            int index_value = 0;
            TreeListViewItem treeitem = null;
            Form1.form1.treeListView1.AutoArrange = false;
            int sublen = 0;
            try
            {
                // The tree is cleared before the null check, so with no data loaded the tree ends
                // up empty.
                Form1.form1.treeListView1.Items.Clear();
                if (sdoconfig == null)
                {
                    return;
                }
                // The wait cursor is restored at the end of the loop and also in the catch.
                Form1.form1.Cursor = Cursors.WaitCursor;
                // Assumes sdoconfig holds at least ODListCnt entries, which is true right after
                // the parameterless sdoinit.
                for (short j = 0; j < ODListCnt; j++)
                {
                    TreeListViewItem treemain = new TreeListViewItem();
                    treemain.SubItems[0].Text = sdoconfig[j].Index;
                    // Each column cell is created with Add("") before it is written. Only column 0
                    // exists on a new item.
                    treemain.SubItems.Add("");
                    treemain.SubItems[1].Text = sdoconfig[j].IndexName;
                    treemain.SubItems.Add("");
                    treemain.SubItems.Add("");
                    // Tinting depends on the state left by the previous group: 1 tints the row, 0
                    // leaves it plain.
                    RGBConfig(treemain, index_value);
                    // An entry with zero subindexes keeps blank access and value cells on its top
                    // row.
                    int sindexlen = sdoconfig[j].SubIndex.Length;
                    int tempno = 0;
                    for (short i = 0; i < sindexlen; i++)
                    {
                        if (i == 0)
                        {
                            treemain.SubItems[2].Text = sdoconfig[j].RWAttr[i];
                            treemain.SubItems[3].Text = sdoconfig[j].value[i];
                            // The dtype code is kept in the value cell's Tag next to the displayed
                            // text.
                            treemain.SubItems[3].Tag = sdoconfig[j].dtype[i];
                        }
                        else if (sdoconfig[j].value[i] != null && !sdoconfig[j].value[i].Equals(""))
                        {
                            // Subindexes whose value is null or "" are skipped. "---" values are
                            // kept, because only emptiness is tested.
                            treeitem = new TreeListViewItem();
                            treeitem.SubItems[0].Text = sdoconfig[j].SubIndex[i];
                            treeitem.SubItems.Add("");
                            treeitem.SubItems[1].Text = sdoconfig[j].SubIdxName[i];
                            treeitem.SubItems.Add("");
                            treeitem.SubItems[2].Text = sdoconfig[j].RWAttr[i];
                            treeitem.SubItems.Add("");
                            treeitem.SubItems[3].Text = sdoconfig[j].value[i];
                            treeitem.SubItems[3].Tag = sdoconfig[j].dtype[i];
                            // The first child is compared with the top row, and later children
                            // with the previous child. A tinted neighbour gives 0 (plain) and a
                            // plain one gives 1 (tinted). Example: tinted top row, then plain
                            // first child, then tinted second child.
                            if (tempno == 0)
                            {
                                if (treemain.BackColor == Color.FromArgb(187, 255, 255))
                                {
                                    index_value = 0;
                                }
                                else
                                {
                                    index_value = 1;
                                }
                            }
                            else
                            {
                                // tempno counts only the children actually added, so it indexes
                                // the last one even when empty subindexes were skipped.
                                if (treemain.Items[tempno - 1].BackColor == Color.FromArgb(187, 255, 255))
                                {
                                    index_value = 0;
                                }
                                else
                                {
                                    index_value = 1;
                                }
                            }
                            RGBConfig(treeitem, index_value);
                            tempno++;
                            treemain.Items.Add(treeitem);
                        }
                    }
                    // The last row of this group decides the tint of the next top row, so the
                    // alternation carries on across groups.
                    sublen = treemain.ChildrenCount;
                    if (sublen == 0)
                    {
                        if (treemain.BackColor == Color.FromArgb(187, 255, 255))
                        {
                            index_value = 0;
                        }
                        else
                        {
                            index_value = 1;
                        }
                    }
                    else
                    {
                        if (treemain.Items[sublen - 1].BackColor == Color.FromArgb(187, 255, 255))
                        {
                            index_value = 0;
                        }
                        else
                        {
                            index_value = 1;
                        }
                    }
                    // The top row is added after its children are attached.
                    Form1.form1.treeListView1.Items.Add(treemain);
                }
                Form1.form1.Cursor = Cursors.Default;
                switch (UserContrlHandle.Language)
                {
                    case 2:
                        Form1.form1.MsgTextbox.Text += currentnodestr + ":All parameters read successfully" + "\r\n";
                        break;
                    case 1:
                        Form1.form1.MsgTextbox.Text += currentnodestr + ":全部參數讀取成功" + "\r\n";
                        break;
                    case 0:
                        Form1.form1.MsgTextbox.Text += currentnodestr + ":全部参数读取成功" + "\r\n";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Reports only in Simplified Chinese. Rows already added stay in the tree.
                Form1.form1.MsgTextbox.Text += "列表更新失败" + "\r\n";
                Form1.form1.Cursor = Cursors.Default;
            }
        }

        // 参数设置表单初始化		
        public void PrmSetFormInit()
        {
            // 当前界面未选中参数设置界面时，不进行数据更新
            if (Form1.form1.tabPage_runPrm.Parent == null)
            {
                return;
            }

            // Copies selected entries from sdoconfig into the run-parameter page, keyed by their
            // index string. Each value is stripped by a greedy regex that keeps the text between
            // the last '(' and the last ')', e.g. "0x64(100)" becomes "100". A value without
            // parentheses, such as "---", passes through unchanged and fails the numeric
            // conversions used for combo boxes and bit flags.
            int sindexlen = 0;
            try
            {
                // Returns before the cursor changes, so there is nothing to restore.
                if (sdoconfig == null)
                {
                    return;
                }
                Form1.form1.Cursor = Cursors.WaitCursor;
                for (short j = 0; j < ODListCnt; j++)
                {
                    string indexstr = sdoconfig[j].Index;
                    // Exact, case-sensitive match against the uppercase hex from sdoinit. Entries
                    // not listed here are ignored.
                    switch (indexstr)
                    {
                        case "2000":
                            {
                                Form1.form1.textBox_peakCurrent.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2001":
                            {
                                Form1.form1.textBox_resolution.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2002":
                            {
                                Form1.form1.textBox_idleTime.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2003":
                            {
                                Form1.form1.textBox_idleCurrentPercent.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2005":
                            {

                                // Subindex positions map to specific controls. Positions not named
                                // in the inner switch, including 0, are skipped.
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                // The decimal value is used directly as
                                                // SelectedIndex, so the combo box items must follow
                                                // the device's numbering. An out-of-range value
                                                // throws, and the catch then skips all remaining
                                                // entries.
                                                Form1.form1.comboBox14.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 2:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox15.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2006":
                            {
                                // Bit flags are shown as colours: Lime when set, dark blue
                                // (0,0,63) when clear. Bit 0 drives button14 and bit 1 drives
                                // button15, so data 2 gives a dark button14 and a lime button15.
                                uint data = Convert.ToUInt32(Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2"));
                                if (cmd_get_32data_bit(data, 0))
                                {
                                    Form1.form1.button14.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button14.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 1))
                                {
                                    Form1.form1.button15.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button15.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                break;
                            }
                        case "2007":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox4.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 2:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox5.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 3:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox6.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 4:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox8.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 5:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox9.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 6:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox7.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2008":
                            {
                                // Bits 0 to 5 map in order to button2, button1, button3, button6,
                                // button5 and button4. Higher bits are not shown.
                                uint data = Convert.ToUInt32(Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2"));
                                if (cmd_get_32data_bit(data, 0))
                                {
                                    Form1.form1.button2.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button2.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 1))
                                {
                                    Form1.form1.button1.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button1.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 2))
                                {
                                    Form1.form1.button3.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button3.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 3))
                                {
                                    Form1.form1.button6.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button6.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 4))
                                {
                                    Form1.form1.button5.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button5.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 5))
                                {
                                    Form1.form1.button4.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.button4.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                break;
                            }
                        case "2009":
                            {
                                Form1.form1.textBox_filterTime.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "200A":
                            {
                                Form1.form1.textBox_softLockTime.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "200B":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox_autoPi.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 2:
                                            {
                                                Form1.form1.textBox_Kp.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 3:
                                            {
                                                Form1.form1.textBox_Ki.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 4:
                                            {
                                                Form1.form1.textBox_Kc.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "200C":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox1.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        // Only subindexes 1, 4, 5 and 6 are mapped here.
                                        // Subindexes 2 and 3 are not shown on the page.
                                        case 4:
                                            {
                                                Form1.form1.textBox3.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 5:
                                            {
                                                Form1.form1.textBox2.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 6:
                                            {
                                                Form1.form1.textBox1.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "200D":
                            {
                                string tmpstr = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                // Any non-zero value checks the box. Convert.ToUInt32 rejects a
                                // negative decimal text and sends control to the catch.
                                Form1.form1.checkBox_invertDirection.Checked = Convert.ToUInt32(tmpstr) <= 0 ? false : true;
                                break;
                            }
                        case "2011":
                            {
                                string tmpstr = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                Form1.form1.comboBox_controlMode.SelectedIndex = Convert.ToInt32(tmpstr);
                                break;
                            }
                        case "2020":
                            {
                                Form1.form1.textBox_encoderResolution.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2022":
                            {
                                Form1.form1.textBox_trackingErrorLimit.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2023":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                Form1.form1.textBox4.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 2:
                                            {
                                                Form1.form1.textBox5.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 3:
                                            {
                                                Form1.form1.textBox6.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 4:
                                            {
                                                Form1.form1.textBox7.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 5:
                                            {
                                                Form1.form1.textBox8.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2024":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                string tmpstr = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                Form1.form1.comboBox_inposMode.SelectedIndex = Convert.ToInt32(tmpstr);
                                                break;
                                            }
                                        case 2:
                                            {
                                                Form1.form1.textBox_inposCnt.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 3:
                                            {
                                                Form1.form1.textBox_inposTime.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2025":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                Form1.form1.textBox16.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 2:
                                            {
                                                Form1.form1.textBox10.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 3:
                                            {
                                                Form1.form1.textBox9.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2026":
                            {
                                sindexlen = sdoconfig[j].SubIndex.Length;
                                for (short i = 0; i < sindexlen; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            {
                                                Form1.form1.textBox15.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 2:
                                            {
                                                Form1.form1.textBox14.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 3:
                                            {
                                                Form1.form1.textBox13.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 4:
                                            {
                                                Form1.form1.textBox12.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                        case 5:
                                            {
                                                Form1.form1.textBox11.Text = Regex.Replace(sdoconfig[j].value[i], "(.*\\()(.*)(\\).*)", "$2");
                                                break;
                                            }
                                    }
                                }
                                break;
                            }
                        case "2049":
                            {
                                // Bits 0 to 5 map in order to pictureBox4, 3, 6, 5, 8 and 7, with
                                // the same Lime and dark blue colours as the buttons.
                                uint data = Convert.ToUInt32(Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2"));
                                if (cmd_get_32data_bit(data, 0))
                                {
                                    Form1.form1.pictureBox4.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox4.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 1))
                                {
                                    Form1.form1.pictureBox3.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox3.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 2))
                                {
                                    Form1.form1.pictureBox6.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox6.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 3))
                                {
                                    Form1.form1.pictureBox5.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox5.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 4))
                                {
                                    Form1.form1.pictureBox8.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox8.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 5))
                                {
                                    Form1.form1.pictureBox7.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox7.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                break;
                            }
                        case "204A":
                            {
                                // Only bits 0 and 1 are shown, on pictureBox1 and pictureBox2.
                                uint data = Convert.ToUInt32(Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2"));
                                if (cmd_get_32data_bit(data, 0))
                                {
                                    Form1.form1.pictureBox1.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox1.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                if (cmd_get_32data_bit(data, 1))
                                {
                                    Form1.form1.pictureBox2.BackColor = Color.Lime;
                                }
                                else
                                {
                                    Form1.form1.pictureBox2.BackColor = Color.FromArgb(0, 0, 63);
                                }
                                break;
                            }
                        case "204B":
                            {
                                Form1.form1.textBox20.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "204C":
                            {
                                string tmpstr = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                Form1.form1.comboBox2.SelectedIndex = Convert.ToInt32(tmpstr);
                                break;
                            }
                        case "2057":
                            {
                                string tmpstr = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                Form1.form1.comboBox3.SelectedIndex = Convert.ToInt32(tmpstr);
                                break;
                            }
                        case "2060":
                            {
                                Form1.form1.textBox17.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2061":
                            {
                                Form1.form1.textBox18.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        case "2062":
                            {
                                Form1.form1.textBox19.Text = Regex.Replace(sdoconfig[j].value[0], "(.*\\()(.*)(\\).*)", "$2");
                                break;
                            }
                        default:
                            break;
                    }
                }
                Form1.form1.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // Controls updated before the failing entry keep their new values. Later entries
                // are not applied.
                Form1.form1.MsgTextbox.Text += "列表更新失败" + "\r\n";
                Form1.form1.Cursor = Cursors.Default;
            }
        }

        // 参数列表读取		
        public void sdoinit()
        {
            // Rebuilds sdoconfig for currentslave. It gets the entry count from ODListCount, then
            // each entry's index and name, then each subindex's name, value text, access code and
            // type. SDOInit, SubSDOCount and SubSDOInit take only positions; the slave number is
            // passed only to ODListCount at the start.
            try
            {
                ODListCnt = EtherCATClass.ODListCount(currentslave);
                // A new array replaces the old one. If an exception stops the loop, the partly
                // filled array stays, and the unread entries have null arrays.
                sdoconfig = new SDOConfig[ODListCnt];
                Form1.form1.Cursor = Cursors.WaitCursor;
                for (short i = 0; i < ODListCnt; i++)
                {
                    // One-element arrays receive single output values from the native call.
                    int[] retindex = new int[1];
                    byte[] retIdxName = new byte[128];
                    string idxname = "";
                    EtherCATClass.SDOInit(i, retindex, ref retIdxName[0]);
                    idxname = System.Text.Encoding.Default.GetString(retIdxName, 0, retIdxName.Length);
                    // Removes the NUL padding left in the fixed 128-byte buffer.
                    idxname = idxname.Trim("\0".ToCharArray());
                    // Converts to uppercase hex without a prefix, e.g. 8202 becomes "200A".
                    // PrmSetFormInit and exportConfig rely on this form.
                    sdoconfig[i].Index = Convert.ToString(retindex[0], 16).ToUpper().Trim();
                    sdoconfig[i].IndexName = idxname;
                    //获得主索引下的子索引个数
                    int iscount = EtherCATClass.SubSDOCount(i);
                    // All five arrays get the same length, so each one can be indexed by subindex
                    // number. A count of 0 gives empty arrays.
                    sdoconfig[i].SubIndex = new string[iscount];
                    sdoconfig[i].SubIdxName = new string[iscount];
                    sdoconfig[i].RWAttr = new string[iscount];
                    sdoconfig[i].dtype = new int[iscount];
                    sdoconfig[i].value = new string[iscount];
                    // 读子索引下理论上的相应属性
                    for (short j = 0; j < iscount; j++)
                    {
                        byte[] retSubIdxName = new byte[128];
                        byte[] retSubStr = new byte[128];
                        int[] retSubdtype = new int[1];
                        string subname = "";
                        string substr = "";
                        // SDO属性定义
                        int[] retSubAttr = new int[2];
                        EtherCATClass.SubSDOInit(i, j, ref retSubIdxName[0], ref retSubStr[0], retSubAttr, retSubdtype);
                        subname = System.Text.Encoding.Default.GetString(retSubIdxName, 0, retSubIdxName.Length);
                        subname = subname.Trim("\0".ToCharArray());

                        substr = System.Text.Encoding.Default.GetString(retSubStr, 0, retSubStr.Length);
                        // Normalised by OptStr so that the stored value has the same shape as the
                        // single reads.
                        substr = OptStr(substr);
                        // The subindex number is written in decimal after the colon, e.g.
                        // "2005:3".
                        sdoconfig[i].SubIndex[j] = sdoconfig[i].Index + ":" + j.ToString();
                        sdoconfig[i].SubIdxName[j] = subname;
                        sdoconfig[i].value[j] = substr;
                        sdoconfig[i].dtype[j] = retSubdtype[0];
                        // Known access codes map to display text: 0x0f and 0x7f both give "RW P",
                        // and 0x87 gets its own read-only text. Any other code gives "", which
                        // sdoshowintree shows blank and exportConfig leaves out.
                        switch (retSubAttr[0])
                        {
                            case 0x07:
                                sdoconfig[i].RWAttr[j] = "RO";
                                break;
                            case 0x3f:
                                sdoconfig[i].RWAttr[j] = "RW";
                                break;
                            case 0x0f:
                                sdoconfig[i].RWAttr[j] = "RW P";
                                break;
                            case 0x87:
                                sdoconfig[i].RWAttr[j] = "R0 P";
                                break;
                            case 0x7f:
                                sdoconfig[i].RWAttr[j] = "RW P";
                                break;
                            default:
                                sdoconfig[i].RWAttr[j] = "";
                                break;
                        }
                    }
                }
                Form1.form1.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // The cursor is reset here too, and the partial sdoconfig is kept.
                Form1.form1.MsgTextbox.Text += "参数读取失败" + "\r\n";
                Form1.form1.Cursor = Cursors.Default;
            }
        }

        // 参数列表读取		
        public void sdoinit(short slaveno)
        {
            try
            {
                // Updates only ODListCnt, not sdoconfig. After a read on another slave, ODListCnt
                // can differ from sdoconfig.Length until the next parameterless sdoinit.
                ODListCnt = EtherCATClass.ODListCount(slaveno);
            }
            catch (Exception e)
            {
                Form1.form1.MsgTextbox.Text += "参数读取失败" + "\r\n";
            }
        }

        // 刷新列表		
        public void UpLoadParameter()
        {
            // Reloads the dictionary and writes the new values into the existing tree rows in
            // place, keeping layout and tint. It then refreshes the parameter page and logs
            // success.
            int sublen = 0;
            // Nothing happens until sdoshowintree has built the tree at least once.
            if (Form1.form1.treeListView1.Items.Count < 1)
            {
                return;
            }
            // Rebuilds sdoconfig from currentslave. The loop below then assumes the tree rows are
            // in the same order as the entries.
            sdoinit();
            Form1.form1.Cursor = Cursors.WaitCursor;
            // Items[j] is indexed directly, so the tree must have at least ODListCnt top rows.
            for (short j = 0; j < ODListCnt; j++)
            {
                sublen = 0;
                int sindexlen = sdoconfig[j].SubIndex.Length;
                for (short i = 0; i < sindexlen; i++)
                {
                    // Subindex 0 goes to the top row's value cell, as in sdoshowintree.
                    if (i == 0)
                    {
                        Form1.form1.treeListView1.Items[j].SubItems[3].Text = sdoconfig[j].value[i];
                    }
                    else if (sdoconfig[j].value[i] != null && !sdoconfig[j].value[i].Equals(""))
                    {
                        // sublen advances only over non-empty subindexes, which matches how
                        // sdoshowintree skipped empty ones. The guard stops writes beyond the
                        // existing children.
                        if (sublen < Form1.form1.treeListView1.Items[j].Items.Count)
                        {
                            Form1.form1.treeListView1.Items[j].Items[sublen].SubItems[3].Text = sdoconfig[j].value[i];
                            sublen++;
                        }
                    }
                }
            }
            // PrmSetFormInit returns early when the parameter tab is not shown.
            PrmSetFormInit();
            Form1.form1.Cursor = Cursors.Default;
            switch (UserContrlHandle.Language)
            {
                case 2:
                    Form1.form1.MsgTextbox.Text += currentnodestr + ":All parameters read successfully" + "\r\n";
                    break;
                case 1:
                    Form1.form1.MsgTextbox.Text += currentnodestr + ":全部參數讀取成功" + "\r\n";
                    break;
                case 0:
                    Form1.form1.MsgTextbox.Text += currentnodestr + ":全部参数读取成功" + "\r\n";
                    break;
                default:
                    break;
            }
        }

        // 配置导出		
        public int exportConfig(string path)
        {
            // 创建文件
            var fs = new StreamWriter(path);
            // Splitting "ABC-1F" on '-' gives "ABC" as the tag written in each record header. The
            // file is already created at this point, so a null sdoconfig leaves an empty file and
            // returns −1.
            string[] slaveinf = currentnodestr.Split(new char[] { '-' });
            if (sdoconfig == null)
            {
                fs.Close();
                return -1;
            }
            Form1.form1.Cursor = Cursors.WaitCursor;
            // Counts the leading entries below 0x2000 and stops at the first one at or above it.
            // For the index list 1000, 1018, 2000, 2001, start is 2.
            short start = 0;
            for (int i = 0; i < ODListCnt; i++)
            {
                if (Convert.ToInt32(sdoconfig[i].Index, 16) >= 0x2000)
                {
                    break;
                }
                start++;
            }
            for (short j = start; j < ODListCnt; j++)
            {
                int sindexlen = sdoconfig[j].SubIndex.Length;
                for (short i = 0; i < sindexlen; i++)
                {
                    // "---" values are not empty, so they are exported. importConfig skips them on
                    // the way back in.
                    if (sdoconfig[j].value[i] != null && !sdoconfig[j].value[i].Equals(""))
                    {
                        // Only entries marked "RW" or "RW P" are written. Each record has six
                        // lines: "[RT@tag]", Index in hex, SubIndex in decimal, IndexName, the
                        // Value text and the numeric dataType, followed by a blank line that
                        // importConfig skips.
                        if (sdoconfig[j].RWAttr[i] == "RW" || sdoconfig[j].RWAttr[i] == "RW P")
                        {
                            //开始写入
                            fs.WriteLine("[RT@" + slaveinf[0] + "]"
                            + "\nIndex:" + sdoconfig[j].Index
                            + "\nSubIndex:" + i.ToString()
                            + "\nIndexName:" + sdoconfig[j].IndexName
                            + "\nValue:" + sdoconfig[j].value[i]
                            + "\ndataType:" + sdoconfig[j].dtype[i].ToString()
                            + "\n");
                        }
                    }
                }
            }
            fs.Flush();
            fs.Close();
            Form1.form1.Cursor = Cursors.Default;
            // Returns 0 even when no record met the filters.
            return 0;
        }
        // 配置导入		
        public int importConfig(string path)
        {
            // Replays a file in exportConfig's format as SDO writes to currentslave. It returns 0
            // on success, −1 for an empty file or any exception, and −2 when a record's tag does
            // not match the current node.
            string[] idxstr = null;
            string str = "";
            StreamReader fs = null;
            Form1.form1.Cursor = Cursors.WaitCursor;
            try
            {
                // A missing file makes Length throw, which the catch turns into −1.
                FileInfo fileinfo = new FileInfo(path);
                if (fileinfo.Length <= 0)
                {
                    Form1.form1.Cursor = Cursors.Default;
                    return -1;
                }
                fs = new StreamReader(path, System.Text.Encoding.Default);
                string[] slaveinf = currentnodestr.Split(new char[] { '-' });
                // Only element 0 is set. The same array is reused for every write and for the
                // final one.
                int[] tmpvalue = new int[5];
                while ((str = fs.ReadLine()) != null)
                {
                    // Skips the blank lines that separate exported records.
                    if (str == "")
                    {
                        continue;
                    }
                    //======================================
                    //判断slave号       
                    idxstr = str.Split(new char[] { '@' });
                    // Takes the text after '@' and trims ']', so "[RT@ABC]" gives "ABC". Any
                    // non-blank line without '@' at this point throws and returns −1.
                    str = idxstr[1].Trim(']');
                    // A mismatch stops the import immediately, and writes already sent are not
                    // undone.
                    if (str != slaveinf[0])
                    {
                        fs.Close();
                        Form1.form1.Cursor = Cursors.Default;
                        return -2;
                    }
                    //判断slave号
                    //======================================
                    //读取后面5行的内容，根据下面的格式读取
                    string[] tempvalue = new string[5];

                    // Reads the five key:value lines and keeps the text after the first colon
                    // only. A missing line makes ReadLine return null, which throws and returns
                    // −1.
                    for (int sublist = 0; sublist < 5; sublist++)
                    {
                        str = fs.ReadLine();
                        idxstr = str.Split(new char[] { ':' });
                        tempvalue[sublist] = idxstr[1];
                    }
                    /*[RT@slaveno]
                     * Index:xxx
                     * SubIndex:xxx
                     * IndexName:xxx
                     * Value:xxx
                     * dataType:x*/

                    //值为占位的"---"（未读到）时不写
                    if (tempvalue[3] == "---")
                    {
                        continue;
                    }
                    // Parses the index as hex, so "2005" gives 0x2005. The subindex is parsed as
                    // decimal.
                    short temp_index = Convert.ToInt16(tempvalue[0].ToUpper(), 16);
                    Int16 temp_subindex = Convert.ToInt16(tempvalue[1].ToUpper(), 10);
                    // The value before '(' is parsed as hex, and the "0x" prefix is accepted, so
                    // "0x1F4(500)" writes 500.
                    idxstr = tempvalue[3].Split(new char[] { '(' });
                    tmpvalue[0] = Convert.ToInt32(idxstr[0], 16);
                    //====================================================================
                    //发送数据转换
                    int dt = Convert.ToInt32(tempvalue[4]);
                    // The write result is not checked. A failed write is only logged, and the loop
                    // goes on.
                    WriteSDO(currentslave, temp_index, temp_subindex, tmpvalue, dt, 0);
                    //====================================================================
                }
                fs.Close();
                //数据加载完成，控制驱动器保存所有数据
                tmpvalue[0] = 0x0001;
                // After all records, value 1 is written as UNSIGNED16 to index 0x1010, subindex 1,
                // also without checking the result.
                WriteSDO(currentslave, 0x1010, 1, tmpvalue,(int)DATATYPE.ECT_UNSIGNED16, 0);
                Form1.form1.Cursor = Cursors.Default;
                return 0;
            }
            catch (Exception e)
            {
                if (fs != null)
                {
                    fs.Close();
                }
                Form1.form1.Cursor = Cursors.Default;
                // Whatever was already written stays, and the cursor is reset.
                return -1;
            }
        }

        // 数据处理		
        public string OptStr(string valuestr)
        {
            // Normalises native value text. It strips NUL padding, replaces anything containing a
            // colon with "---", and turns a two-part "hex decimal" string into "hex(decimal)". Any
            // other number of space-separated parts returns the text unchanged.
            long temp = 0;
            valuestr = valuestr.Trim("\0".ToCharArray());

            // Any colon in the text gives the "---" marker, which import skips and which
            // PrmSetFormInit cannot convert.
            if (valuestr.Contains(':'))
            {
                valuestr = "---";
            }
            else
            {
                string[] str = valuestr.Split(new char[] { ' ' });
                switch (str.Length)
                {
                    case 1:
                        valuestr = str[0];
                        break;
                    case 2:
                        // When the second part is numeric, it is re-expressed by range. If it is
                        // not, the parentheses are still added around it unchanged.
                        if (FormConfig.formConfig.isNumberic(str[1]))
                        {
                            temp = Convert.ToInt64(str[1]);
                            // Below 2^16, the value is cast to UInt16, so negatives wrap: "0xFFFF
                            // -1" becomes "0xFFFF(65535)". From 2^16 to 2^32 − 1 it is cast to
                            // int, so 4294967295 becomes −1. Larger values keep their original
                            // text.
                            if (temp < Math.Pow(2, 16))
                            {
                                str[1] = Convert.ToString((UInt16)temp);
                            }
                            else if (temp < Math.Pow(2, 32))
                            {
                                str[1] = Convert.ToString((int)temp);
                            }
                        }
                        valuestr = str[0] + "(" + str[1] + ")";
                        break;
                }
            }
            return valuestr;
        }
        //treeview 显示提示颜色
        private void RGBConfig(TreeListViewItem treeList, int flag)
        {
            // flag 1 tints all four cells light cyan (187,255,255). Other values leave the default
            // colour. The item needs four cells, and sdoshowintree's alternation compares against
            // this exact colour.
            if (flag == 1)
            {
                treeList.SubItems[0].BackColor = Color.FromArgb(187, 255, 255);
                treeList.SubItems[1].BackColor = Color.FromArgb(187, 255, 255);
                treeList.SubItems[2].BackColor = Color.FromArgb(187, 255, 255);
                treeList.SubItems[3].BackColor = Color.FromArgb(187, 255, 255);
            }
        }

        // 获得从机相关信息		
        public void slaveinf(int slaveno)
        {
            // Adds one node to treeView1 for a slave. Its text is the OptStr-cleaned SlaveInfo
            // string, then '-', then the uppercase hex of the returned code. The image is 0 when
            // the text contains "ECR" or "ECT", and 1 otherwise.
            int slavecode = 0;
            byte[] str = new byte[128];
            string retstr = "";
            try
            {
                Form1.form1.treeView1.ImageList = Form1.form1.imageList1;
                slavecode = EtherCATClass.SlaveInfo(slaveno, ref str[0]);
                retstr = System.Text.Encoding.Default.GetString(str, 0, str.Length);
                retstr = OptStr(retstr);
                if ((retstr.Contains("ECR")) || (retstr.Contains("ECT")))
                {
                    retstr += "-" + Convert.ToString(slavecode, 16).ToUpper().Trim();
                    // The node key is slaveno in decimal. treenodeopt, however, takes the slave
                    // number from the node's position, so nodes must be added in slave order
                    // starting from 1.
                    Form1.form1.treeView1.Nodes.Add(Convert.ToString(slaveno), retstr, 0);
                }
                else
                {
                    retstr += "-" + Convert.ToString(slavecode, 16).ToUpper().Trim();
                    Form1.form1.treeView1.Nodes.Add(Convert.ToString(slaveno), retstr, 1);
                }

            }
            catch (Exception e)
            {
                Form1.form1.MsgTextbox.Text += "信息读取失败!" + "\r\n";
            }
        }
        public void MsgPrint(short Index, short subIndex, string value, string msg)
        {
            if (value != null)
            {
                Form1.form1.MsgTextbox.Text += DateTime.Now.ToLongTimeString() + ":" + currentnodestr
                         + ":" + "Index=" + Convert.ToString(Index, 16).ToUpper()
                         + "\t"
                         + "subIndex=" + subIndex.ToString()
                         + "\t"
                         + "value=" + value
                         + "\t"
                         + msg
                         + "\r\n";
            }
            else
            {
                 Form1.form1.MsgTextbox.Text += DateTime.Now.ToLongTimeString() + ":" + currentnodestr
                        + ":" + "Index=" + Convert.ToString(Index, 16).ToUpper()
                        + "\t"
                        + "subIndex=" + subIndex.ToString()
                        + "\t"
                        + msg
                        + "\r\n";
            }
        }
        //列表点击动作

        public void treenodeopt(System.Windows.Forms.TreeNode treeNode)
        {
            // The slave number is the node's zero-based position plus 1. The dictionary is loaded
            // before the tree and the parameter page are drawn, because both read the sdoconfig
            // that sdoinit builds.
            short slaveno = (short)(treeNode.Index + 1);
            currentslave = slaveno;
            currentnodestr = treeNode.Text;
            sdoinit();
            sdoshowintree(slaveno);
            PrmSetFormInit();
        }
    }
}
