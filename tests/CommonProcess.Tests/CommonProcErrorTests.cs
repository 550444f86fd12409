/*
 * Tests CommonProc_Error. They cover formatting a drive-space warning from its code and arguments,
 * showing the gathered errors in a warning box that empties the list, and holding stacked entries
 * back until they are moved to the error list.
 */
using System.Windows.Forms;
using CommonProcess;
using Xunit;

public class CommonProcErrorTests
{
    [Fact]
    public void ShowErrorMessage_ShowsGatheredErrorsAsWarningAndClearsList()
    {
        var err = new CommonProc_Error();
        err.AddErrorList(ErrCd.E3_8_W_DriveCheck, "D", "500", "120");
        Assert.Contains("保存先ドライブ[D]の容量が500MBよりも少なくなっています", err.GetShowErrorMessage(err.ErrorList[0]));

        string caption = null;
        // ShowErrorMessage blocks in a modal box, so a WinForms timer closes the open forms after
        // 300 ms and records the caption. The forms are copied to a list first because closing
        // them changes Application.OpenForms.
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) { caption = f.Text; f.Close(); }
        };
        timer.Start();
        err.ShowErrorMessage();
        timer.Stop();

        Assert.Equal("警告", caption);
        Assert.Empty(err.ErrorList);
    }

    [Fact]
    public void GetShowErrorMessage_FormatsEntryPassedInWhenErrorListIsEmpty()
    {
        var err = new CommonProc_Error();
        Assert.Contains("保存先ドライブ[D]の容量が500MBよりも少なくなっています",
            err.GetShowErrorMessage(new[] { ErrCd.E3_8_W_DriveCheck, "D", "500", "120" }));
    }

    [Fact]
    public void StackList_MovesToErrorListOnlyWhenAsked()
    {
        var err = new CommonProc_Error();
        err.AddStackList(ErrCd.E1_1_W_XML_NONE, "a");
        Assert.Empty(err.ErrorList);
        err.StackListToErrorList();
        Assert.Single(err.ErrorList);
        Assert.Equal(ErrCd.E1_1_W_XML_NONE, err.ErrorList[0][0]);
    }
}
