/*
 * Opens the print-option form F03_PrintOption with a fixed stay and generated items, then presses
 * one print button. The test waits for the bgwPrint worker and reads print_out.txt, which the
 * print stub writes. Print adds its own DoWork handler to learn that the worker ran. A later step
 * checks that the progress bar reached 100 and that the button panel is enabled again. Pb sets the
 * print mode and zeroes the two OpenOffice wait settings. The tests cover page count, name cell
 * positions, printing only chosen items, and a mode where no output appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mines_Public;
using MinesApp003_Motimono;
using Xunit;

/// <summary>
/// 持物印刷（F03_PrintOption を F01 の btnPrint と同じ引数で開く）。OpenOffice は stubs/Uno が print_out.txt に書く。
/// </summary>
public class PrintTests
{
    /// <summary>
    /// Names carry two-digit numbers (T9_持物01, T9_持物02 and so on), so one name is never a substring
    /// of another and the DoesNotContain checks stay exact.
    /// </summary>
    static List<d_motimono> Items(int n) =>
        Enumerable.Range(1, n).Select(i => new d_motimono { moti_name = "T9_持物" + i.ToString("00"), tokki = "", image = "", chk_flg = "", keep_flg = "" }).ToList();

    // 印刷ボタンを押し、印刷処理（BackgroundWorker）の終わりを待って print_out.txt を返す
    static string Print(MinesPub pb, List<d_motimono> lst, int sel, string btn, Action<F03_PrintOption> before = null)
    {
        // The previous output is deleted first, so a null return means this run wrote nothing.
        File.Delete("print_out.txt");
        var nyusyo = new dgvNyusyo { user_id = "U0001", nyusyo_id = "T9_N1", in_dt = "2024/04/01 10:00:00", out_dt = "", out_plan = "2024/04/08 10:00:00", sougei = "○", in_chk_staff = "管理", out_chk_staff = "", tokki = "" };
        var done = new ManualResetEvent(false);
        Ui.Drive(() => { F03_PrintOption.ShowForm(pb, nyusyo, lst, sel, new List<m_keep_syozai>(), new List<m_Moti_Grp>(), new List<m_color>(), new List<m_moti_status>()); return 0; },
            () =>
            {
                var f = Ui.Find<F03_PrintOption>();
                before?.Invoke(f);
                // This handler sets done when the worker's DoWork runs, which lets the step block
                // until printing has started.
                Ui.Ctl<BackgroundWorker>(f, "bgwPrint").DoWork += (s, e) => done.Set();
                Ui.Click(f, btn);
                // The step fails after 30 seconds if the worker never runs.
                Assert.True(done.WaitOne(30000), "印刷処理が終わらない");
            },
            () =>
            {
                var f = Ui.Find<F03_PrintOption>();
                Assert.Equal(100, Ui.Ctl<ProgressBar>(f, "pgbPrint").Value);
                Assert.True(Ui.Ctl<Panel>(f, "pnlButton").Enabled);
            });
        // Returns null when no print_out.txt was written.
        return File.Exists("print_out.txt") ? File.ReadAllText("print_out.txt") : null;
    }

    static MinesPub Pb(int printMode)
    {
        var pb = TestPb.Create();
        // The tests use print mode 1 for OpenOffice output and 2 for the case that produces no
        // file.
        pb.setSys.PrintMode = printMode;
        pb.setSys.OOPrintWaitMain = 0;
        pb.setSys.OOPrintWaitSub = 0;
        return pb;
    }

    [Fact]
    public void OpenOffice_List30Items_TwoPagesEachNameInItsCell()
    {
        var lst = Items(30);
        lst[0].image = @".\MinesData\Preset\G01_C01.jpg";
        string txt = Print(Pb(1), lst, 0, "btnPrint1");

        Assert.Contains("Format.ods Pages=1-2", txt);
        Assert.Contains("R59 C23: 2 ／ 2", txt);
        Assert.Contains(@"file:///.\MinesData\Preset\G01_C01.jpg", txt);    // 持物の写真（読めない時だけ pic\none.jpg）
        // 1ページ目は18行目から2行おきに20件、2ページ目は58行下の66行目から
        for (int i = 0; i < 30; i++)
        {
            // Page one holds 20 names from row 18, every second row, so item 20 (i = 19) is at row
            // 56. Page two starts at row 66, so i = 24 lands at 66 + 2 × 4 = 74.
            int row = i < 20 ? 18 + 2 * i : 66 + 2 * (i - 20);
            Assert.Contains(string.Format("R{0} C4: {1}", row, lst[i].moti_name), txt);
        }
    }

    [Fact]
    public void OpenOffice_ChosenItems_PrintsOnlyThem()
    {
        // Item 1 starts checked because sel is 1, and index 3 is checked too, so two jobs print:
        // T9_持物02 and T9_持物04.
        var lst = Items(5);
        // 選択中の持物(1)にはチェックが付いて開く。もう1件(3)を選ぶ
        string txt = Print(Pb(1), lst, 1, "btnPrint3", f => Ui.Ctl<CheckedListBox>(f, "clbMoti").SetItemChecked(3, true));

        // Splitting on the job header gives one more piece than there are headers, hence the minus
        // one.
        Assert.Equal(2, txt.Split(new[] { "==== 印刷" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("R16 C3: T9_持物02", txt);
        Assert.Contains("R16 C3: T9_持物04", txt);
        Assert.DoesNotContain("T9_持物01", txt);
        Assert.DoesNotContain("T9_持物03", txt);
        Assert.DoesNotContain("T9_持物05", txt);
    }

    [Fact]
    public void OpenOffice_ChosenUnselectedItem_PrintsNoName()
    {
        var lst = Items(2);
        lst[1].moti_name = "未選択";
        // pages[0] is the text before the first header; pages[1] and pages[2] are the two jobs.
        string[] pages = Print(Pb(1), lst, 0, "btnPrint3", f => Ui.Ctl<CheckedListBox>(f, "clbMoti").SetItemChecked(1, true)).Split(new[] { "==== 印刷" }, StringSplitOptions.None);

        Assert.Contains("R16 C3: T9_持物01", pages[1]);
        Assert.DoesNotContain("R16 C3:", pages[2]);
    }

    [Fact]
    public void Excel_CannotStart_JobEndsWithoutPrinting()
    {
        // In print mode 2 the job ends without writing print_out.txt, while the progress and panel
        // checks inside Print still have to pass.
        Assert.Null(Print(Pb(2), Items(3), 0, "btnPrint1"));
    }
}
