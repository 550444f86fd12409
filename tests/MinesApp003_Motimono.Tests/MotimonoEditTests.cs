/*
 * Drives the item-editing form F01_MotimonoEdit end to end against the database and the MinesData
 * folders. The constructor first runs Dispose to clear anything left behind. It then inserts a
 * user, a stay, one item group and one category with its preset JPEG. Each test opens the form in
 * a mode from 0 to 3 and passes Ui.Drive a list of UI steps. AddItems and Items seed the stay's
 * items and read them back, and C, Tile and Preset reach controls by name. Steps that open a modal
 * window are posted with BeginInvoke through Later, so the step returns before the window blocks.
 * After the form closes, tests check database rows and file bytes, and Dispose removes every row,
 * trigger, folder and picture the tests made.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mines_Public;
using MinesApp003_Motimono;
using MySql.Data.MySqlClient;
using Xunit;

/// <summary>
/// 持物編集（テスト用の利用者 T8_U の入所 T8_N・前回入所 T8_M、持物グループ T8G / カテゴリ T8C を作って消す）
/// </summary>
public class MotimonoEditTests : IDisposable
{
    /// <summary>
    /// U is the user id that every cleanup query filters on. N is the stay the form opens, and N0
    /// is an extra finished stay used only by the previous-stay tests.
    /// </summary>
    const string U = "T8_U", N = "T8_N", N0 = "T8_M";
    readonly MinesPub pb = TestPb.Create();
    /// <summary>
    /// ny is what the form receives, so its ids must match the rows the constructor inserts; in_dt
    /// is reused for the stored stay so both carry the same entry time.
    /// </summary>
    readonly dgvNyusyo ny = new dgvNyusyo { user_id = U, nyusyo_id = N, user_name = "T8 太郎", user_name_2 = "T8", in_dt = "2024/05/01 10:00:00", out_plan = "" };

    public MotimonoEditTests()
    {
        // Cleaning first removes rows, folders and a leftover failing trigger from a run that
        // stopped early, so the inserts with these fixed ids do not collide.
        Dispose();
        pb.Ins_m_user(new m_User { user_id = U, user_name = "T8 太郎", user_name_2 = "T8" }, out string err);
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = U, nyusyo_id = N, in_dt = ny.in_dt, out_dt = "" }, out err);
        // The category row stores this path as its image, so the JPEG is written before the
        // category; the preset test later compares the item's picture with these bytes.
        TestPb.Jpg(@".\MinesData\Preset\T8C.jpg", Color.Blue);
        pb.Ins_m_moti_grp(new m_Moti_Grp { moti_grp_id = "T8G", moti_grp_no = 99, moti_grp_name = "T8グループ", kityohin = "" }, out err);
        pb.Ins_m_moti_ctgr(new m_Moti_Ctgr { moti_grp_id = "T8G", moti_ctgr_id = "T8C", moti_ctgr_no = 1, moti_ctgr_name = "T8シャツ", auto_keep_flg = "", keep_syozai_id = "", image = @".\MinesData\Preset\T8C.jpg" }, out err);
        // Each helper releases the connection once its queries are done, and the form opens its
        // own.
        pb.DisConnectDB();
        Assert.Equal("", err);
    }

    public void Dispose()
    {
        string err = "";
        pb.ConnectDB();
        // Status rows and item rows are deleted before the stay and the user, each through a
        // parameter bound to the test user id.
        foreach (string t in new[] { "d_moti_status_list", "d_motimono", "d_nyusyo", "m_user" })
            pb.DbCon.DB_Ins_and_Upd("DELETE FROM " + t + " WHERE user_id = @u", ref err, new MySqlParameter("@u", U));
        // Categories are deleted before their group, both matched on the test group id T8G.
        foreach (string t in new[] { "m_moti_ctgr", "m_moti_grp" })
            pb.DbCon.DB_Ins_and_Upd("DELETE FROM " + t + " WHERE moti_grp_id = 'T8G'", ref err);
        // The trigger made by the status-list test is dropped here as well, so it cannot outlive a
        // test that fails before its own DROP.
        pb.DbCon.DB_Ins_and_Upd("DROP TRIGGER IF EXISTS T8_fail", ref err);
        pb.DisConnectDB();
        // Picture folders are named user_stay, for example T8_U_T8_N, so the pattern U + "_*"
        // catches every stay's folder and also the photo source folder T8_U_src.
        foreach (string d in Directory.GetDirectories(@"MinesData/Moti", U + "_*")) Directory.Delete(d, true);
        File.Delete(@"MinesData/Preset/T8C.jpg");
    }

    /// <summary>
    /// Stored paths use backslashes; replacing them with '/' lets the tests open the files on a
    /// platform whose separator is '/'.
    /// </summary>
    static string F(string p) => p.Replace('\\', '/');

    /// <summary>入所 nyusyo に持物を n 件（写真つき）</summary>
    List<d_motimono> AddItems(int n, string nyusyo = N)
    {
        // Each id is a fixed ten-digit prefix plus the index padded to seven digits, so i = 3
        // gives 20240501100000003, and ids sort in the order they were added.
        for (int i = 0; i < n; i++)
        {
            string id = "2024050110" + i.ToString("0000000");
            var m = new d_motimono { user_id = U, nyusyo_id = nyusyo, moti_id = id, moti_grp_id = "T8G", moti_ctgr_id = "T8C", moti_name = "T8物" + i,
                image = string.Format(@"{0}\{1}_{2}\{3}.jpg", pb.XmlDir_Motimono, U, nyusyo, id), tokki = "", keep_flg = "×", keep_syozai_id = "", kityo_flg = "0",
                chk_flg = "", chk_flg2 = "", color_id = "", color_id2 = "", color_id3 = "", gara_id = "", tokutyo_id = "", syoyu_serial = "", moti_status = "",
                moti_list_kubun_id = "", add_dt = "2024/05/01 10:00:00", upd_dt = "", proc_flg = "", data_flg = "" };
            pb.Ins_d_motimono(m, out string err);
            Assert.Equal("", err);
            // The JPEG is written after the row is inserted, so every stored image path points at
            // a real file.
            TestPb.Jpg(m.image, Color.Green);
        }
        pb.DisConnectDB();
        // Returns the rows read back from the database rather than the objects built here, so
        // callers see stored values.
        return Items(nyusyo);
    }

    List<d_motimono> Items(string nyusyo = N)
    {
        // Items are read fresh from the database on every call, and the connection is closed
        // afterwards.
        var l = pb.Get_d_motimono(out string err, 0, U, nyusyo, "");
        pb.DisConnectDB();
        return l;
    }

    /// <summary>
    /// Show opens the form modally with the shared pb and ny and the given mode, runs the steps in
    /// order, and returns what Ui.Drive returns.
    /// </summary>
    int Show(int mode, params Action[] steps) => Ui.Drive(() => F01_MotimonoEdit.ShowForm(pb, ny, mode), steps);

    /// <summary>
    /// Fm looks up the open form when a step runs, so steps can refer to it even though the form
    /// does not exist yet when the step array is built.
    /// </summary>
    static F01_MotimonoEdit Fm => Ui.Find<F01_MotimonoEdit>();

    /// <summary>モーダル画面を開く操作はタイマーの外で行う</summary>
    static Action Later(Action a) => () => Fm.BeginInvoke(a);

    /// <summary>
    /// Wait keeps pumping messages for the given seconds instead of sleeping, so queued Invoke
    /// calls and timers still run during the wait.
    /// </summary>
    static Action Wait(double sec) => () => { var t = DateTime.Now; while ((DateTime.Now - t).TotalSeconds < sec) Application.DoEvents(); };

    /// <summary>一覧の持物（タイルの写真）を選ぶ</summary>
    static void Tile(string pic) => Ui.Raise(Ui.AllControls(C<Panel>("pnlMoti")).First(c => c.Name == pic), "OnClick", EventArgs.Empty);

    /// <summary>
    /// C reads a named member of the open edit form; tests use it for controls and also for private
    /// state such as dMotimonoLst and _MotiId.
    /// </summary>
    static T C<T>(string name) where T : class => Ui.Ctl<T>(Fm, name);

    /// <summary>プリセット（持物グループ・カテゴリのボタン）を押す</summary>
    static void Preset(string grp, string ctgr) =>
        Ui.Raise(Ui.AllControls(C<Panel>("pnlPreset")).OfType<Button>().First(b => b.Name == grp + "_" + ctgr), "OnClick", EventArgs.Empty);

    [Fact]
    public void AddFromPreset_InsertsItemWithCategoryPictureAndThumbnail()
    {
        // Picking group T8G and category T8C must add one item named after the category. Its
        // picture must be a byte copy of the category JPEG, with a _tmb.jpg thumbnail next to it.
        Show(1, Later(() => Ui.Click(Fm, "btnPreset")), Later(() => Preset("T8G", "T8C")));

        var m = Items().Single();
        Assert.Equal("T8シャツ", m.moti_name);
        Assert.Equal("T8G", m.moti_grp_id);
        Assert.Equal(File.ReadAllBytes(F(@".\MinesData\Preset\T8C.jpg")), File.ReadAllBytes(F(m.image)));
        Assert.True(File.Exists(F(m.image).Replace(".jpg", "_tmb.jpg")));
    }

    /// <summary>ファイルボタンで写真を選ぶ</summary>
    static Action[] PickFile(string photo) => new[] {
        Later(() => Ui.Call(Fm, "btnImgLoadFile_Click", null, EventArgs.Empty)),
        Wait(1),    // ファイル画面のサムネイル作成（UI スレッドへの Invoke）が終わるのを待つ
        () =>
        {
            // The file dialog is the newest open form. The first combo box with empty text
            // receives the path, and answering Open accepts it.
            var d = Ui.Forms().Last();
            Ui.AllControls(d).OfType<ComboBox>().First(c => c.Text == "").Text = photo;
            Ui.Answer("Open");
        } };

    [Fact]
    public void AddWithPhotoFromFile_StoresThatPhoto()
    {
        // The source photo sits in a folder that matches the U + "_*" pattern, so Dispose removes
        // it.
        string photo = Path.GetFullPath(@"MinesData/Moti/" + U + "_src/photo.jpg");
        TestPb.Jpg(photo, Color.Red);
        // The category is chosen first, then the file photo replaces its picture; picMoti must
        // show an image before Apply is pressed.
        Show(1, new[] { Later(() => Ui.Click(Fm, "ddmMotiCtgr")), Later(() => Preset("T8G", "T8C")) }.Concat(PickFile(photo)).Concat(new Action[] {
            () => Assert.NotNull(C<PictureBox>("picMoti").Image),
            Later(() => Ui.Click(Fm, "btnApply")) }).ToArray());

        var m = Items().Single();
        Assert.Equal("T8シャツ", m.moti_name);
        Assert.Equal(File.ReadAllBytes(photo), File.ReadAllBytes(F(m.image)));
        Assert.True(File.Exists(F(m.image).Replace(".jpg", "_tmb.jpg")));
    }

    [Fact]
    public void Edit_SavesTheChangedMemoAndNewPhoto_RemakesTheThumbnail()
    {
        var m = AddItems(1).Single();
        // A list kind is stored on the item before editing. The filter step in the form later
        // shows that the item still matches 持参 after the save.
        m.moti_list_kubun_id = "L01";
        pb.Upd_d_motimono(m, out string err);
        string tmb = F(m.image).Replace(".jpg", "_tmb.jpg"), photo = Path.GetFullPath(@"MinesData/Moti/" + U + "_src/photo.jpg");
        // The thumbnail starts out green. After the save its sampled pixel must be red, which
        // proves it was rebuilt from the new red photo.
        TestPb.Jpg(tmb, Color.Green);
        TestPb.Jpg(photo, Color.Red);
        int listed = 0;
        Show(1, new Action[] { () => C<RadioButton>("rdbEditMode").Checked = true }.Concat(PickFile(photo)).Concat(new Action[] {
            () => C<TextBox>("txbTokki").Text = "T8メモ",
            Later(() => Ui.Click(Fm, "btnApply")), () => Ui.Answer("はい"),
            () => Ui.Call(Fm, "ev_MotiListKubunSelect", "持参", 1, ""), () => listed = C<List<d_motimono>>("dMotimonoLst").Count }).ToArray());

        Assert.Equal("T8メモ", Items().Single().tokki);
        Assert.Equal(1, listed);    // 編集後も持物リスト区分「持参」で絞り込める
        Assert.Equal(File.ReadAllBytes(photo), File.ReadAllBytes(F(m.image)));
        // Pixel (64, 48) must be strongly red (R above 200, G below 60), a test the old green
        // thumbnail fails. The pixel value doubles as the failure message.
        using (var b = new Bitmap(tmb)) Assert.True(b.GetPixel(64, 48).R > 200 && b.GetPixel(64, 48).G < 60, b.GetPixel(64, 48).ToString());
    }

    [Fact]
    public void Edit_WhenTheUpdateFails_TheListKeepsTheStoredValues()
    {
        AddItems(1);
        // The real database name is kept so that finally can restore it even when a step throws.
        string db = pb.setMySQL.ConInfoLst[0].Name, tokki = null;
        try
        {
            // Just before Apply the connection is closed and the database name points at one that
            // does not exist, so the update fails. The form's list must then still hold the stored
            // empty memo, not the typed text.
            Show(1, () => C<RadioButton>("rdbEditMode").Checked = true,
                () => { C<TextBox>("txbTokki").Text = "T8メモ"; pb.DisConnectDB(); pb.setMySQL.ConInfoLst[0].Name = "T8_no_such_db"; },
                Later(() => Ui.Click(Fm, "btnApply")), () => Ui.Answer("はい"), () => Ui.Answer("OK"),
                () => tokki = C<List<d_motimono>>("dMotimonoLst").Single().tokki);
        }
        finally { pb.setMySQL.ConInfoLst[0].Name = db; }

        Assert.Equal("", tokki);
        Assert.Equal("", Items().Single().tokki);
    }

    [Fact]
    public void Delete_RemovesRowAndPicture()
    {
        var m = AddItems(1).Single();
        // Delete is only reached in edit mode. After the confirmation both the row and its picture
        // file must be gone.
        Show(1, () => C<RadioButton>("rdbEditMode").Checked = true,
            Later(() => Ui.Click(Fm, "btnDel")), () => Ui.Answer("はい"));

        Assert.Empty(Items());
        Assert.False(File.Exists(F(m.image)));
    }

    [Fact]
    public void CheckEveryItem_ShowsCheckCompleteAndStoresChkFlg()
    {
        // Mode 3 with two items: each tile is selected and checked in turn. The second check is
        // posted because it opens the completion dialog, and afterwards every row must store ○ in
        // chk_flg.
        AddItems(2);
        bool complete = false;
        Show(3, () => Tile("pic0"), () => Ui.Click(Fm, "btnMotiChk"),
            () => Tile("pic1"), Later(() => Ui.Click(Fm, "btnMotiChk")),
            () => { Ui.Click(Ui.Find<F01_CheckComplete>(), "btnOK"); complete = true; });

        Assert.True(complete);
        Assert.All(Items(), m => Assert.Equal("○", m.chk_flg));
    }

    [Fact]
    public void Discharge_SetsTheStaysOutDate_FoundByTheOutDateSearch()
    {
        string printed = null;
        // Mode 2 shows the discharge button. After the confirmation, the stay's out_chk_staff (the
        // value passed on to printing) must be the logged-in staff id.
        Show(2, () => Assert.True(C<Button>("btnTaisyo").Visible), Later(() => Ui.Click(Fm, "btnTaisyo")), () => Ui.Answer("はい"),
            () => printed = C<dgvNyusyo>("NyusyoInf").out_chk_staff);    // 印刷に渡る送出スタッフ

        Assert.Equal(pb.loginStaff.staff_id, printed);

        var d = pb.Get_d_nyusyo(out string err, 1, U, N).Single();
        // out_dt must be a full yyyy/MM/dd HH:mm:ss stamp. A search on today's out dates for this
        // user must return exactly this stay.
        Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}$", d.out_dt);
        var found = pb.Get_d_nyusyo_Search(new search_nyusyo { Taisyo = true, User = U, chbOutDt1 = true, OutDt1 = DateTime.Today, chbOutDt2 = true, OutDt2 = DateTime.Today }, out err, 0);
        pb.DisConnectDB();
        Assert.Equal(new[] { N }, found.Select(x => x.nyusyo_id));
    }

    [Fact]
    public void SortAndPage_MoreItemsThanAPage()
    {
        // 18 items at four per row fill 5 rows (4+4+4+4+2), so the row total reads 5. A page down
        // cannot go past the last row, so the visible range becomes 2-5.
        var all = AddItems(18);     // 4 x 4 で 1 ページ、5 行
        string rows = "", first = "";
        Show(1, () => Assert.Equal("5", C<Label>("lblMotiRowAll").Text),
            () => Ui.Click(Fm, "btnPageDown"),
            () => rows = C<Label>("lblMotiRowMin").Text + "-" + C<Label>("lblMotiRowMax").Text,
            () => Ui.Click(Fm, "btnSortTouroku"),
            () => first = C<List<d_motimono>>("dMotimonoLst")[0].moti_id);

        Assert.Equal("2-5", rows);
        // Sorting by registration puts the smallest id first, because AddItems ids grow with the
        // index.
        Assert.Equal(all.Min(m => m.moti_id), first);
    }

    [Fact]
    public void PageDownRow_ThenATapOnTheTopLeftTile_SelectsThatItem()
    {
        AddItems(18);
        string top = null, tapped = null, chosen = null;
        Show(1, () => C<RadioButton>("rdbEditMode").Checked = true,
            () => Ui.Click(Fm, "btnPageDownRow"),
            () =>
            {
                var p = C<Panel>("pnlMoti");
                // The top-left visible tile is the pnl-named panel whose Top plus the scrolled
                // container's Top is not negative, taking the smallest Top and then the smallest
                // Left.
                top = p.Controls.Cast<Control>().Where(c => c.Name.StartsWith("pnl") && c.Top + p.Top >= 0).OrderBy(c => c.Top).ThenBy(c => c.Left).First().Name;
                Tile(top.Replace("pnl", "pic"));
                // The number after "pnl" is the tile's index in the form's list, so pnl4 gives
                // index 4, the item the tap should select.
                tapped = C<List<d_motimono>>("dMotimonoLst")[int.Parse(top.Substring(3))].moti_id;
                chosen = C<string>("_MotiId");
            });

        // Row 1 holds tiles 0 to 3, so after scrolling one row the first visible tile is index 4.
        Assert.Equal("pnl4", top);      // 行 2 ～ 5 が見えている
        Assert.Equal(tapped, chosen);
    }

    [Fact]
    public void PhotoZoom_CheckButtonChecksTheItem()
    {
        AddItems(1);
        // Clicking the picture opens the zoom window, whose info label starts with the item name.
        // Its check button is posted because it opens the completion dialog.
        Show(3, () => Ui.Click(Fm, "picMoti"),
            () => Assert.StartsWith("持物名：T8物0\r\n", Ui.Ctl<Label>(Ui.Find<F02_ImageZoom>(), "lblInf").Text),
            () => { var z = Ui.Find<F02_ImageZoom>(); z.BeginInvoke((Action)(() => Ui.Click(z, "btnChk"))); },
            () => Ui.Click(Ui.Find<F01_CheckComplete>(), "btnOK"));

        Assert.Equal("○", Items().Single().chk_flg);
    }

    [Fact]
    public void StatusList_SavesADaysStatus_AFailedSaveLeavesTheGridBlank()
    {
        var m = AddItems(1).Single();
        // The status-list button is expected to be visible once this option is on.
        pb.Options.V7OPT0009 = true;
        string day = DateTime.Now.ToString("yyyy/MM/dd"), afterFail = null;
        F04_MotiStatusList f4 = null;
        System.Data.DataTable dt = null;
        // The trigger raises SQLSTATE 45000 on every insert into d_moti_status_list, so the first
        // status save fails.
        TestPb.Sql(pb, "CREATE TRIGGER T8_fail BEFORE INSERT ON d_moti_status_list FOR EACH ROW SIGNAL SQLSTATE '45000'");
        Show(1, () => Assert.True(C<Button>("btnStatusList").Visible), Later(() => Ui.Click(Fm, "btnStatusList")),
            () =>
            {
                f4 = Ui.Find<F04_MotiStatusList>();
                dt = Ui.Ctl<System.Data.DataTable>(f4, "DgvMotiStatusDt");
                // The column for today is found by its yyyy/MM/dd header, and clicking row 0 in it
                // picks the cell whose status is chosen next.
                Ui.Call(f4, "dgvMotiStatus_CellClick", null, new DataGridViewCellEventArgs(dt.Columns.IndexOf(day), 0));
                f4.BeginInvoke((Action)(() => Ui.Call(f4, "ev_MotiStatusSelect", "紛失", 0, "")));    // 登録失敗
            },
            () => Ui.Answer("OK"),
            () =>
            {
                // The cell must still be empty after the failed save. The trigger is then dropped
                // and the same status is chosen again, which must store MS01 for that day.
                afterFail = dt.Rows[0][day].ToString();
                TestPb.Sql(pb, "DROP TRIGGER T8_fail");
                Ui.Call(f4, "ev_MotiStatusSelect", "紛失", 0, "");
                f4.Close();
            });

        Assert.Equal("", afterFail);
        var st = pb.Get_d_moti_status_list(out string err, 1, U, N, m.moti_id, day).Single();
        Assert.Equal("MS01", st.moti_status);
    }

    [Fact]
    public void AddFromPreviousStay_CopiesTheChosenItems()
    {
        // N0 is a finished earlier stay with two items. After copying one chosen item, the current
        // stay holds one item bearing an old name and its own picture file, and N0 keeps both
        // items.
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = U, nyusyo_id = N0, in_dt = "2024/04/01 10:00:00", out_dt = "2024/04/05 10:00:00" }, out string err);
        var old = AddItems(2, N0);
        pb.Options.V7OPT0012 = true;
        Show(1, Later(() => Ui.Click(Fm, "btnKakoMotiAdd")),
            () => Ui.Click(Ui.Find<F05_KakoMotiAdd>(), "btnMotiChk"),
            () => { var f5 = Ui.Find<F05_KakoMotiAdd>(); f5.BeginInvoke((Action)(() => Ui.Click(f5, "btnApply"))); },
            () => Ui.Answer("はい"));

        var m = Items().Single();
        Assert.Contains(m.moti_name, old.Select(o => o.moti_name));
        Assert.True(File.Exists(F(m.image)));
        Assert.Equal(2, Items(N0).Count);
    }

    [Fact]
    public void AddFromPreviousStay_ListKubunWithNoItems_DisplayAndCheckDoNothing()
    {
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = U, nyusyo_id = N0, in_dt = "2024/04/01 10:00:00", out_dt = "2024/04/05 10:00:00" }, out string err);
        AddItems(1, N0);
        pb.Options.V7OPT0012 = true;
        // The list-kind filter leaves no items, so switching the display and pressing check must
        // copy nothing into the current stay.
        Show(1, Later(() => Ui.Click(Fm, "btnKakoMotiAdd")),
            () => Ui.Call(Ui.Find<F05_KakoMotiAdd>(), "ev_MotiListKubunSelect", "持参", 1, ""),    // 前回の持物はどれも「持参」でない
            () => Ui.Ctl<RadioButton>(Ui.Find<F05_KakoMotiAdd>(), "rdbShowInfColor").Checked = true,
            () => Ui.Click(Ui.Find<F05_KakoMotiAdd>(), "btnMotiChk"),
            () => Ui.Find<F05_KakoMotiAdd>().Close());

        Assert.Empty(Items());
    }

    [Fact]
    public void Camera_AddsAnItemOnlyWhenAPhotoIsTaken()
    {
        // The end marker and any pictures left in cam/image are removed, so the test sees only
        // what this run produces.
        File.Delete(@"cam/Mines_Cam_End.txt");
        Array.ForEach(Directory.Exists("cam/image") ? Directory.GetFiles("cam/image") : new string[0], File.Delete);
        int before = -1;
        // Mode 0 is watched for 3 seconds without a photo to show that no item appears. A JPEG
        // named by the current time is then put in cam/image, and the test polls up to 30 seconds
        // for the item.
        Show(0, Wait(3), () => before = Items().Count,
            () => TestPb.Jpg(@"cam/image/" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg", Color.White),    // 撮影（カメラが写真を置く）
            () =>
            {
                var t = DateTime.Now;
                while (Items().Count == 0 && (DateTime.Now - t).TotalSeconds < 30) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            });

        Assert.Equal(0, before);
        var m = Items().Single();
        Assert.True(File.Exists(F(m.image)));
        // The end marker file must exist once the form has closed.
        Assert.True(File.Exists(@"cam/Mines_Cam_End.txt"));
    }
}
