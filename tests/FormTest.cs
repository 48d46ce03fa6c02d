/*
 * Base for the UI tests. The constructor resets shared static state and opens Form1 the way
 * Program does, and Dispose closes the main window together with the statically held communication
 * and read/write forms. Helpers raise protected WinForms event methods through reflection to
 * imitate clicks, look up rows in the flat parameter list, and read or write drive values
 * directly, bypassing the forms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EcatDemoProj;
using EcatDemoProj.code;

// 测试基类：如Program一样打开主窗口，并按用户操作驱动各界面
public class FormTest : IDisposable
{
    protected readonly Form1 form;

    public FormTest()
    {
        // Language is static, and a previous test may have changed it.
        UserContrlHandle.Language = 0;
        // Null removes the variable, so a connect finds the default drives instead of a count left
        // by another test.
        Environment.SetEnvironmentVariable("ECAT_SLAVES", null);
        form = new Form1();
        form.Show();
    }

    public virtual void Dispose()
    {
        // Either static handle is null when that form was never opened.
        foreach (Form f in new Form[] { EcatRW.EcatRWHandle, CommForm.commform, form })
        {
            if (f != null)
            {
                f.Dispose();
            }
        }
    }

    protected static void Raise(Control control, string method, EventArgs e)
    {
        // Looks up a non-public instance method such as OnNodeMouseClick by name and calls it with
        // the event arguments, which fires the event as a real click would.
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    // 通讯界面：打开（寻找网卡）并连接
    protected CommForm Connect()
    {
        CommForm comm = new CommForm();
        comm.Show();
        comm.ConnectBtn.PerformClick();
        return comm;
    }

    // 点击第k个从机
    protected void Browse(int k)
    {
        TreeNode node = form.treeView1.Nodes[k];
        Raise(form.treeView1, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
    }

    protected ListViewItem Row(string entry)
    {
        // The cast reaches ListView.Items, which TreeListView's own Items hides. That collection
        // holds every displayed row, including indented children. First throws when no row has the
        // given text.
        return ((ListView)form.treeListView1).Items.Cast<ListViewItem>().First(item => item.Text == entry);
    }

    // 双击参数行打开SDO读写界面
    protected EcatRW Open(string entry)
    {
        ((ListView)form.treeListView1).SelectedItems.Clear();
        // Leaves exactly this row selected, since the double-click handler opens SelectedItems[0].
        Row(entry).Selected = true;
        Raise(form.treeListView1, "OnDoubleClick", EventArgs.Empty);
        return EcatRW.EcatRWHandle;
    }

    // 从机上的值（如驱动器本身所存）
    protected static int DriveValue(short slave, int index, int sub)
    {
        return EcatConfig.EcatConfigHandle.ReadSDO_NoPrint(slave, (short)index, (short)sub);
    }

    protected static void SetDriveValue(short slave, int index, int sub, int value)
    {
        // Writes one value straight to the drive without going through the read/write form.
        EtherCATClass.WriteSingleSDO(slave, (short)index, (short)sub, new int[] { value }, 7, 1);
    }
}
