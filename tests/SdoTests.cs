/*
 * Tests the SDO read/write form and configuration export and import. Each test starts connected
 * with the first drive, ECR60, clicked. Rows are opened by double-click through Open, and
 * DriveValue checks the values on the drive. Files go to a temporary path that Dispose deletes
 * before the base class closes the forms.
 */
using System.IO;
using System.Linq;
using EcatDemoProj;
using EcatDemoProj.code;
using Xunit;

public class SdoTests : FormTest
{
    /// <summary>
    /// GetTempFileName creates an empty file, which the export overwrites.
    /// </summary>
    private readonly string path = Path.GetTempFileName();

    public SdoTests()
    {
        Connect();
        Browse(0);
    }

    [Fact]
    public void ReadShowsTheDriveValueInThreeBases()
    {
        // Entry "2005:1" fills in subindex 1, and its data type checks the 8-bit size.
        EcatRW rw = Open("2005:1");
        Assert.Equal("1", rw.SubIdxtbx.Text);
        Assert.True(rw.rdbit8.Checked);
        rw = Open("2000");
        Assert.Equal("2000", rw.Idxtbx.Text);
        Assert.Equal("0", rw.SubIdxtbx.Text);
        Assert.True(rw.rdbit16.Checked);
        // The drive holds 1000 at 0x2000, shown as decimal 1000, hex 3E8 and binary 1111101000
        // (512+256+128+64+32+8).
        rw.ReadBtn.PerformClick();
        Assert.Equal("1000", rw.Dectbx.Text);
        Assert.Equal("3E8", rw.Hextbx.Text);
        Assert.Equal("1111101000", rw.Bittbx.Text);
        Assert.Contains("读取成功", form.MsgTextbox.Text);
    }

    [Fact]
    public void WriteChangesTheValueOnTheDrive()
    {
        EcatRW rw = Open("2023:4");
        // Choosing write makes the decimal box editable.
        rw.rdWrite.Checked = true;
        Assert.False(rw.Dectbx.ReadOnly);
        rw.Dectbx.Text = "-5";
        rw.WriteBtn.PerformClick();
        Assert.Equal(-5, DriveValue(1, 0x2023, 4));
        Assert.Contains("value=-5\t发送成功", form.MsgTextbox.Text);
    }

    [Fact]
    public void UnknownOrReadOnlyEntriesAreRefused()
    {
        EcatRW rw = Open("1000");
        // 0x3000 isn't in the dictionary, so the read fails; 0x1000 is read-only, so the write
        // fails and the drive keeps its value.
        rw.Idxtbx.Text = "3000";
        rw.ReadBtn.PerformClick();
        Assert.Contains("Index=3000\tsubIndex=0\t读取失败", form.MsgTextbox.Text);
        rw.Idxtbx.Text = "1000";
        rw.rdWrite.Checked = true;
        rw.Dectbx.Text = "7";
        rw.WriteBtn.PerformClick();
        Assert.Contains("Index=1000\tsubIndex=0\t发送失败", form.MsgTextbox.Text);
        Assert.Equal(0x40192, DriveValue(1, 0x1000, 0));
    }

    [Fact]
    public void ExportWritesTheWritableEntriesFrom2000On()
    {
        // The export writes one [RT@ECR60] header per entry, followed by five lines for index,
        // subindex, name, value and data type, 52 entries in all. It leaves out 0x1010, 0x2049 and
        // subindex 0 of 0x2005.
        form.ExportConfig(path);
        string[] lines = File.ReadAllLines(path);
        Assert.Equal("[RT@ECR60]", lines[0]);
        Assert.Equal(new[] { "Index:2000", "SubIndex:0", "IndexName:Peak current", "Value:0x000003E8(1000)", "dataType:6" }, lines.Skip(1).Take(5));
        Assert.Equal(52, lines.Count(line => line == "[RT@ECR60]"));
        Assert.DoesNotContain("Index:1010", lines);
        Assert.DoesNotContain("Index:2049", lines);
        Assert.DoesNotContain("Index:2005\nSubIndex:0", string.Join("\n", lines));
    }

    [Fact]
    public void ImportBringsTheExportedValuesBackAndStoresThem()
    {
        form.ExportConfig(path);
        // The import overwrites these changed values from the file: 0x2000 returns to 1000 and
        // 2023:4 to 0. Afterwards 1010:1 reads 1, although the export leaves 0x1010 out.
        SetDriveValue(1, 0x2000, 0, 1234);
        SetDriveValue(1, 0x2023, 4, -7);
        form.ImportConfig(path);
        Assert.Equal(1000, DriveValue(1, 0x2000, 0));
        Assert.Equal(0, DriveValue(1, 0x2023, 4));
        Assert.Equal(1, DriveValue(1, 0x1010, 1));
        Assert.DoesNotContain("导入失败", form.MsgTextbox.Text);
    }

    [Fact]
    public void ImportRefusesAnotherModelOrAnEmptyFile()
    {
        // The file comes from the second drive, which is another model. Importing it with the
        // first drive selected reports a model mismatch and changes nothing, and an empty file is
        // reported as a failed import.
        Browse(1);
        form.ExportConfig(path);
        Browse(0);
        SetDriveValue(1, 0x2000, 0, 1234);
        form.ImportConfig(path);
        Assert.Contains("从机型号不符", form.MsgTextbox.Text);
        Assert.Equal(1234, DriveValue(1, 0x2000, 0));
        File.WriteAllText(path, "");
        form.ImportConfig(path);
        Assert.Contains("导入失败", form.MsgTextbox.Text);
    }

    [Fact]
    public void BitsizeFollowsTheCheckedSizeAndTheSign()
    {
        EcatRW rw = Open("2000");
        EcatConfig config = EcatConfig.EcatConfigHandle;
        // With data type 0x0A every size is enabled. BitsizeSelect then gives 1 for 1 bit. For 8,
        // 16 and 32 bits it gives 5, 6 and 7 with a positive value, but 2, 3 and 4 with a negative
        // one.
        config.DtypeOpt(0x0A);
        Assert.True(rw.rdbit1.Enabled && rw.rdbit8.Enabled && rw.rdbit16.Enabled && rw.rdbit32.Enabled);
        int[] expected = { 1, 5, 2, 6, 3, 7, 4 };
        int n = 0;
        foreach (System.Windows.Forms.RadioButton size in new[] { rw.rdbit1, rw.rdbit8, rw.rdbit16, rw.rdbit32 })
        {
            size.Checked = true;
            foreach (string text in size == rw.rdbit1 ? new[] { "1" } : new[] { "1", "-1" })
            {
                rw.Dectbx.Text = text;
                Assert.Equal(expected[n++], config.BitsizeSelect());
            }
        }
        // Type 1 allows only 1 bit and type 4 only 32 bits, and the matching option is checked.
        config.DtypeOpt(1);
        Assert.True(rw.rdbit1.Checked && !rw.rdbit8.Enabled && !rw.rdbit16.Enabled && !rw.rdbit32.Enabled);
        config.DtypeOpt(4);
        Assert.True(rw.rdbit32.Checked && !rw.rdbit1.Enabled);
    }

    [Fact]
    public void BitHelpersReadAndSetEveryBit()
    {
        EcatConfig config = EcatConfig.EcatConfigHandle;
        // Bit positions count from 0 at the least significant bit.
        Assert.True(config.cmd_get_32data_bit(0x80000000, 31));
        Assert.False(config.cmd_get_32data_bit(0x7FFFFFFF, 31));
        Assert.True(config.cmd_get_32data_bit(0x8, 3));
        int data = 0;
        config.cmd_set_32data_bit(ref data, 31, true);
        config.cmd_set_32data_bit(ref data, 0, true);
        // Setting bits 31 and 0 gives 0x80000001, which is negative as an int, hence unchecked;
        // clearing bit 31 then leaves 1.
        Assert.Equal(unchecked((int)0x80000001), data);
        config.cmd_set_32data_bit(ref data, 31, false);
        Assert.Equal(1, data);
    }

    public override void Dispose()
    {
        // The temporary file is removed first, then the base class closes the forms.
        File.Delete(path);
        base.Dispose();
    }
}
