/*
 * Exercises the care-record list F01_KaigoKirokuList and its edit form F02_Kaigokiroku_Edit for
 * test user T7_U and stay T7_N. The constructor clears leftovers through Dispose, then inserts the
 * user with a non-empty proc_flg and the stay. Tests seed records with AddRecord, drive the forms
 * with Ui.Drive steps, and read d_kaigokiroku and d_kaigokiroku_item back. Save is the shared
 * ending: Apply is posted with BeginInvoke because it opens a modal confirmation, then the
 * confirmation and the result message are answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mines_Public;
using MinesApp004_KaigoKiroku;
using MySql.Data.MySqlClient;
using Xunit;

/// <summary>
/// 介護記録一覧・編集（テスト用の利用者 T7_U の入所 T7_N を作って消す）
/// </summary>
public class KaigoKirokuTests : IDisposable
{
    const string U = "T7_U", N = "T7_N";
    readonly MinesPub pb = TestPb.Create();
    readonly dgvNyusyo ny = new dgvNyusyo { user_id = U, nyusyo_id = N };

    public KaigoKirokuTests()
    {
        Dispose();
        // proc_flg starts non-empty so the list test can show that leaving through btnToMenu
        // clears it.
        pb.Ins_m_user(new m_User { user_id = U, user_name = "T7", proc_flg = "T|ip|staff|0" }, out string err);
        pb.Ins_d_nyusyo(new d_nyusyo { user_id = U, nyusyo_id = N }, out err);
        pb.DisConnectDB();
        Assert.Equal("", err);
    }

    public void Dispose()
    {
        // Item rows go first, then the records, then the user's stays, and the user row last.
        pb.Del_d_kaigokiroku_item(out string err, true, "", "", U);
        pb.Del_d_kaigokiroku(out err, true, "", U);
        pb.Del_d_nyusyo(U, "", out err);
        pb.ConnectDB();
        pb.DbCon.DB_Ins_and_Upd("DELETE FROM m_user WHERE user_id = @u", ref err, new MySqlParameter("@u", U));
        pb.DisConnectDB();
    }

    void AddRecord(string nyusyo, string id, string kiroku)
    {
        // Each seeded record gets one item, kiroku, with the text in youso1_1, and a fixed
        // nengappi that the list test reads back.
        pb.Ins_d_kaigokiroku(new d_kaigokiroku { user_id = U, nyusyo_id = nyusyo, kaigokiroku_id = id, nengappi = "2024/01/02 03:04" }, out string err);
        pb.Ins_d_kaigokiroku_item(new d_kaigokiroku_item { user_id = U, nyusyo_id = nyusyo, kaigokiroku_id = id, kaigokiroku_item_id = "kiroku", youso1_1 = kiroku }, out err);
        pb.DisConnectDB();
    }

    static DataGridView Grid() => Ui.Ctl<DataGridView>(Ui.Find<F01_KaigoKirokuList>(), "dgvKaigoKiroku");

    /// <summary>モーダル画面を開く操作はタイマーの外で行う</summary>
    static void Later(Action a) => Ui.Find<F01_KaigoKirokuList>().BeginInvoke(a);

    /// <summary>
    /// Finds one row of the edit form's private item list by item id; tests type into its input1_1
    /// box.
    /// </summary>
    static KaigoKirokuEdit Item(string id) =>
        Ui.Ctl<List<KaigoKirokuEdit>>(Ui.Find<F02_Kaigokiroku_Edit>(), "KaigokirokuEditLst").Single(x => x.kaigokiroku_item_id == id);

    static Action[] Save() => new Action[] {
        () => { var f = Ui.Find<F02_Kaigokiroku_Edit>(); f.BeginInvoke((Action)(() => Ui.Click(f, "btnApply"))); },
        () => Ui.Answer("はい"), () => Ui.Answer("OK") };

    [Fact]
    public void List_ShowsOnlyTheStaysRecords_ToMenuReturns1AndFreesLock()
    {
        AddRecord(N, "T7_K1", "a");
        // The second record belongs to another stay, so the list for T7_N must show exactly one
        // row, whose first cell is that record's nengappi.
        AddRecord("T7_N2", "T7_K2", "b");
        int rows = -1;
        string shown = null;
        int ret = Ui.Drive(() => F01_KaigoKirokuList.ShowForm(pb, ny),
            () => { rows = Grid().Rows.Count; shown = (string)Grid().Rows[0].Cells[0].Value; },
            () => Ui.Click(Ui.Find<F01_KaigoKirokuList>(), "btnToMenu"));

        // Leaving through btnToMenu makes ShowForm return 1 and empties the user's proc_flg.
        Assert.Equal(1, ret);
        Assert.Equal(1, rows);
        Assert.Equal("2024/01/02 03:04", shown);
        Assert.Equal("", pb.Get_m_user(out string err, 1, U)[0].proc_flg);
        pb.DisConnectDB();
    }

    [Fact]
    public void NewRecord_IsSavedWithItsItemsAndListed()
    {
        int rows = -1;
        var steps = new List<Action> {
            () => Later(() => Ui.Click(Ui.Find<F01_KaigoKirokuList>(), "btnAdd")),
            () => { Item("taion").input1_1.Text = "365"; Item("kiroku").input1_1.Text = "食事全量";
                    // ev_Select is called directly with the value, index 0 and the field name
                    // haisetu_1, and the value must end up in the haisetu item.
                    Ui.Call(Ui.Find<F02_Kaigokiroku_Edit>(), "ev_Select", "あり", 0, "haisetu_1"); } };
        steps.AddRange(Save());
        steps.Add(() => rows = Grid().Rows.Count);
        steps.Add(() => Ui.Click(Ui.Find<F01_KaigoKirokuList>(), "btnClose"));
        // Closing through btnClose makes ShowForm return 0.
        Assert.Equal(0, Ui.Drive(() => F01_KaigoKirokuList.ShowForm(pb, ny), steps.ToArray()));

        Assert.Equal(1, rows);
        var rec = pb.Get_d_kaigokiroku(out string err, 1, U, N, "").Single();
        var items = pb.Get_d_kaigokiroku_item(out err, 1, U, N, rec.kaigokiroku_id, "").ToDictionary(x => x.kaigokiroku_item_id);
        pb.DisConnectDB();
        // The new record stores five item rows even though only three were filled, and its date
        // starts with today.
        Assert.Equal(5, items.Count);
        Assert.Equal("365", items["taion"].youso1_1);
        Assert.Equal("あり", items["haisetu"].youso1_1);
        Assert.Equal("食事全量", items["kiroku"].youso1_1);
        Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), rec.nengappi.Substring(0, 10));
    }

    [Fact]
    public void ChosenRecord_OpensWithItsValues_AndEditingChangesIt()
    {
        AddRecord(N, "T7_K1", "前");
        string loaded = null;
        // Calling the grid's cell handler on cell (0, 0) opens the first record in the edit form.
        // The call is posted because that form is modal.
        var steps = new List<Action> {
            () => Later(() => Ui.Call(Ui.Find<F01_KaigoKirokuList>(), "dgvKaigoKiroku_CellClick", Grid(), new DataGridViewCellEventArgs(0, 0))),
            () => { loaded = Item("kiroku").input1_1.Text; Item("kiroku").input1_1.Text = "後"; } };
        steps.AddRange(Save());
        Ui.Drive(() => F01_KaigoKirokuList.ShowForm(pb, ny), steps.ToArray());

        Assert.Equal("前", loaded);
        var items = pb.Get_d_kaigokiroku_item(out string err, 1, U, N, "T7_K1", "");
        pb.DisConnectDB();
        // The record was seeded with a single item, yet it has five after the save, so saving
        // writes every item row, including the updated kiroku.
        Assert.Equal(5, items.Count);
        Assert.Equal("後", items.Single(x => x.kaigokiroku_item_id == "kiroku").youso1_1);
    }
}
