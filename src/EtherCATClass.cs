/*
 * Static P/Invoke bindings to the native EtherCAT.dll covering adapter search, initialization,
 * slave info and SDO listing, reading and writing. Each ref byte parameter passes the address of
 * that byte, so the native side writes text into the caller's buffer starting there.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace EcatDemoProj.code
{
    // EtherCAT主站库接口
    class EtherCATClass
    {
        // 网卡个数
        [DllImport("EtherCAT.dll")]
        public static extern int SearchAdp();

        // 第i个网卡名称
        [DllImport("EtherCAT.dll")]
        public static extern int RtAdp(ref byte name, int i);

        // 通信初始化，返回从机个数
        [DllImport("EtherCAT.dll")]
        public static extern int EtherCATInit(StringBuilder AdpName);

        // 从机名称，返回产品码
        [DllImport("EtherCAT.dll")]
        public static extern int SlaveInfo(int slaveno, ref byte name);

        // 选中从机，返回主索引个数
        [DllImport("EtherCAT.dll")]
        public static extern int ODListCount(short slaveno);

        [DllImport("EtherCAT.dll")]
        public static extern int SDOInit(short i, int[] index, ref byte name);

        [DllImport("EtherCAT.dll")]
        public static extern int SubSDOCount(short i);

        /// <summary>
        /// The int[] arguments pass a pointer to their elements, so callers must size these arrays
        /// before the call.
        /// </summary>
        [DllImport("EtherCAT.dll")]
        public static extern int SubSDOInit(short i, short j, ref byte name, ref byte value, int[] attr, int[] dtype);

        [DllImport("EtherCAT.dll")]
        public static extern int ReadSingleSDO(short slaveno, short Index, short subIndex, ref byte value);

        /// <summary>
        /// The slave number is a short here, but an int in EtherCATInit's callers and SlaveInfo.
        /// </summary>
        [DllImport("EtherCAT.dll")]
        public static extern int WriteSingleSDO(short slaveno, short Index, short subIndex, int[] value, int dtype, int currflag);
    }
}
