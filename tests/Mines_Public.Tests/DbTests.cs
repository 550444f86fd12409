/*
 * Runs MinesPub's data access against a live MariaDB server, using both the server connection
 * (ConnectDB) and the tablet's own database (ConnectDB_Jisin). Most tests call Begin, which
 * connects and opens a transaction. Dispose, which xUnit calls after each test, rolls that
 * transaction back and disconnects, so the T5_ rows do not persist. Each data method reports
 * failure text through out err. The one test that writes outside a transaction deletes its row
 * itself in a finally block.
 */
using System;
using System.Linq;
using Mines_Public;
using Xunit;

/// <summary>
/// MinesPub の DB アクセスを実際の MariaDB で。各テストはトランザクション内で行い、最後に戻す（行は "T5_"）
/// </summary>
public class DbTests : IDisposable
{
    /// <summary>
    /// TestPb.Create sets the working directory, loads settings and picks the login staff, and
    /// every test here relies on all three.
    /// </summary>
    private readonly MinesPub pb = TestPb.Create();
    /// <summary>
    /// Each call overwrites err, so an assertion reads it right after the call it checks.
    /// </summary>
    private string err;

    /// <summary>
    /// jisin selects the tablet's own database. The connect call must return 0 before the
    /// transaction is started.
    /// </summary>
    private void Begin(bool jisin = false)
    {
        Assert.Equal(0, jisin ? pb.ConnectDB_Jisin() : pb.ConnectDB());
        pb.DbCon.Transaction_Bigin();
    }

    /// <summary>
    /// The ?. guards against a null DbCon. The rollback undoes whatever Begin opened.
    /// </summary>
    public void Dispose()
    {
        pb.DbCon?.Transaction_Rollback();
        pb.DisConnectDB();
    }

    /// <summary>
    /// Builds a carried-item record for the fixed test user and stay. chk is the first check flag
    /// and chk2 the second. del goes into data_flg, where "1" marks a row that the tests below
    /// treat as deleted.
    /// </summary>
    private static d_motimono Moti(string id, string chk, string chk2 = "", string del = "")
        => new d_motimono { user_id = "T5_U", nyusyo_id = "T5_N", moti_id = id, moti_name = "シャツ", moti_no = 3, chk_flg = chk, chk_flg2 = chk2, data_flg = del };

    [Fact]
    public void Settings_PointAtThisMachine_AndSeedHasWhatTheJobsRead()
    {
        // Settings are expected to point at the local server, with seeded staff S0001 as the one
        // found with power "1".
        Assert.Equal("127.0.0.1", pb.setSys.SvrIP);
        Assert.Equal("S0001", pb.loginStaff.staff_id);
        Assert.Equal(0, pb.ConnectDB_Jisin());
        pb.DisConnectDB();      // 自身DBはデータ送信で空になる。初期データはサーバで見る
        // Mode 1 with "another" must return exactly one place, whose name is その他 in the seed.
        Assert.Equal("その他", pb.Get_m_keep_syozai(out err, 1, "another").Single().syozai_name);
        // The item list must start with these two ids in this order.
        Assert.Equal(new[] { "nengappi", "jihun" }, pb.Get_m_kaigokiroku_item(out err, 1, "").Take(2).Select(x => x.kaigokiroku_item_id));
    }

    [Fact]
    public void Motimono_InsGetUpdDel_EmptyKeyAndModeZero()
    {
        Begin();
        // M1 is stored as a live row with no check mark.
        pb.Ins_d_motimono(Moti("M1", ""), out err);
        Assert.Equal("", err);
        // M2 is inserted with data_flg "1".
        pb.Ins_d_motimono(Moti("M2", "", del: "1"), out err);
        // Mode 0 leaves out the flagged M2, while mode 1 returns both rows. Empty stay and item
        // ids act as no filter in these calls.
        Assert.Equal(new[] { "M1" }, pb.Get_d_motimono(out err, 0, "T5_U", "T5_N", "").Select(x => x.moti_id));
        Assert.Equal(new[] { "M1", "M2" }, pb.Get_d_motimono(out err, 1, "T5_U", "", "").Select(x => x.moti_id));

        // The update sets only chk_flg. moti_name is left unset here and must keep its stored
        // value.
        pb.Upd_d_motimono(new d_motimono { user_id = "T5_U", nyusyo_id = "T5_N", moti_id = "M1", chk_flg = "○" }, out err);
        var m = pb.Get_d_motimono(out err, 1, "T5_U", "T5_N", "M1").Single();
        Assert.Equal(("○", "シャツ"), (m.chk_flg, m.moti_name));

        // After M1 is deleted, M2 remains, and mode 1 still lists it even though it is flagged.
        pb.Del_d_motimono("T5_U", "T5_N", "M1", out err);
        Assert.Equal(new[] { "M2" }, pb.Get_d_motimono(out err, 1, "T5_U", "T5_N", "").Select(x => x.moti_id));
    }

    [Fact]
    public void MotimonoCounts_TotalAndUnchecked_Opt0006NeedsBothChecks()
    {
        Begin();
        // M1 is checked, M2 is unchecked and M3 is flagged deleted.
        foreach (var m in new[] { Moti("M1", "○"), Moti("M2", ""), Moti("M3", "", del: "1") }) pb.Ins_d_motimono(m, out err);
        // The total is 2 because M3 is skipped. The unchecked count is 1 (M2).
        Assert.Equal((2, 1), (pb.Get_d_motimono_Val(out err, "T5_U", "T5_N"), pb.Get_d_motimono_ZanVal(out err, "T5_U", "T5_N")));
        // With option 0006 on, a row also needs chk_flg2. M1 lacks it, so it counts as unchecked
        // too, giving 2.
        pb.Options.V7OPT0006 = true;
        Assert.Equal(2, pb.Get_d_motimono_ZanVal(out err, "T5_U", "T5_N"));
    }

    [Fact]
    public void MasterCounts_AndDuplicateNameChecks()
    {
        Begin();
        // Counts are read first because the server already holds seed rows, so the test checks
        // growth by one.
        int ctgr = pb.Get_m_moti_ctgr_Count(out err, "G01"), keep = pb.Get_m_keep_syozai_Count(out err, "");
        pb.Ins_m_moti_ctgr(new m_Moti_Ctgr { moti_grp_id = "G01", moti_ctgr_id = "T5_C", moti_ctgr_name = "T5_名" }, out err);
        pb.Ins_m_keep_syozai(new m_keep_syozai { keep_syozai_id = "T5_K", syozai_name = "T5_所", syozai_name2 = "T5_略" }, out err);
        // The "another" count stays at 1 after T5_K is added, so that filter does not match
        // ordinary rows.
        Assert.Equal((ctgr + 1, keep + 1, 1), (pb.Get_m_moti_ctgr_Count(out err, "G01"), pb.Get_m_keep_syozai_Count(out err, ""), pb.Get_m_keep_syozai_Count(out err, "another")));
        // The duplicate checks return the number of matching names. DoumeiChk1 looks at
        // syozai_name and DoumeiChk2 at syozai_name2, so the first does not find the short name
        // T5_略.
        Assert.Equal((1, 0), (pb.Get_m_moti_ctgr_DoumeiChk(out err, "T5_名"), pb.Get_m_moti_ctgr_DoumeiChk(out err, "T5_無")));
        Assert.Equal((1, 1, 0), (pb.Get_m_keep_syozai_DoumeiChk1(out err, "T5_所"), pb.Get_m_keep_syozai_DoumeiChk2(out err, "T5_略"), pb.Get_m_keep_syozai_DoumeiChk1(out err, "T5_略")));
    }

    [Fact]
    public void NyusyoSearch_FiltersStayStateDatesStaffAndLeavingSoon()
    {
        Begin();
        pb.Ins_m_user(new m_User { user_id = "T5_U", user_name = "試験", kaisu = "2" }, out err);
        // N1 has a leaving time, so it counts as left. N2 has none, so it counts as still staying.
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = "T5_U", nyusyo_id = "N1", in_dt = "2024/01/10 09:00:00", out_dt = "2024/01/12 10:00:00", in_chk_staff = "S0001" }, out err);
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = "T5_U", nyusyo_id = "N2", in_dt = "2024/02/01 09:00:00", out_dt = "", in_chk_staff = "S0002" }, out err);
        // The plan date is built from today plus one day, so the TaisyoToday filter selects N2
        // whenever the test runs.
        pb.Ins_d_nyusyo_sche(new d_nyusyo_sche { user_id = "T5_U", nyusyo_id = "N2", out_plan = DateTime.Today.AddDays(1).ToString("yyyy/MM/dd") + " 10:00:00" }, out err);
        // The local helper fixes User to T5_U so that only this test's stays are returned.
        string[] Find(search_nyusyo s) { s.User = "T5_U"; return pb.Get_d_nyusyo_Search(s, out err, 1).Select(x => x.nyusyo_id).ToArray(); }

        Assert.Equal(new[] { "N2" }, Find(new search_nyusyo { NyusyoTyu = true }));
        Assert.Equal(new[] { "N1" }, Find(new search_nyusyo { Taisyo = true }));
        // With both states on, the InDt2 date (switched on by chbInDt2) excludes N2, whose in_dt
        // is later.
        Assert.Equal(new[] { "N1" }, Find(new search_nyusyo { NyusyoTyu = true, Taisyo = true, chbInDt2 = true, InDt2 = new DateTime(2024, 1, 10) }));
        Assert.Equal(new[] { "N1" }, Find(new search_nyusyo { NyusyoTyu = true, Taisyo = true, InChkStaff = "S0001" }));
        Assert.Equal(new[] { "N2" }, Find(new search_nyusyo { NyusyoTyu = true, Taisyo = true, TaisyoToday = true }));
        var row = pb.Get_d_nyusyo_Search(new search_nyusyo { NyusyoTyu = true, User = "T5_U" }, out err, 1).Single();
        // kaisu, stored as the string "2", comes back as a number, and user_name is filled in from
        // m_user.
        Assert.Equal((2, "試験", ""), (row.kaisu, row.user_name, err));
        // Get_d_nyusyo_nyusyotyu lists only the stay that has no leaving time.
        Assert.Equal(new[] { "N2" }, pb.Get_d_nyusyo_nyusyotyu(out err, 0, "T5_U", "").Select(x => x.nyusyo_id));
    }

    [Fact]
    public void NyusyoSearch_BmpIsTheResidentsPhotoOrTheUnknownImage()
    {
        Begin();
        // A solid red photo is written where the user row below points.
        TestPb.Jpg("MinesData/User/T5_U1.jpg", System.Drawing.Color.Red);
        // The stored path uses backslashes and a leading ".", as the program stores it.
        pb.Ins_m_user(new m_User { user_id = "T5_U1", image = @".\MinesData\User\T5_U1.jpg" }, out err);
        pb.Ins_m_user(new m_User { user_id = "T5_U2", image = "" }, out err);
        foreach (string u in new[] { "T5_U1", "T5_U2" }) pb.Ins_d_nyusyo(new d_nyusyo { user_id = u, nyusyo_id = "N1", in_dt = "2024/01/10 09:00:00", out_dt = "" }, out err);
        // The search image is expected to be 120 by 90, so (60, 45) is its centre pixel.
        System.Drawing.Color Mid(string u) => ((System.Drawing.Bitmap)pb.Get_d_nyusyo_Search(new search_nyusyo { NyusyoTyu = true, User = u }, out err, 1).Single().bmp).GetPixel(60, 45);

        // JPEG compression shifts the colour slightly, so red is checked by range rather than by
        // exact value.
        Assert.True(Mid("T5_U1").R > 200 && Mid("T5_U1").G < 60);
        // A user with no image must get bmpUnknown scaled to the same size.
        Assert.Equal(new System.Drawing.Bitmap(pb.bmpUnknown, 120, 90).GetPixel(60, 45), Mid("T5_U2"));
        System.IO.File.Delete("MinesData/User/T5_U1.jpg");
    }

    [Fact]
    public void UserLock_PartialUpdKeepsOtherColumns_AndShowsInOffLineNow()
    {
        Begin();
        pb.Ins_m_user(new m_User { user_id = "T5_U", user_name = "試験" }, out err);
        // Only proc_flg is set. user_name must survive this partial update.
        pb.Upd_m_user(new m_User { user_id = "T5_U", proc_flg = "TAB01|1.2.3.4||1" }, out err);
        var u = pb.Get_m_user(out err, 1, "T5_U").Single();
        Assert.Equal(("試験", "TAB01|1.2.3.4||1", ""), (u.user_name, u.proc_flg, err));
        // The same proc_flg text comes back in the bikou field of the OffLineNow list.
        Assert.Equal("TAB01|1.2.3.4||1", pb.Get_user_OffLineNow(out err).Single(x => x.user_id == "T5_U").bikou);
    }

    [Fact]
    public void Accessors_ReadTheTabletsDb_WhileTheOffLineFileExists()
    {
        // The row goes into the tablet database only, outside any transaction, so the finally
        // block deletes it itself.
        pb.ConnectDB_Jisin();
        pb.Ins_m_color(new m_color { color_id = "T5_TAB" }, out err);
        pb.DisConnectDB();
        try
        {
            // While OffLineFile exists, the same accessor is expected to read the tablet database
            // instead of the server.
            System.IO.File.WriteAllText(pb.OffLineFile, "");
            var offLine = pb.Get_m_color(out err, 1, "T5_TAB");
            // The connection is dropped before the file is removed, so the next Get_m_color
            // reconnects. It must then find nothing, because the row exists only on the tablet.
            pb.DisConnectDB();
            System.IO.File.Delete(pb.OffLineFile);
            Assert.Single(offLine);
            Assert.Empty(pb.Get_m_color(out err, 1, "T5_TAB"));
        }
        finally
        {
            // The delete is repeated here in case an assertion failed first. File.Delete does not
            // throw when the file is already gone.
            System.IO.File.Delete(pb.OffLineFile);
            pb.ConnectDB_Jisin();
            pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_color WHERE color_id = 'T5_TAB'", ref err);
        }
    }

    [Fact]
    public void Rollback_UndoesAnInsMadeInTheTransaction()
    {
        Begin();
        pb.Ins_m_color(new m_color { color_id = "T5_C", color_name = "試験", color_r = 7 }, out err);
        Assert.Equal(7, pb.Get_m_color(out err, 1, "T5_C").Single().color_r);
        // Rolling back inside the test shows the row existed only within the open transaction.
        pb.DbCon.Transaction_Rollback();
        Assert.Empty(pb.Get_m_color(out err, 1, "T5_C"));
    }

    [Fact]
    public void DelAllThenIns_ReplacesATableOnTheTablet()
    {
        // Works on the tablet database, still inside a transaction that Dispose rolls back.
        Begin(jisin: true);
        // Emptying m_color first means the list afterwards holds only T5_C.
        pb.Del_m_color_All(out err);
        pb.Ins_m_color(new m_color { color_id = "T5_C" }, out err);
        Assert.Equal(new[] { "T5_C" }, pb.Get_m_color(out err, 1, "").Select(x => x.color_id));
        // With false and an empty key, Del_m_gara is expected to clear the whole table.
        pb.Del_m_gara(out err, false, "");
        Assert.Empty(pb.Get_m_gara(out err, 1, ""));
    }

    [Fact]
    public void DelKaigokirokuItem_KeysStartWithTheRecordId()
    {
        Begin();
        foreach (var id in new[] { "nengappi", "jihun" })
            pb.Ins_d_kaigokiroku_item(new d_kaigokiroku_item { user_id = "T5_U", nyusyo_id = "T5_N", kaigokiroku_id = "T5_K", kaigokiroku_item_id = id }, out err);
        // Deletion is keyed by the record id followed by the item id. The user and stay ids are
        // not passed.
        pb.Del_d_kaigokiroku_item(out err, false, "T5_K", "jihun", "", "");
        Assert.Equal(new[] { "nengappi" }, pb.Get_d_kaigokiroku_item(out err, 1, "T5_U", "T5_N", "T5_K", "").Select(x => x.kaigokiroku_item_id));
        // An empty item id removes every item of record T5_K.
        pb.Del_d_kaigokiroku_item(out err, false, "T5_K", "", "", "");
        Assert.Empty(pb.Get_d_kaigokiroku_item(out err, 1, "T5_U", "T5_N", "T5_K", ""));
    }

    [Fact]
    public void Failures_AreReportedInErr()
    {
        Begin();
        // CL01 already exists in the seed, so the insert fails and the server's duplicate-key
        // message lands in err.
        pb.Ins_m_color(new m_color { color_id = "CL01" }, out err);
        Assert.Contains("Duplicate", err);
        pb.DisConnectDB();
        // Pointing the first connection at a database that does not exist makes the next connect
        // fail. The getter must then return null rather than an empty list, with a reason in err.
        pb.setMySQL.ConInfoLst[0].Name = "T5_no_such_db";
        Assert.Null(pb.Get_m_staff(out err, 1, ""));
        Assert.NotEqual("", err);
    }
}
