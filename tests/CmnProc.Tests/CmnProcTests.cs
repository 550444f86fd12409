/*
 * Xunit tests of the CmnProc library. They check the button a message box returns, the drop-down
 * menu and calendar selection events, that the second splash screen shows and is stopped from
 * another thread's modal screen, the text-box filters for file names, special characters, spaces
 * and digits, and the file helpers for path splitting and CSV and XML round trips.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CmnProc;
using Xunit;

public class CmnProcTests
{
    [Fact]
    public void MsgBox_ReturnsPressedButton()
    {
        // The one-argument Show is expected to offer a いいえ button that maps to DialogResult.No,
        // and the Error style still returns OK.
        Assert.Equal(DialogResult.No, Ui.Drive(() => CmnMsgBox.Show("q"), () => Ui.Answer("いいえ")));
        Assert.Equal(DialogResult.Cancel, Ui.Drive(() => CmnMsgBox.Show("q", CmnMsgBox.CmnMsgBoxBtn.OKCancel, ""), () => Ui.Answer("キャンセル")));
        Assert.Equal(DialogResult.OK, Ui.Drive(() => CmnMsgBox.Show("e", CmnMsgBoxBtn.Error, ""), () => Ui.Answer("OK")));
    }

    [Fact]
    public void DropDownMenu_ChoiceRaisesSelectWithIdThenDeactive()
    {
        int idx = 0;
        var got = new List<string>();
        // "B" is at index 1 of the item list, and the id argument "id1" comes back as the third
        // value of _Select, which gives the expected "B,1,id1".
        var ddm = new CmnDropDownMenu(new Label(), new List<string> { "A", "B" }, 100, 0, 0, ref idx, "", false, 0, "id1", true);
        ddm._Select += (v, i, id) => got.Add(v + "," + i + "," + id);
        ddm._Deactive += () => got.Add("closed");
        ddm.Show();
        Ui.Raise(Ui.AllControls(ddm).First(c => c.Text == "B"), "OnClick", EventArgs.Empty);
        // The order is part of the check: the selection is reported before the menu reports that
        // it closed.
        Assert.Equal(new[] { "B,1,id1", "closed" }, got);
    }

    [Fact]
    public void Calender_DayClickRaisesSelectWithThatDate()
    {
        var cal = new CmnCalender(0, 0, new DateTime(2024, 5, 17), 2);
        DateTime? got = null;
        cal._Select += d => got = d;
        cal.Show();
        var days = Ui.AllControls(cal).OfType<Button>().Where(b => b.Tag is DateTime && b.Visible).ToList();
        // 2024/5/1 は水曜: 先頭行は前月 4/28 から、最終は 5/31
        Assert.Equal(new DateTime(2024, 4, 28), days.First().Tag);
        Assert.Equal(new DateTime(2024, 5, 31), days.Last().Tag);
        // The visible grid runs from 4/28 to 5/31, so only one day button is labelled "20", and
        // the First lookup can only hit May 20.
        Ui.Raise(days.First(b => b.Text == "20"), "OnClick", EventArgs.Empty);
        Assert.Equal(new DateTime(2024, 5, 20), got);
    }

    [Fact]
    public void Splash2_StartShowsAndStopEnds()
    {
        var cmn = new CmnMain();
        cmn.SplashStart2();
        // Polls up to 100 times at 50 ms, about 5 s, because the splash may appear only after
        // SplashStart2 returns.
        for (int i = 0; i < 100 && !Ui.Forms().OfType<F05_Loading_Splash>().Any(); i++) Thread.Sleep(50);
        Assert.True(Ui.Forms().OfType<F05_Loading_Splash>().Any());
        // as the screens do: the next screen is shown modally and stops the splash when shown
        var screen = new Thread(() => { var f = new Form(); f.Shown += (s, e) => { cmn.SplashStop2(); f.Close(); }; f.ShowDialog(); });
        // WinForms needs an STA thread to show a modal form.
        screen.SetApartmentState(ApartmentState.STA);
        screen.Start();
        // The 10 s timeout keeps a splash that never stops from hanging the test; it returns false
        // instead.
        Assert.True(screen.Join(10000));
        Assert.False(cmn.Data.FlgActiveBack);
        Assert.False(Ui.Forms().OfType<F05_Loading_Splash>().Any());
    }

    [Fact]
    public void Text_FiltersRemoveForbiddenCharsAndBlockNonDigits()
    {
        var t = new CmnText();
        var name = new TextBox();
        name.TextChanged += t.txt_TextChanged_FileNameChk;
        // Setting Text fires the handler, which is expected to raise a box answered OK and leave
        // "abc" with "/", ":" and "*" removed.
        Ui.Drive(() => name.Text = "a/b:c*", () => Ui.Answer("OK"));
        Assert.Equal("abc", name.Text);

        var tokusyu = new TextBox();
        tokusyu.TextChanged += t.txt_TextChanged_TokusyuChk;
        // 𠮷 is outside the Basic Multilingual Plane (a surrogate pair in .NET), and the filter is
        // expected to drop it and keep 野家.
        Ui.Drive(() => tokusyu.Text = "𠮷野家", () => Ui.Answer("OK"));
        Assert.Equal("野家", tokusyu.Text);

        // False means spaces were found; the out list holds each one in order, full-width first
        // and then half-width.
        Assert.False(t.KinsiCheck_Space("a　b c", out var sp));
        Assert.Equal(new[] { "　", " " }, sp);

        // Handled true means the key is blocked; backspace must pass so that digits can still be
        // erased.
        Func<char, bool> blocked = c => { var e = new KeyPressEventArgs(c); t.txt_KeyPress_SujiChk(null, e); return e.Handled; };
        Assert.True(blocked('a'));
        Assert.False(blocked('5'));
        Assert.False(blocked('\b'));
    }

    [Fact]
    public void File_PathSplittingAndCsvXmlRoundTrip()
    {
        var f = new CmnFile();
        string err;
        Assert.Equal("20240517120000.jpg", f.GetElement_EndofPath(@"C:\img\20240517120000.jpg", out err));
        Assert.Equal("a.jpg", f.GetElement_EndofPath("/tmp/img/a.jpg", out err));   // Mono の GetFiles の形
        Assert.Equal(@"C:\img\", f.GetDirectory_FromFilePath(@"C:\img\a.jpg", out err));
        // Only the last extension is removed: a.b.jpg gives a.b.
        Assert.Equal("a.b", f.GetNoExtension_FromFile("a.b.jpg", out err));

        string csv = Path.GetTempFileName(), xml = Path.GetTempFileName();
        Assert.True(f.SaveToFileCsvNew("id,名前", csv, new List<string[]> { new[] { "1", "持物" }, new[] { "2", "靴" } }, ","));
        // The index list picks the columns in that order, so each row comes back as name then id,
        // and the header line is not among the rows.
        var rows = f.ReadCSV(csv, new List<int> { 1, 0 }, false, ",");
        Assert.Equal(new[] { new[] { "持物", "1" }, new[] { "靴", "2" } }, rows);
        // The dictionary is keyed by the first column and holds the remaining columns.
        Assert.Equal(new[] { "靴" }, f.ReadCsvDictionary(csv, false, ",")["2"]);

        Assert.True(f.MakeXml(xml, new List<string[]> { new[] { "Ip", "127.0.0.1" }, new[] { "Db", "mines" } }, out err));
        Assert.Equal(new List<string> { "127.0.0.1", "mines" }, f.GetXmlElValueList(xml, out err));
        Assert.Equal("mines", f.GetElementValue(xml, "Db"));
        File.Delete(csv); File.Delete(xml);
    }
}
