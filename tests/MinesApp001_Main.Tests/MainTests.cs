/*
 * Xunit tests that drive the main program's screens against the database: start screen and menu,
 * stay registration, the stay list in modes 1, 2, 3, 4 and 6, and offline get and send. The rows
 * belong to user T6_U and to ids beginning "T6_". Dispose runs once from the constructor and again
 * after each test, deleting them from both the main and the Jisin database along with the offline
 * file and photo copies. Each test passes a start function and a list of step actions to Ui.Drive.
 * WhenBox answers the final message and stores its text in boxText for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;
using MinesApp001_Main;
using MinesApp003_Motimono;
using Xunit;

/// <summary>
/// メインプログラム（開始画面・メニュー・入所登録・入所一覧・オフライン）。行は "T6_" で作って消す
/// </summary>
public class MainTests : IDisposable
{
    /// <summary>
    /// U is the test user's id and N the stay id. Img is the photo path stored in m_user.image,
    /// which the offline tests also copy under the server share.
    /// </summary>
    const string U = "T6_U", N = "T6_N", Img = @".\MinesData\User\T6_U.jpg";
    readonly MinesPub pb = TestPb.Create();
    string err;

    public MainTests()
    {
        // Cleaning first removes rows left by an earlier aborted run, so the inserts below don't
        // collide.
        Dispose();
        pb.Ins_m_user(new m_User { user_id = U, user_name = "T6 利用者", user_name_2 = "T6", user_kana = "テスト", image = Img, proc_flg = "" }, out err);
        pb.DisConnectDB();
        Assert.Equal("", err);
    }

    public void Dispose()
    {
        // Both databases are cleared: false uses ConnectDB and true uses ConnectDB_Jisin. The
        // detail tables come before m_user.
        foreach (bool jisin in new[] { false, true })
        {
            if (jisin) pb.ConnectDB_Jisin(); else pb.ConnectDB();
            foreach (string t in new[] { "d_moti_status_list", "d_motimono", "d_nyusyo_sche", "d_nyusyo", "m_user" })
                pb.DbCon.DB_Ins_and_Upd("DELETE FROM " + t + @" WHERE user_id LIKE 'T6\_%'", ref err);
            pb.DbCon.DB_Ins_and_Upd(@"DELETE FROM m_staff WHERE staff_id LIKE 'T6\_%'", ref err);
            pb.DisConnectDB();
        }
        File.Delete(pb.OffLineFile);
        if (File.Exists(Share + Img)) File.Delete(Share + Img);
        // Removes the local belongings folders, which are named user id, "_", stay id.
        foreach (string d in Directory.GetDirectories("MinesData/Moti", U + "_*")) Directory.Delete(d, true);
    }

    /// <summary>サーバの共有フォルダ（\\SvrIP\）</summary>
    string Share => @"\\" + pb.setSys.SvrIP + @"\";

    /// <summary>
    /// A null motiChk adds no item. Any string, even "", adds one item with that chk_flg. The stay
    /// starts today at 09:00 and is planned to end at 17:00.
    /// </summary>
    void AddStay(string nyusyo, string outDt = "", string motiChk = null, bool jisin = false, string tokki = "")
    {
        if (jisin) pb.ConnectDB_Jisin();
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = U, nyusyo_id = nyusyo, in_dt = DateTime.Today.ToString("yyyy/MM/dd 09:00:00"), out_dt = outDt, tokki = tokki, nyuyoku = "○", sougei = "×" }, out err);
        pb.Ins_d_nyusyo_sche(new d_nyusyo_sche { user_id = U, nyusyo_id = nyusyo, out_plan = DateTime.Today.ToString("yyyy/MM/dd 17:00:00") }, out err);
        if (motiChk != null) pb.Ins_d_motimono(new d_motimono { user_id = U, nyusyo_id = nyusyo, moti_id = nyusyo + "M", moti_name = "T6", chk_flg = motiChk }, out err);
        pb.DisConnectDB();
        Assert.Equal("", err);
    }

    d_nyusyo Stay(string nyusyo)
    {
        var l = pb.Get_d_nyusyo(out err, 1, U, nyusyo);
        pb.DisConnectDB();
        // SingleOrDefault gives null once the stay is gone, which is what the delete and offline
        // tests check.
        return l.SingleOrDefault();
    }

    /// <summary>モーダル画面を開く操作はタイマーの外で行う</summary>
    static void Later(Form f, Action a) => f.BeginInvoke(a);

    /// <summary>バックグラウンド処理の終わりに出るメッセージに答える（出るまで待つ）</summary>
    IEnumerable<Action> WhenBox(string button)
    {
        bool done = false;
        // Makes 60 actions that do nothing until a CmnMsgBox is the last open form. The first that
        // finds one stores its text, answers it and sets the shared done flag, so the later
        // actions stay idle. This waits for background work that ends within those steps.
        return Enumerable.Range(0, 60).Select(i => (Action)(() =>
        {
            if (done || !(Ui.Forms().LastOrDefault() is CmnMsgBox box)) return;
            boxText = string.Join(" ", Ui.AllControls(box).Select(c => c.Text));
            Ui.Answer(button);
            done = true;
        }));
    }
    string boxText;

    /// <summary>開始画面で利用者 U のデータを取得する</summary>
    List<Action> GetOffline() => new Action[] {
            () => { var f = Ui.Find<F00_Login>(); var l = Ui.Ctl<List<user_OffLine>>(f, "userOffLineLst");
                    // FindIndex turns user U into its row in the offline user grid. The data-get
                    // click is deferred because it opens a modal box.
                    Ui.Call(f, "dgvUser_CellClick", null, new DataGridViewCellEventArgs(0, l.FindIndex(u => u.user_id == U))); Later(f, () => Ui.Click(f, "btnDataGet")); },
            () => Ui.Answer("はい") }.Concat(WhenBox("OK")).ToList();

    /// <summary>データ送信して開始画面を閉じる</summary>
    IEnumerable<Action> SendOffline() => new Action[] {
            () => { var f = Ui.Find<F00_Login>(); Later(f, () => Ui.Click(f, "btnDataSend")); },
            () => Ui.Answer("はい") }.Concat(WhenBox("OK")).Concat(new Action[] { () => Ui.Find<F00_Login>().Close() });

    /// <summary>開始画面（バックグラウンド処理の完了は、プログラムと同じく画面のスレッドで受ける）</summary>
    static int Start(MinesPub pb)
    {
        var ctx = System.Threading.SynchronizationContext.Current;
        // The previous context is restored after ShowForm returns, so later code on this thread
        // keeps its own.
        System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        F00_Login.ShowForm(pb);
        System.Threading.SynchronizationContext.SetSynchronizationContext(ctx);
        return 0;
    }

    /// <summary>入所一覧を開き、利用者で絞り込んだ1行目を選ぶ</summary>
    static Action[] ViewPick() => new Action[] {
        () => { var f = Ui.Find<F03_NyusyoView>(); Ui.Call(f, "Create_ddmSUserLst");
                // IndexOf(U) gives the position of U in the drop-down ids, which is passed as the
                // selected index before searching.
                Ui.Call(f, "ev_SUserSelect", "T6", Ui.Ctl<List<string>>(f, "ddmSUserIdLst").IndexOf(U), ""); Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty); },
        () => { var f = Ui.Find<F03_NyusyoView>(); Later(f, () => Ui.Call(f, "dgvNyusyo_CellClick", null, new DataGridViewCellEventArgs(0, 0))); } };

    static void View(MinesPub pb, int mode, params Action[] steps) =>
        Ui.Drive(() => { F03_NyusyoView.ShowForm(pb, mode, Color.White); return 0; }, steps.Concat(new Action[] { () => Ui.Find<F03_NyusyoView>().Close() }).ToArray());

    [Fact]
    public void StartScreen_ListsStaff_OpensMenuForChosen_MasterOnlyForPower1()
    {
        // S1 has power 1 and a short name. S2 has power 0 and an empty staff_name_2.
        pb.Ins_m_staff(new m_Staff { staff_id = "T6_S1", staff_name = "T6 管理", staff_name_2 = "T6管理", seibetu = "1", power = "1" }, out err);
        pb.Ins_m_staff(new m_Staff { staff_id = "T6_S2", staff_name = "T6 職員", staff_name_2 = "", seibetu = "0", power = "0" }, out err);
        pb.DisConnectDB();
        var master = new Dictionary<string, bool>();
        Action pick(string id) => () => { var f = Ui.Find<F00_Login>(); var l = Ui.Ctl<List<m_Staff>>(f, "staffLst");
                                           Later(f, () => Ui.Call(f, "dgvStaff_CellClick", null, new DataGridViewCellEventArgs(0, l.FindIndex(s => s.staff_id == id)))); };
        Action menu = () => { var m = Ui.Find<F01_Menu>(); master[Ui.Ctl<Label>(m, "lblStaff").Text] = Ui.Ctl<Button>(m, "btnMaster").Visible; m.Close(); };

        // 本来の起動（Program.Main）から
        var main = typeof(F00_Login).Assembly.GetType("MinesApp001_Main.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        Ui.Drive(() => main.Invoke(null, null), pick("T6_S1"), menu, pick("T6_S2"), menu, () => Ui.Find<F00_Login>().Close());
        // The background forms left open after Main returns are closed here.
        Ui.Forms().OfType<F00_BackGround>().ToList().ForEach(f => f.Close());

        // The menu label shows staff_name_2 when it is set and staff_name otherwise, as the keys
        // "T6管理" and "T6 職員" show. Only the power-1 staff sees btnMaster.
        Assert.Equal(new Dictionary<string, bool> { { "T6管理", true }, { "T6 職員", false } }, master);
    }

    [Fact]
    public void Register_SavesStayAndSchedule_ThenOpensBelongings()
    {
        object mode = null;
        Ui.Drive(() => { F02_NyusyoRegister.ShowForm(pb); return 0; },
            () => { var f = Ui.Find<F02_NyusyoRegister>(); Ui.Call(f, "ddmUser_Click", null, EventArgs.Empty);
                    // The user is picked by its drop-down text "T6", its user_name_2.
                    Ui.Raise(Ui.Find<CmnDropDownMenu>().Controls.Cast<Control>().First(c => c.Text == "T6"), "OnClick", EventArgs.Empty); },
            () => { var f = Ui.Find<F02_NyusyoRegister>(); Ui.Ctl<TextBox>(f, "txbTokki").Text = "T6登録"; Later(f, () => Ui.Click(f, "btnApply")); },
            () => Ui.Answer("はい"),
            () => { var m = Ui.Find<F01_MotimonoEdit>(); mode = Ui.Ctl<object>(m, "Mode"); m.Close(); });

        // The program assigns the stay id, so the stay is read back by user with an empty stay
        // filter.
        var n = pb.Get_d_nyusyo(out err, 1, U, "").Single();
        var s = pb.Get_d_nyusyo_sche(out err, 1, U, n.nyusyo_id).Single();
        pb.DisConnectDB();
        Assert.Equal(0, mode);
        // A new stay has no out_dt, is checked in by the logged-in staff and keeps the entered
        // note.
        Assert.Equal(new[] { "", pb.loginStaff.staff_id, "T6登録" }, new[] { n.out_dt, n.in_chk_staff, n.tokki });
        Assert.Equal(n.in_dt, s.in_plan);
    }

    [Fact]
    public void View1_FindsStayByUser_AndEditSavesChange()
    {
        AddStay(N);
        List<string> found = null;
        // ViewPick is split so the found list is read after filtering and before the row click
        // opens the edit screen.
        View(pb, 1, ViewPick()[0],
            () => found = Ui.Ctl<List<dgvNyusyo>>(Ui.Find<F03_NyusyoView>(), "DgvNyusyoLst").Select(x => x.nyusyo_id).ToList(),
            ViewPick()[1],
            () => { var e = Ui.Find<F04_NyusyoEdit>(); Ui.Ctl<TextBox>(e, "txbTokki").Text = "T6変更"; Later(e, () => Ui.Click(e, "btnApply")); },
            () => Ui.Answer("はい"));

        Assert.Equal(new[] { N }, found);
        Assert.Equal("T6変更", Stay(N).tokki);
    }

    [Fact]
    public void View2_DeletesStayWithItsItems()
    {
        AddStay(N, "", "");
        View(pb, 2, ViewPick().Concat(new Action[] { () => Ui.Answer("はい") }).ToArray());

        Assert.Null(Stay(N));
        Assert.Empty(pb.Get_d_motimono(out err, 1, U, N, ""));
        pb.DisConnectDB();
    }

    [Fact]
    public void View2_KeepsTheStayWhenAnItemCannotBeDeleted()
    {
        AddStay(N, "", "");
        // The trigger makes every delete on d_motimono fail. The test expects an error box,
        // answered OK, and the stay to remain. Dropping the trigger in finally keeps it from
        // reaching other tests.
        TestPb.Sql(pb, "CREATE TRIGGER t6_nodel BEFORE DELETE ON d_motimono FOR EACH ROW SIGNAL SQLSTATE '45000'");
        try { View(pb, 2, ViewPick().Concat(new Action[] { () => Ui.Answer("はい"), () => Ui.Answer("OK") }).ToArray()); }
        finally { TestPb.Sql(pb, "DROP TRIGGER t6_nodel"); }

        Assert.NotNull(Stay(N));
    }

    [Fact]
    public void View3_DischargesThrough007()
    {
        AddStay(N);
        // Mode 3 opens belongings in Mode 2. Discharging there is expected to fill out_dt.
        View(pb, 3, ViewPick().Concat(new Action[] {
            () => { var m = Ui.Find<F01_MotimonoEdit>(); Assert.Equal(2, Ui.Ctl<object>(m, "Mode")); Later(m, () => Ui.Click(m, "btnTaisyo")); },
            () => Ui.Answer("はい"),
            () => Ui.Find<F01_MotimonoEdit>().Close() }).ToArray());

        Assert.NotEqual("", Stay(N).out_dt);
    }

    [Fact]
    public void View4_OpensBelongingsOfTheStay()
    {
        AddStay(N);
        object mode = null, stay = null;
        View(pb, 4, ViewPick().Concat(new Action[] {
            () => { var m = Ui.Find<F01_MotimonoEdit>(); mode = Ui.Ctl<object>(m, "Mode"); stay = Ui.Ctl<dgvNyusyo>(m, "NyusyoInf").nyusyo_id; m.Close(); } }).ToArray());

        // Mode 4 opens belongings in Mode 1 for the picked stay.
        Assert.Equal(1, mode);
        Assert.Equal(N, stay);
    }

    [Fact]
    public void View6_ListsDischargedStaysWithUncheckedItems()
    {
        // Stay 1 ended yesterday with an unchecked item, stay 2 ended with its item checked ("○"),
        // and stay 3 has not ended. Only stay 1 should be listed.
        string outDt = DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd 10:00:00");
        AddStay(N + "1", outDt, "");
        AddStay(N + "2", outDt, "○");
        AddStay(N + "3", "", "");
        List<string> listed = null;
        View(pb, 6, () => listed = Ui.Ctl<List<dgvNyusyo>>(Ui.Find<F03_NyusyoView>(), "DgvNyusyoLst").Where(x => x.user_id == U).Select(x => x.nyusyo_id).ToList());

        Assert.Equal(new[] { N + "1" }, listed);
    }

    [Fact]
    public void Offline_GetAddItemWithPhotoSend_ItemAndPhotoReachTheServer()
    {
        AddStay(N);
        // Puts a photo on the share at the user's image path for the offline data get to fetch.
        File.Copy("pic/Unknown.jpg", Share + Img, true);
        Color menuClr = Color.Empty;
        string procFlg = null;
        var steps = GetOffline();
        steps.Add(() => { var f = Ui.Find<F00_Login>(); Later(f, () => Ui.Call(f, "dgvStaff_CellClick", null, new DataGridViewCellEventArgs(0, 0))); });
        steps.Add(() => { var m = Ui.Find<F01_Menu>(); menuClr = Ui.Ctl<Panel>(m, "pnlMain").BackColor; m.Close();
                          pb.ConnectDB(); procFlg = pb.Get_m_user(out err, 1, U).Single().proc_flg; pb.DisConnectDB(); });
        // オフライン中の持物編集：プリセット（シャツ）で写真つきの持物を足す
        steps.Add(() => Later(Ui.Find<F00_Login>(), () => F01_MotimonoEdit.ShowForm(pb, new dgvNyusyo { user_id = U, nyusyo_id = N, user_name = "T6 利用者", user_name_2 = "T6", in_dt = "", out_plan = "" }, 1)));
        steps.Add(() => { var m = Ui.Find<F01_MotimonoEdit>(); Later(m, () => Ui.Click(m, "btnPreset")); });
        // The preset control G01_C01 is expected to add an item named シャツ with a photo.
        steps.Add(() => { var m = Ui.Find<F01_MotimonoEdit>(); Later(m, () => Ui.Raise(Ui.AllControls(Ui.Ctl<Panel>(m, "pnlPreset")).First(c => c.Name == "G01_C01"), "OnClick", EventArgs.Empty)); });
        steps.Add(() => Ui.Find<F01_MotimonoEdit>().Close());
        Ui.Drive(() => Start(pb), steps.Concat(SendOffline()).ToArray());

        Assert.Equal(pb.OffLineClr1, menuClr);
        Assert.EndsWith("|1", procFlg);
        // boxText serves as the failure message, so a failed send shows the box's text.
        Assert.False(File.Exists(pb.OffLineFile), boxText);
        var item = pb.Get_d_motimono(out err, 1, U, N, "").Single();
        Assert.Equal("シャツ", item.moti_name);
        // The stored image path uses backslashes, so they become "/" for a file system that
        // separates folders with "/".
        Assert.True(File.Exists((Share + item.image).Replace('\\', '/')));
        Assert.Equal("", pb.Get_m_user(out err, 1, U).Single().proc_flg);
        pb.ConnectDB_Jisin();
        // The stay is looked up with the Jisin connection open, and sending is expected to remove
        // it there.
        Assert.Null(Stay(N));
        Assert.False(Directory.Exists("C:/MinesData/Moti/" + U + "_" + N));
    }

    [Fact]
    public void Offline_SendSkipsAResidentWhoseLockWasReset_TheServersItemsStay()
    {
        AddStay(N);
        File.Copy("pic/Unknown.jpg", Share + Img, true);
        var item = new d_motimono { user_id = U, nyusyo_id = N, moti_id = N + "M", moti_name = "T6", image = Img };
        pb.Ins_d_motimono(item, out err);
        var status = new d_moti_status_list { user_id = U, nyusyo_id = N, moti_id = N + "M", nengappi = "2026/01/01", moti_status = "T6前" };
        pb.Ins_d_moti_status_list(status, out err);
        pb.DisConnectDB();
        string outPlan = DateTime.Today.AddDays(3).ToString("yyyy/MM/dd 10:00:00");
        var steps = GetOffline();
        // オフライン中にマスタで作業状態が解除され、サーバで持物が足され、退所予定日と持物状況が変わった
        steps.Add(() => { pb.ConnectDB(); pb.Upd_m_user(new m_User { user_id = U, proc_flg = "" }, out err);
                          item.moti_id = N + "S"; pb.Ins_d_motimono(item, out err);
                          pb.Upd_d_nyusyo_sche(new d_nyusyo_sche { user_id = U, nyusyo_id = N, out_plan = outPlan }, out err);
                          status.moti_status = "T6後"; pb.Upd_d_moti_status_list(status, out err); pb.DisConnectDB(); });
        Ui.Drive(() => Start(pb), steps.Concat(SendOffline()).ToArray());

        Assert.Contains("以下の利用者のデータ送信を行いませんでした。", boxText);
        // The ids are sorted so the check does not depend on the order the rows are returned in.
        Assert.Equal(new[] { N + "M", N + "S" }, pb.Get_d_motimono(out err, 1, U, N, "").Select(m => m.moti_id).OrderBy(x => x));
        Assert.Equal(outPlan, pb.Get_d_nyusyo_sche(out err, 1, U, N).Single().out_plan);
        Assert.Equal("T6後", pb.Get_d_moti_status_list(out err, 1, U, N).Single().moti_status);
    }

    [Fact]
    public void Launcher_StartsTheProgram()
    {
        string bin = Path.GetFullPath(Path.Combine(Directory.GetCurrentDirectory(), ".."));
        var launcher = Process.Start(new ProcessStartInfo("mono", "MotimonoTaikenRun.exe") { WorkingDirectory = bin, UseShellExecute = false });
        string pid = null;
        for (int i = 0; i < 100 && pid == null; i++)
        {
            System.Threading.Thread.Sleep(200);
            // Scans /proc for up to 100 × 200 ms, about 20 s. It looks for a numeric process
            // entry, other than the launcher, whose command line contains MinesApp001_Main.exe. An
            // unreadable or vanished entry counts as "".
            pid = Directory.GetDirectories("/proc").Select(Path.GetFileName).FirstOrDefault(p => p.All(char.IsDigit) && p != launcher.Id.ToString()
                && (Try(() => File.ReadAllText("/proc/" + p + "/cmdline")) ?? "").Contains("MinesApp001_Main.exe"));
        }
        // The launcher is expected to exit once the main program it started is killed, within 10
        // s. Otherwise it is killed so it does not outlive the test.
        if (pid != null) Process.GetProcessById(int.Parse(pid)).Kill();
        bool ended = launcher.WaitForExit(10000);
        if (!ended) launcher.Kill();

        Assert.NotNull(pid);
        Assert.True(ended);
    }

    /// <summary>
    /// Returns null on any exception.
    /// </summary>
    static string Try(Func<string> f) { try { return f(); } catch { return null; } }
}
