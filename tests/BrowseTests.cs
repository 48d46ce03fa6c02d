/*
 * Drives the main window as a user would, through FormTest's helpers, and checks what it shows:
 * the adapter list, connecting to the drives, the slave tree, dictionary rows and parameter
 * controls after a slave click, refreshing, message language and OptStr's value formatting. Each
 * test gets a fresh Form1 from the base constructor, and setting ECAT_SLAVES to "0" makes a
 * connect find no drives.
 */
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using EcatDemoProj;
using EcatDemoProj.code;
using Xunit;

public class BrowseTests : FormTest
{
    [Fact]
    public void MainWindowHoldsItsParts()
    {
        // The constructor registers the window in the static Form1.form1 handle.
        Assert.Same(form, Form1.form1);
        Assert.Equal(4, form.treeListView1.Columns.Count);
        Assert.NotNull(form.tabPage_runPrm.Parent);
        Assert.True(form.MsgTextbox.Multiline);
    }

    [Fact]
    public void CommDialogListsTheAdaptersThatAreUp()
    {
        CommForm comm = new CommForm();
        comm.Show();
        string[] up = NetworkInterface.GetAllNetworkInterfaces()
            .Where(adp => adp.OperationalStatus == OperationalStatus.Up).Select(adp => adp.Description).ToArray();
        // Needs at least one network adapter up on the test machine; the combo lists adapter
        // descriptions in enumeration order and preselects the first.
        Assert.NotEmpty(up);
        Assert.Equal(up, comm.NetcardCombx.Items.Cast<string>());
        Assert.Equal(up[0], comm.NetcardCombx.Text);
    }

    [Fact]
    public void ConnectPutsTheDrivesIntoTheSlaveTree()
    {
        // Connecting must drop this stale node, since only the two drive names may remain.
        form.treeView1.Nodes.Add("old");
        Connect();
        Assert.Equal(new[] { "ECR60-601", "ECT60-602" }, form.treeView1.Nodes.Cast<TreeNode>().Select(node => node.Text));
    }

    [Fact]
    public void ConnectWithoutDrivesSaysSo()
    {
        System.Environment.SetEnvironmentVariable("ECAT_SLAVES", "0");
        CommForm comm = Connect();
        Assert.Empty(form.treeView1.Nodes);
        Assert.Contains("未检查到从机", form.MsgTextbox.Text);
        // The communication dialog stays open when no drives are found.
        Assert.True(comm.Visible);
    }

    [Fact]
    public void ClickingASlaveShowsItsDictionaryAndParameters()
    {
        Connect();
        // Slave numbers here are one-based while Browse takes a zero-based node position:
        // Browse(1) clicks the second drive, so currentslave is 2 and the value is written to
        // slave 2.
        SetDriveValue(2, 0x2000, 0, 1234);
        Browse(1);
        Assert.Equal(2, EcatConfig.currentslave);
        // 1234 is 0x4D2, shown as eight hex digits followed by the decimal value in brackets.
        Assert.Equal("0x000004D2(1234)", Row("2000").SubItems[3].Text);
        Assert.Equal("RW", Row("2000").SubItems[2].Text);
        Assert.Equal("RO", Row("1000").SubItems[2].Text);
        Assert.Equal("Input 2 polarity", Row("2005:2").SubItems[1].Text);
        Assert.Equal("0x00000602(1538)", Row("1018:2").SubItems[3].Text);
        // Subentries like "2005:2" are child rows of "2005", yet Row still finds them among the
        // flat ListView items.
        Assert.Equal(2, ((TreeListViewItem)Row("2005")).ChildrenCount);
        Assert.Equal("1234", form.textBox_peakCurrent.Text);
        Assert.Equal(1, form.comboBox15.SelectedIndex);
        Assert.Equal(4, form.comboBox7.SelectedIndex);
        Assert.Equal(Color.Lime, form.pictureBox4.BackColor);
        Assert.Equal(Color.FromArgb(0, 0, 63), form.pictureBox3.BackColor);
        // The success message names the clicked model, ECT60-602.
        Assert.EndsWith("ECT60-602:全部参数读取成功\r\n", form.MsgTextbox.Text);
    }

    [Fact]
    public void RefreshShowsAValueChangedOnTheDrive()
    {
        Connect();
        Browse(0);
        // The values change on slave 1 after browsing, so only the refresh can bring them into the
        // list and the tuning controls.
        SetDriveValue(1, 0x200B, 2, 1500);
        SetDriveValue(1, 0x200D, 0, 1);
        form.refreshToolStripMenuItem.PerformClick();
        Assert.Equal("0x000005DC(1500)", Row("200B:2").SubItems[3].Text);
        Assert.Equal("1500", form.textBox_Kp.Text);
        Assert.True(form.checkBox_invertDirection.Checked);
    }

    [Fact]
    public void TheChosenLanguagePicksTheMessage()
    {
        System.Environment.SetEnvironmentVariable("ECAT_SLAVES", "0");
        // MsgPrint appends, so the traditional Chinese message from the first connect stays in the
        // box next to the English one from the second.
        form.languageToolStripMenuItem.DropDownItems[1].PerformClick();
        Connect();
        form.languageToolStripMenuItem.DropDownItems[2].PerformClick();
        Connect();
        Assert.Contains("未檢查到從機", form.MsgTextbox.Text);
        Assert.Contains("Failed to check slave machine", form.MsgTextbox.Text);
    }

    [Fact]
    public void OptStrTurnsValueTextsIntoHexAndDecimal()
    {
        EcatConfig config = EcatConfig.EcatConfigHandle;
        // Trailing NUL characters are dropped, and the decimal part is shown as a signed 32-bit
        // value, so 4294967291 becomes -5.
        Assert.Equal("0x0000FFFF(65535)", config.OptStr("0x0000FFFF 65535\0\0"));
        Assert.Equal("0xFFFFFFFB(-5)", config.OptStr("0xFFFFFFFB 4294967291"));
        // A decimal part that isn't a number is kept as text. Text without a space comes back
        // without its NUL, and "a:b" gives "---".
        Assert.Equal("0x1(abc)", config.OptStr("0x1 abc"));
        Assert.Equal("ECR60", config.OptStr("ECR60\0"));
        Assert.Equal("---", config.OptStr("a:b"));
    }
}
