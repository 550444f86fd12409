/*
 * Drives the master-maintenance forms through Ui.Drive and checks rows and files afterwards: menu,
 * staff, users, item categories, storage places, owned items and offline reset. Test data is
 * recognized by the TM prefix in ids or names. Clean removes it, together with its pictures in the
 * share folder, both before and after each test. The share path is /SvrIP/MinesData, built from
 * setSys.SvrIP. Steps are arrays of actions joined by Steps. Then pads an action with six empty
 * steps, Open posts the action with BeginInvoke on the newest form, and Answer clicks a dialog
 * button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mines_Master;
using Mines_Public;
using Xunit;

/// <summary>
/// マスタメンテナンス（テスト用の行は ID・名前が TM で始まり、前後に消す）。
/// サーバの共有フォルダ \\SvrIP\ は Mono では /SvrIP/ なので、無ければテストの間だけ作る。
/// </summary>
public class MasterTests : IDisposable
{
    readonly MinesPub pb = TestPb.Create();
    readonly string share;

    public MasterTests()
    {
        // Files saved under the server path are read back through this folder.
        share = "/" + pb.setSys.SvrIP + "/MinesData";
        Clean();
    }

    public void Dispose()
    {
        Clean();
    }

    void Clean()
    {
        string err = "";
        // Pictures of TM花子 users are deleted before their rows, since the picture path is read
        // from the row.
        foreach (var u in pb.Get_m_user(out err, 1).Where(u => u.user_name == "TM花子")) File.Delete(F(u.image));
        pb.ConnectDB();
        // TM_L is the user inserted by the offline-reset test. TM花子 is matched by name because the
        // test does not choose that user's id.
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_user WHERE user_id = 'TM_L' OR user_name = 'TM花子'", ref err);
        // Categories of the TMG group go before the group row.
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_moti_ctgr WHERE moti_grp_id = 'TMG'", ref err);
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_moti_grp WHERE moti_grp_id = 'TMG'", ref err);
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_keep_syozai WHERE syozai_name = 'TM金庫'", ref err);
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_syoyu WHERE user_id = 'TM_U'", ref err);
        pb.DisConnectDB();
        // Preset pictures of the test group are named TMG_<category id>.jpg in the share's Preset
        // folder.
        foreach (string f in Directory.GetFiles(Path.Combine(share, "Preset"), "TMG_*")) File.Delete(f);
        if (Directory.Exists(Path.Combine(share, "Syoyu/TM_U"))) Directory.Delete(Path.Combine(share, "Syoyu/TM_U"), true);
    }

    static string F(string p) => p.Replace('\\', '/');

    static T C<T>(Form f, string name) where T : class => Ui.Ctl<T>(f, name);

    /// <summary>
    /// Says is true when any control on the newest form shows text containing the given string;
    /// tests use it to read message dialogs.
    /// </summary>
    static bool Says(string text) => Ui.AllControls(Ui.Forms().Last()).Any(c => c.Text.Contains(text));

    /// <summary>
    /// Steps flattens the step groups in order into one array for Ui.Drive.
    /// </summary>
    static Action[] Steps(params Action[][] s) => s.SelectMany(x => x).ToArray();

    static Action[] Do(Action a) => new[] { a };

    /// <summary>a の後、開く画面・メッセージを 1 秒ほど待つ</summary>
    static Action[] Then(Action a) => new[] { a }.Concat(Enumerable.Repeat<Action>(() => { }, 6)).ToArray();

    /// <summary>モーダル画面（メッセージを含む）を開く操作はタイマーの外で行う</summary>
    static Action[] Open(Action a) => Then(() => Ui.Forms().Last().BeginInvoke(a));

    /// <summary>
    /// Answer clicks a button on the open dialog and then waits like Then.
    /// </summary>
    static Action[] Answer(string button) => Then(() => Ui.Answer(button));

    /// <summary>画面 F の画像読込ボタンのファイル選択で photo を選ぶ</summary>
    static Action[] LoadPhoto<F>(string photo) where F : Form => Steps(
        Open(() => Ui.Click(Ui.Find<F>(), "btnImgLoad")),
        Then(() => { Ui.AllControls(Ui.Forms().Last()).OfType<ComboBox>().First(c => c.Text == "").Text = photo; Ui.Answer("Open"); }));

    static string Photo()
    {
        // The photo is a red JPEG in the temp folder, so a byte comparison proves the stored file
        // is this photo.
        string p = Path.Combine(Path.GetTempPath(), "TM_photo.jpg");
        TestPb.Jpg(p, Color.Red);
        return p;
    }

    /// <summary>
    /// Opens F01_Menu and runs the joined steps, returning Ui.Drive's result.
    /// </summary>
    int Menu(params Action[][] steps) => Ui.Drive(() => { F01_Menu.ShowForm(pb); return 0; }, Steps(steps));

    [Fact]
    public void Menu_OpensForPower1()
    {
        string staff = null;
        Menu(Do(() => staff = C<Label>(Ui.Find<F01_Menu>(), "lblStaff").Text),
             Open(() => Ui.Click(Ui.Find<F01_Menu>(), "btnToMenu")), Do(() => Ui.Answer("はい")));
        // The logged-in test staff has power 1, and the menu shows their short name.
        Assert.Equal("1", pb.loginStaff.power);
        Assert.Equal(pb.loginStaff.staff_name_2, staff);
    }

    [Fact]
    public void StaffList_ListsStaff()
    {
        List<string> names = null;
        Menu(Open(() => Ui.Click(Ui.Find<F01_Menu>(), "btnMStaff")),
             Do(() => names = C<DataGridView>(Ui.Find<F02_MStaff>(), "dgvStaff").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colName"].Value).ToList()),
             Open(() => Ui.Click(Ui.Find<F02_MStaff>(), "btnToMenu")), Do(() => Ui.Answer("はい")));
        Assert.Contains(pb.loginStaff.staff_name, names);
    }

    [Fact]
    public void UserList_AddsResidentWithPictureAndEditsIt()
    {
        string photo = Photo();
        // A user is added with a name, kana and photo. The edit form is then reopened by calling
        // the grid's cell handler on column 1 of the TM花子 row in dgvMUserLst, and the short name
        // is changed there.
        Menu(Open(() => Ui.Click(Ui.Find<F01_Menu>(), "btnMUser")),
             Open(() => Ui.Click(Ui.Find<F03_MUser>(), "btnAdd")),
             Do(() => { var e = Ui.Find<F03_MUser_Edit>(); C<TextBox>(e, "txbUserName").Text = "TM花子"; C<TextBox>(e, "txbUserKana").Text = "TMハナコ"; }),
             LoadPhoto<F03_MUser_Edit>(photo),
             Open(() => Ui.Click(Ui.Find<F03_MUser_Edit>(), "btnApply")), Answer("はい"),
             // 一覧に戻ったら追加した行を選んで編集
             Open(() => { var l = Ui.Find<F03_MUser>(); Ui.Call(l, "dgvUser_CellClick", null, new DataGridViewCellEventArgs(1, C<List<dgvMUser>>(l, "dgvMUserLst").FindIndex(u => u.user_name == "TM花子"))); }),
             Do(() => { var e = Ui.Find<F03_MUser_Edit>(); Assert.Equal("TMハナコ", C<TextBox>(e, "txbUserKana").Text); C<TextBox>(e, "txbUserName2").Text = "TM略"; }),
             Open(() => Ui.Click(Ui.Find<F03_MUser_Edit>(), "btnApply")), Answer("はい"),
             Open(() => Ui.Click(Ui.Find<F03_MUser>(), "btnToMenu")), Do(() => Ui.Answer("はい")));

        var m = pb.Get_m_user(out string err, 0).Single(u => u.user_name == "TM花子");
        Assert.Equal("TM略", m.user_name_2);
        // The stored image path is XmlDir_User\<user_id>.jpg, and that file holds the chosen
        // photo's bytes.
        Assert.Equal(pb.XmlDir_User + "\\" + m.user_id + ".jpg", m.image);
        Assert.Equal(File.ReadAllBytes(photo), File.ReadAllBytes(F(m.image)));
    }

    [Fact]
    public void MotiCtgr_AddsCategoryToGroup()
    {
        pb.Ins_m_moti_grp(new m_Moti_Grp { moti_grp_id = "TMG", moti_grp_no = 99, moti_grp_name = "TMグループ", kityohin = "" }, out string err);
        Ui.Drive(() => { F06_MMotiCtgr_Edit.ShowForm(pb, new dgvMMotiGrp { moti_grp_id = "TMG", moti_grp_name = "TMグループ" }); return 0; }, Steps(
            Do(() => C<TextBox>(Ui.Find<F06_MMotiCtgr_Edit>(), "txbCtgrName").Text = "TMシャツ"),
            Open(() => Ui.Click(Ui.Find<F06_MMotiCtgr_Edit>(), "btnApply")), Do(() => Ui.Answer("はい"))));

        var c = pb.Get_m_moti_ctgr(out err, 0, "TMG").Single();
        Assert.Equal("TMシャツ", c.moti_ctgr_name);
        // The first category of a new group gets number 1.
        Assert.Equal(1, c.moti_ctgr_no);
        // 画像を選ばない時は「不明な持物」の画像をサーバのプリセットへ
        Assert.Equal(File.ReadAllBytes(F(pb.bmpUnkMonoPath)), File.ReadAllBytes(Path.Combine(share, "Preset", "TMG_" + c.moti_ctgr_id + ".jpg")));
    }

    /// <summary>接続文字列の commandinterceptors に付けると、その接続の COMMIT が失敗する（Transaction_Commit は -1）</summary>
    public class CommitFails : MySql.Data.MySqlClient.BaseCommandInterceptor
    {
        /// <summary>
        /// Throwing on COMMIT makes the commit fail, while returning false lets every other command
        /// run normally.
        /// </summary>
        public override bool ExecuteNonQuery(string sql, ref int returnValue) => sql == "COMMIT" ? throw new InvalidOperationException("COMMIT refused") : false;
    }

    [Fact]
    public void KeepSyozai_StaysOpenWhenCommitFailsThenAddsPlaceAndRefusesSameName()
    {
        bool failed = false, refused = false;
        string db = pb.setMySQL.ConInfoLst[0].Name;
        // Appending commandinterceptors to the database name puts the interceptor into the
        // connection string, using + for the nested class, so connections opened while it is set
        // refuse COMMIT.
        pb.setMySQL.ConInfoLst[0].Name = db + ";commandinterceptors=MasterTests+CommitFails, Mines_Master.Tests";
        // In the first run Apply meets the failing commit. The form stays open with the error
        // shown, the real database name is restored, and Apply is pressed again to save the same
        // input.
        Action[] add = Steps(
            Do(() => { var f = Ui.Find<F07_MKeepSyozai_Edit>(); C<TextBox>(f, "txbSyozaiName").Text = "TM金庫"; C<TextBox>(f, "txbSyozaiName2").Text = "TM"; }),
            Open(() => Ui.Click(Ui.Find<F07_MKeepSyozai_Edit>(), "btnApply")));
        // コミット失敗では画面が残り、入力のまま登録し直せる
        Ui.Drive(() => { F07_MKeepSyozai_Edit.ShowForm(pb); return 0; }, Steps(add, Answer("はい"),
            Do(() => failed = Says("預かり品所在の登録に失敗しました")), Answer("OK"), Do(() => pb.setMySQL.ConInfoLst[0].Name = db),
            Open(() => Ui.Click(Ui.Find<F07_MKeepSyozai_Edit>(), "btnApply")), Do(() => Ui.Answer("はい"))));
        // A second form entering the same name is refused with a message.
        Ui.Drive(() => { F07_MKeepSyozai_Edit.ShowForm(pb); return 0; },
            Steps(add, Do(() => refused = Says("所在名[TM金庫]は既に登録されています")), Answer("OK"), Do(() => Ui.Find<F07_MKeepSyozai_Edit>())));

        Assert.True(failed);
        Assert.True(refused);
        // The refusal leaves exactly one TM金庫 row.
        Assert.Single(pb.Get_m_keep_syozai(out string err, 0).Where(k => k.syozai_name == "TM金庫"));
    }

    [Fact]
    public void Syoyu_RefusesSerialThatExistsAndAddsNewOneWithPhoto()
    {
        pb.Ins_m_syoyu(new m_syoyu { user_id = "TM_U", syoyu_serial = "TM_S1", moti_grp_id = "", moti_ctgr_id = "", moti_name = "TM時計", image = "", tokki = "",
            keep_flg = "×", keep_syozai_id = "", kityo_flg = "", proc_flg = "", data_flg = "" }, out string err);
        string photo = Photo(), mess = null;
        // Read types a code into txbCodeRead and raises KeyDown with Return on it.
        Action Read(string code) => () =>
        {
            var t = C<TextBox>(Ui.Find<F08_Syoyubutu_Edit>(), "txbCodeRead");
            t.Text = code;
            Ui.Raise(t, "OnKeyDown", new KeyEventArgs(Keys.Return));
        };
        Ui.Drive(() => { F08_Syoyubutu_Edit.ShowForm(pb, new dgvMUser { user_id = "TM_U", user_name = "TM太郎", user_name_2 = "" }); return 0; }, Steps(
            Do(Read("TM_S1")), Do(() => mess = C<Label>(Ui.Find<F08_Syoyubutu_Edit>(), "lblCodeReadMess").Text), Do(Read("TM_S2")),
            LoadPhoto<F08_Syoyubutu_Edit>(photo),
            Open(() => Ui.Click(Ui.Find<F08_Syoyubutu_Edit>(), "btnApply")), Answer("はい")));

        Assert.StartsWith("既に登録されている所有物番号です。", mess);
        var s = pb.Get_m_syoyu(out err, 0, "TM_U", "TM_S2").Single();
        // The stored path is svDataPicSyoyu\TM_U\TM_S2.jpg, while the file itself is read through
        // the share folder Syoyu/TM_U.
        Assert.Equal(pb.svDataPicSyoyu + @"\TM_U\TM_S2.jpg", s.image);
        Assert.Equal(File.ReadAllBytes(photo), File.ReadAllBytes(Path.Combine(share, "Syoyu/TM_U/TM_S2.jpg")));
    }

    [Fact]
    public void OffLineReset_FreesResidentsLock()
    {
        // TM_L is inserted with a non-empty proc_flg so that the reset form lists it.
        pb.Ins_m_user(new m_User { user_id = "TM_L", user_name = "TM作業中", user_name_2 = "", user_kana = "", image = "", proc_flg = "TAB09|10.0.0.9|TM職員|0" }, out string err);
        string state = null;
        Ui.Drive(() => F99_OffLineReset.ShowForm(pb), Steps(
            Do(() =>
            {
                var f = Ui.Find<F99_OffLineReset>();
                // The row index in the form's list is also used as the grid row passed to the cell
                // handler.
                var row = C<List<dgvUser_OffLine>>(f, "dgvUserOffLineLst").FindIndex(u => u.user_id == "TM_L");
                state = C<List<dgvUser_OffLine>>(f, "dgvUserOffLineLst")[row].out_plan;
                Ui.Call(f, "dgvUser_CellClick", null, new DataGridViewCellEventArgs(0, row));
            }),
            Open(() => Ui.Click(Ui.Find<F99_OffLineReset>(), "btnReset")), Answer("はい"), Answer("OK"),
            Do(() => Assert.Equal(-1, C<List<dgvUser_OffLine>>(Ui.Find<F99_OffLineReset>(), "dgvUserOffLineLst").FindIndex(u => u.user_id == "TM_L")))));

        // Before the reset, TM_L's out_plan column reads オンライン.
        Assert.Equal("オンライン", state);
        // After the reset and its two dialogs, TM_L drops out of the list and its proc_flg is
        // empty.
        Assert.Equal("", pb.Get_m_user(out err, 1, "TM_L").Single().proc_flg);
    }
}
