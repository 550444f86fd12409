/*
 * Handles the user actions on the belongings edit form: deleting an item, toggling its two check
 * flags, applying a preset category, opening the print options and switching the info caption
 * shown under each item. The form's fields carry the shared state. dMotimonoLst is the working
 * list and dMotimonoLstOrg is a second copy kept in step with it. _MotiShowLst holds each item's
 * panel, picture and labels, and the refresh methods read it at the same index as dMotimonoLst.
 * The delete and check handlers first write to the database through Pb. On failure they log with
 * Pb.Error_Entry, show a message and return with the lists unchanged. On success they update both
 * lists, rebuild category numbers with Create_dMotiCtgrNoLst, redraw, and finish with Moti_ValSet
 * and then Moti_RowValSet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mines_Public;
using CmnProc;
using System.Threading;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {

    #region "イベント系"

    #region "btnDel_Click"
    /// <summary>
    /// [btnDel_Click]ボタンのクリックで持物削除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnDel_Click(object sender, EventArgs e)
    {
        // With no items nothing is selected, and every later step indexes
        // dMotimonoLst[_SelectMoti], so leaving here avoids an out-of-range index.
        if (dMotimonoLst.Count == 0)
        {
            return;
        }

        DialogResult ret;
        // In smart mode the confirmation leaves out the item name; otherwise the name of
        // dMotimonoLst[_SelectMoti] is shown in brackets. In both modes a No answer returns before
        // anything is touched.
        if (Pb.SmartMode)
        {
            // スマートモード時のメッセージ
            ret = CmnMsgBox.Show("削除しますか？", CmnMsgBox.CmnMsgBoxBtn.YesNo, "削除確認");
            if (ret == DialogResult.No)
            {
                return;
            }
        
        }
        else
        {
            ret = CmnMsgBox.Show("[" + dMotimonoLst[_SelectMoti].moti_name + "]削除しますか？", CmnMsgBox.CmnMsgBoxBtn.YesNo, "削除確認");
            if (ret == DialogResult.No)
            {
                return;
            }
        }

        //画像ファイルも削除
        Pb.Cmn.File.FileDelete(dMotimonoLst[_SelectMoti].image, out Pb.Cmn.ErrTxt1, 5, 0);

        // 持物情報削除
        Pb.Del_d_motimono
        (
            dMotimonoLst[_SelectMoti].user_id,
            dMotimonoLst[_SelectMoti].nyusyo_id,
            dMotimonoLst[_SelectMoti].moti_id,
            out Pb.Cmn.ErrTxt1,
            false
        );
        // The image file is deleted first, then the database row is removed by user_id, nyusyo_id
        // and moti_id. Success is judged only by ErrTxt1 being empty. On failure _method tags the
        // log entry, a message is shown, and the method returns without touching the in-memory
        // lists or the display.
        if (Pb.Cmn.ErrTxt1 != "")
        {
            Pb._method = "MotiEdit_Del";
            Pb.Error_Entry(
                "",
                String.Format("持物データの削除に失敗しました。\r\n{0}", Pb.Cmn.ErrTxt1)
            );

            CmnMsgBox.Show("持物の削除に失敗しました。", CmnMsgBox.CmnMsgBoxBtn.OK, "");
            return;
        }

        // 選択持物の画面への表示位置
        int tmpSel = _MotiShowWidth * _MotiShowHeight - _MotiShowWidth;
        // tmpSel is the 0-based index of the first panel in the bottom visible row. Example: width
        // 4 and height 3 give 12 - 4 = 8. If the selected panel is there, the top row index is
        // moved up one and floored at 1. tmpChange is set only when the row really moved (the old
        // value was 2 or more), so the panel index can be corrected later.
        bool tmpChange = false;
        if (_SelectPnl == tmpSel)
        {
            _MotiShowRow1--;
            if (_MotiShowRow1 <= 0)
            {
                _MotiShowRow1 = 1;
            }
            else
            {
                tmpChange = true;
            }
        }

        // 持物表示リストから削除
        for (int i = 0; i < _MotiShowLst.Count; i++)
        {
            // The match is by moti_id rather than by index. The picture's image and each control
            // are disposed before RemoveAt, so their resources are released rather than only
            // dropped from the list. The break relies on each moti_id appearing once.
            if (_MotiShowLst[i].moti_id == dMotimonoLst[_SelectMoti].moti_id)
            {
                if (_MotiShowLst[i].pic.Image != null)
                {
                    _MotiShowLst[i].pic.Image.Dispose();
                    _MotiShowLst[i].pic.Image = null;
                }
                _MotiShowLst[i].name.Dispose();
                _MotiShowLst[i].no.Dispose();
                _MotiShowLst[i].tokki.Dispose();
                _MotiShowLst[i].pic.Dispose();
                _MotiShowLst[i].pnl.Dispose();
                _MotiShowLst.RemoveAt(i);
                break;
            }
        }


        // 持物表示リストから削除(原本)
        for (int i = 0; i < dMotimonoLstOrg.Count; i++)
        {
            // Both removals read dMotimonoLst[_SelectMoti].moti_id, so they must run before that
            // item is removed from dMotimonoLst just below. The Org copy is searched by id, not by
            // _SelectMoti.
            if (dMotimonoLstOrg[i].moti_id == dMotimonoLst[_SelectMoti].moti_id)
            {
                dMotimonoLstOrg.RemoveAt(i);
                break;
            }
        }

        // 持物リストから削除
        dMotimonoLst.RemoveAt(_SelectMoti);

        //持物カテゴリNoリスト作成
        Create_dMotiCtgrNoLst();

        // 持物リセット
        Motimono_ReSet();

        // 持物表示順再設定

        Sort_Execute(0);

        // 表示リセット
        ScrlbarSet();
        // The location handler is called directly with a null sender so that its layout logic runs
        // again after ScrlbarSet has reset the scrollbar to the shorter list.
        pnlMoti_LocationChanged(null, EventArgs.Empty);

        // pnlMoti scrolls by taking a negative Y. After a deletion shrinks it, the old offset can
        // exceed the scroll range. Example: pnlMoti is 1000 high, the parent is 400 and Y is -700.
        // Then 600 < 700, so Y is clamped to -600 and the bottom edge lines up with the parent.
        if (pnlMoti.Height - pnlMotiParent.Height < pnlMoti.Location.Y * -1)
        {
            pnlMoti.Location = new Point(0, -pnlMoti.Height + pnlMotiParent.Height);
        }

        // This is the same closing pair used by the other handlers; it runs before the selection
        // is adjusted below.
        Moti_ValSet();
        Moti_RowValSet();

        // 選択持物がなくなった場合
        int tmpi;
        // Deleting the last item leaves _SelectMoti equal to Count. Example: with 5 items and
        // _SelectMoti 4, Count becomes 4 after removal, tmpi = 4 - 4 + 1 = 1, _SelectMoti becomes
        // 3 and _SelectPnl moves back one panel. If the view scrolled up (tmpChange), the same
        // item now sits one row width further down, so _SelectPnl gains _MotiShowWidth. Both
        // values are floored at 0, so an emptied list leaves the selection at 0.
        if (_SelectMoti >= dMotimonoLst.Count)
        {
            tmpi = dMotimonoLst.Count - _SelectMoti + 1;
            _SelectMoti = dMotimonoLst.Count - 1;
            if (_SelectMoti < 0)
            {
                _SelectMoti = 0;
            }
            _SelectPnl -= tmpi;

            if (tmpChange)
            {
                _SelectPnl += _MotiShowWidth;
            }

            if (_SelectPnl < 0)
            {
                _SelectPnl = 0;
            }
        }

        // With the list now empty, V7OPT0017 calls Mode_Change; otherwise checking rdbAddMode
        // switches the form to add mode. Only a non-empty list refreshes the selected item with
        // Moti_showUpdate.
        if (dMotimonoLst.Count == 0)
        {
            if (Pb.Options.V7OPT0017)
            {
                Mode_Change();
            }
            else
            {
                rdbAddMode.Checked = true;
            }
        }
        else
        {
            Moti_showUpdate();
        }
    }
    #endregion


    #region "btnMotiChk_Click"
    /// <summary>
    /// [btnMotiChk_Click]ボタンのクリックで持物チェック1つける
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnMotiChk_Click(object sender, EventArgs e)
    {
        DateTime today = DateTime.Now;

        // Only the key fields, the toggled flag and the update audit fields are filled. The row is
        // keyed by _MotiId while the flag is read from dMotimonoLst[_SelectMoti], so both must
        // refer to the same item.
        d_motimono tmpMotimono = new d_motimono();
        tmpMotimono.user_id = NyusyoInf.user_id;
        tmpMotimono.nyusyo_id = NyusyoInf.nyusyo_id;
        tmpMotimono.moti_id = _MotiId;
        // The flag toggles: "○" becomes "", and any other value, including "", becomes "○".
        tmpMotimono.chk_flg = dMotimonoLst[_SelectMoti].chk_flg != "○" ? "○" : "";
        // DateTime.ToString() without a format follows the current culture, so the stored text and
        // the copies made below all use that format.
        tmpMotimono.upd_dt = today.ToString();
        tmpMotimono.upd_staff = lblStaff.Text;
        tmpMotimono.upd_pgm = "Moti_Edit";
        tmpMotimono.upd_terminal = Pb.setSys.TabletId;

        // DisConnectDB runs right after the update and before the error check, so the connection
        // is closed on both the failure path and the success path.
        Pb.Upd_d_motimono(tmpMotimono, out Pb.Cmn.ErrTxt1, false);
        Pb.DisConnectDB();
        if (Pb.Cmn.ErrTxt1 != "")
        {
            Pb._method = "MotiEdit_Check_UPD";
            Pb.Error_Entry(
                "",
                String.Format("持物チェックに失敗しました。{0}", Pb.Cmn.ErrTxt1)
            );

            CmnMsgBox.Show("持物チェックに失敗しました。\r\nデータの更新に失敗しました。", CmnMsgBox.CmnMsgBoxBtn.OK, "");
            return;
        }

        // Once the database update succeeds, the same flag and audit values are copied by moti_id
        // into the working list and the Org copy, so both show the new state without a reload.
        for (int i = 0; i < dMotimonoLst.Count; i++)
        {
            if (dMotimonoLst[i].moti_id == tmpMotimono.moti_id)
            {
                dMotimonoLst[i].chk_flg = tmpMotimono.chk_flg;
                dMotimonoLst[i].upd_dt = tmpMotimono.upd_dt;
                dMotimonoLst[i].upd_pgm = tmpMotimono.upd_pgm;
                dMotimonoLst[i].upd_staff = tmpMotimono.upd_staff;
                dMotimonoLst[i].upd_terminal = tmpMotimono.upd_terminal;
                break;
            }
        }

        for (int i = 0; i < dMotimonoLstOrg.Count; i++)
        {
            if (dMotimonoLstOrg[i].moti_id == tmpMotimono.moti_id)
            {
                dMotimonoLstOrg[i].chk_flg = tmpMotimono.chk_flg;
                dMotimonoLstOrg[i].upd_dt = tmpMotimono.upd_dt;
                dMotimonoLstOrg[i].upd_pgm = tmpMotimono.upd_pgm;
                dMotimonoLstOrg[i].upd_staff = tmpMotimono.upd_staff;
                dMotimonoLstOrg[i].upd_terminal = tmpMotimono.upd_terminal;
                break;
            }
        }

        //持物カテゴリリスト作成
        Create_dMotiCtgrNoLst();

        // 表示持物リスト更新
        MotiShowLst_Update_tmb(tmpMotimono.moti_id);

        // 持物リセット
        Motimono_ReSet();

        // The button text follows the new state and shows "解除" when the item is now checked. Under
        // V7OPT0006 the text carries the number 1 so it differs from the second check button.
        if (Pb.Options.V7OPT0006)
        {
            btnMotiChk.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック １ 解除" : "チェック １";
        }
        else
        {
            btnMotiChk.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック 解除" : "チェック";
        }

        Moti_ValSet();
        Moti_RowValSet();

    }

    #endregion

    #region "btnMotiChk2_Click"
    /// <summary>
    /// [btnMotiChk2_Click]ボタンのクリックで持物チェック2つける
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnMotiChk2_Click(object sender, EventArgs e)
    {
        DateTime today = DateTime.Now;

        // This runs the same sequence as btnMotiChk_Click but on chk_flg2. Only chk_flg2 and the
        // audit fields are copied back, so chk_flg in both lists stays as it was.
        d_motimono tmpMotimono = new d_motimono();
        tmpMotimono.user_id = NyusyoInf.user_id;
        tmpMotimono.nyusyo_id = NyusyoInf.nyusyo_id;
        tmpMotimono.moti_id = _MotiId;
        tmpMotimono.chk_flg2 = dMotimonoLst[_SelectMoti].chk_flg2 != "○" ? "○" : "";
        tmpMotimono.upd_dt = today.ToString();
        tmpMotimono.upd_staff = lblStaff.Text;
        tmpMotimono.upd_pgm = "Moti_Edit";
        tmpMotimono.upd_terminal = Pb.setSys.TabletId;

        Pb.Upd_d_motimono(tmpMotimono, out Pb.Cmn.ErrTxt1, false);
        Pb.DisConnectDB();
        if (Pb.Cmn.ErrTxt1 != "")
        {
            Pb._method = "MotiEdit_Check_UPD";
            Pb.Error_Entry(
                "",
                String.Format("持物チェックに失敗しました。{0}", Pb.Cmn.ErrTxt1)
            );

            CmnMsgBox.Show("持物チェックに失敗しました。\r\nデータの更新に失敗しました。", CmnMsgBox.CmnMsgBoxBtn.OK, "");
            return;
        }

        for (int i = 0; i < dMotimonoLst.Count; i++)
        {
            if (dMotimonoLst[i].moti_id == tmpMotimono.moti_id)
            {
                dMotimonoLst[i].chk_flg2 = tmpMotimono.chk_flg2;
                dMotimonoLst[i].upd_dt = tmpMotimono.upd_dt;
                dMotimonoLst[i].upd_pgm = tmpMotimono.upd_pgm;
                dMotimonoLst[i].upd_staff = tmpMotimono.upd_staff;
                dMotimonoLst[i].upd_terminal = tmpMotimono.upd_terminal;
                break;
            }
        }

        for (int i = 0; i < dMotimonoLstOrg.Count; i++)
        {
            if (dMotimonoLstOrg[i].moti_id == tmpMotimono.moti_id)
            {
                dMotimonoLstOrg[i].chk_flg2 = tmpMotimono.chk_flg2;
                dMotimonoLstOrg[i].upd_dt = tmpMotimono.upd_dt;
                dMotimonoLstOrg[i].upd_pgm = tmpMotimono.upd_pgm;
                dMotimonoLstOrg[i].upd_staff = tmpMotimono.upd_staff;
                dMotimonoLstOrg[i].upd_terminal = tmpMotimono.upd_terminal;
                break;
            }

        }

        //持物カテゴリリスト作成
        Create_dMotiCtgrNoLst();

        // 表示持物リスト更新
        MotiShowLst_Update_tmb(tmpMotimono.moti_id);

        // 持物リセット
        Motimono_ReSet();

        // The text reflects the new chk_flg2 and shows "解除" when the item is now checked.
        btnMotiChk2.Text = dMotimonoLst[_SelectMoti].chk_flg2 == "○" ? "チェック ２ 解除" : "チェック ２";

        Moti_ValSet();
        Moti_RowValSet();
    }
    #endregion

    #region "MotiShowLst_Update_memo"
    /// <summary>
    /// [MotiShowLst_Update_memo]持物全一覧リスト更新(メモ)
    /// </summary>
    /// <param name="moti_id"></param>
    private void MotiShowLst_Update_memo(string moti_id = "")
    {
        // An empty moti_id refreshes every panel; a given id refreshes only the panel with that
        // id. Index i is used on both _MotiShowLst and dMotimonoLst, so the two lists must stay in
        // the same order and length.
        for (int i = 0; i < _MotiShowLst.Count; i++)
        {
            if (_MotiShowLst[i].moti_id == moti_id || moti_id == "")
            {
                // The visible name appends the category number from Get_dMotiCtgrNo. The no label
                // holds the same value but stays hidden. The caption starts as the memo text, and
                // the branches below replace it.
                _MotiShowLst[i].name.Text = dMotimonoLst[i].moti_name + " " + Get_dMotiCtgrNo(dMotimonoLst[i].moti_id);
                _MotiShowLst[i].no.Text = Get_dMotiCtgrNo(dMotimonoLst[i].moti_id);
                _MotiShowLst[i].no.Visible = false;
                _MotiShowLst[i].tokki.Text = dMotimonoLst[i].tokki;

                // Branches are tested in this order: keep location (pink) when that radio is on
                // and a location id is set, then memo, colour, kubun, pattern (gara) and feature
                // (tokutyo). When none applies, the caption is cleared.
                if (rdbShowInfKeep.Checked && dMotimonoLst[i].keep_syozai_id != "")
                {
                    string tmpBasyo = "";
                    if (dMotimonoLst[i].keep_flg == "○" && dMotimonoLst[i].keep_syozai_id == "")
                    {
                        tmpBasyo = "未選択";
                    }
                    else
                    {
                        // The location name is looked up by keep_syozai_id. With no match,
                        // tmpBasyo stays "", so the caption is blank but still pink.
                        for (int j = 0; j < mKeepSyozaiLst.Count; j++)
                        {
                            if (dMotimonoLst[i].keep_syozai_id == mKeepSyozaiLst[j].keep_syozai_id)
                            {
                                tmpBasyo = mKeepSyozaiLst[j].syozai_name;
                                break;
                            }
                        }
                    }

                    //表示
                    
                    _MotiShowLst[i].tokki.Text = tmpBasyo;

                    _MotiShowLst[i].tokki.BackColor = Color.Pink;

                }
                else
                {
                    if (rdbShowInfMemo.Checked)
                    {
                        // Memo mode applies only when there is memo text or a status. The continue
                        // then skips the later branches so the blue caption is kept. With neither,
                        // control falls through to the remaining checks.
                        if (dMotimonoLst[i].tokki != "" || dMotimonoLst[i].moti_status != "")
                        {
                            _MotiShowLst[i].tokki.Text = dMotimonoLst[i].tokki;

                            _MotiShowLst[i].tokki.BackColor = Color.LightBlue;

                            // With V7OPT0007 the status name is put in front of the memo.
                            // motistatusLst is read with the index found in mMotiStatusLst, so
                            // those two lists must line up entry for entry.
                            if (Pb.Options.V7OPT0007 && dMotimonoLst[i].moti_status != "")
                            {
                                for (int j = 0; j < mMotiStatusLst.Count; j++)
                                {
                                    if (dMotimonoLst[i].moti_status == mMotiStatusLst[j].moti_status_id)
                                    {
                                        _MotiShowLst[i].tokki.Text = motistatusLst[j] + " " + _MotiShowLst[i].tokki.Text;
                                        break;
                                    }
                                }
                            }

                            continue;
                        }
                    }
                    // All three colour ids are resolved in one pass. The caption is replaced only
                    // when the primary name is found; otherwise the memo text stays. Under
                    // V7OPT0014 the second and third names are still appended. Example: names A, B
                    // and C give "A B C".
                    if (rdbShowInfColor.Checked && dMotimonoLst[i].color_id != "")
                    {
                        string tmpColor = "";
                        string tmpColor2 = "";
                        string tmpColor3 = "";
                        for (int j = 0; j < mColorLst.Count; j++)
                        {
                            if (mColorLst[j].color_id == dMotimonoLst[i].color_id)
                            {
                                tmpColor = mColorLst[j].color_name;
                            }
                            if (mColorLst[j].color_id == dMotimonoLst[i].color_id2)
                            {
                                tmpColor2 = mColorLst[j].color_name;
                            }
                            if (mColorLst[j].color_id == dMotimonoLst[i].color_id3)
                            {
                                tmpColor3 = mColorLst[j].color_name;
                            }
                        }
                        if (tmpColor != "")
                        {
                            _MotiShowLst[i].tokki.Text = tmpColor;
                            _MotiShowLst[i].tokki.BackColor = Color.Moccasin;
                        }

                        if (Pb.Options.V7OPT0014)
                        {
                            if (tmpColor2 != "")
                            {
                                _MotiShowLst[i].tokki.Text += " " + tmpColor2;
                            }
                            if (tmpColor3 != "")
                            {
                                _MotiShowLst[i].tokki.Text += " " + tmpColor3;
                            }
                        }
                    }
                    else if (rdbShowInfKubun.Checked)
                    {
                        string tmpkubun = "";
                        Color backcolor = Color.Transparent;
                        // A null or empty kubun id falls back to the master row whose id is
                        // "another". The loops have no break, so if several rows match, the last
                        // one wins. With no match the caption is "" on a transparent background.
                        if (dMotimonoLst[i].moti_list_kubun_id == null ||
                            dMotimonoLst[i].moti_list_kubun_id == "")
                        {
                            for (int j = 0; j < Pb.mMotiListKubunLst.Count; j++)
                            {
                                if (Pb.mMotiListKubunLst[j].moti_list_kubun_id == "another")
                                {
                                    tmpkubun = Pb.mMotiListKubunLst[j].kubun_name;
                                    backcolor = Color.FromArgb(
                                        (int)Pb.mMotiListKubunLst[j].color_r,
                                        (int)Pb.mMotiListKubunLst[j].color_g,
                                        (int)Pb.mMotiListKubunLst[j].color_b
                                    );
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < Pb.mMotiListKubunLst.Count; j++)
                            {
                                if (Pb.mMotiListKubunLst[j].moti_list_kubun_id == dMotimonoLst[i].moti_list_kubun_id)
                                {
                                    tmpkubun = Pb.mMotiListKubunLst[j].kubun_name;
                                    backcolor = Color.FromArgb(
                                        (int)Pb.mMotiListKubunLst[j].color_r,
                                        (int)Pb.mMotiListKubunLst[j].color_g,
                                        (int)Pb.mMotiListKubunLst[j].color_b
                                    );
                                }
                            }
                        }
                        _MotiShowLst[i].tokki.Text = tmpkubun;
                        _MotiShowLst[i].tokki.BackColor = backcolor;
                    }
                    else if (rdbShowInfGara.Checked && dMotimonoLst[i].gara_id != "")
                    {
                        // If no pattern row matches, the caption keeps the memo text set earlier.
                        // The feature branch below works the same way and shares the GreenYellow
                        // background.
                        for (int j = 0; j < mGaraLst.Count; j++)
                        {
                            if (mGaraLst[j].gara_id == dMotimonoLst[i].gara_id)
                            {
                                _MotiShowLst[i].tokki.Text = mGaraLst[j].gara_name;
                                _MotiShowLst[i].tokki.BackColor = Color.GreenYellow;
                                break;
                            }
                        }

                    }
                    else if (rdbShowInfTokutyo.Checked && dMotimonoLst[i].tokutyo_id != "")
                    {
                        for (int j = 0; j < mTokutyoLst.Count; j++)
                        {
                            if (mTokutyoLst[j].tokutyo_id == dMotimonoLst[i].tokutyo_id)
                            {
                                _MotiShowLst[i].tokki.Text = mTokutyoLst[j].tokutyo_name;
                                _MotiShowLst[i].tokki.BackColor = Color.GreenYellow;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // This branch is reached when no mode applies or the selected mode's id is
                        // empty, and it blanks the caption.
                        _MotiShowLst[i].tokki.BackColor = Color.Transparent;
                        _MotiShowLst[i].tokki.Text = "";
                    }
                }
            }
        }
    }
    #endregion

    #region "MotiShowLst_Update_tmb"
    /// <summary>
    /// [MotiShowLst_Update_tmb]持物全一覧リスト更新(サムネ:Bitmap更新のため実行後Dispose_Imageで解放ｓる必要あり。)
    /// </summary>
    /// <param name="moti_id"></param>
    private void MotiShowLst_Update_tmb(string moti_id = "")
    {
        // For each matching item, a picture is loaded into Pb.bmpCapture, check marks and an
        // optional colour swatch are drawn on it, and it is cloned into the panel's picture. The
        // clone gives the picture box its own bitmap before Pb.Dispose_Image releases the working
        // one.
        for (int i = 0; i < _MotiShowLst.Count; i++)
        {
            if (_MotiShowLst[i].moti_id == moti_id || moti_id == "")
            {
                //この持物が持っている最新のやつ
                string tmpDataTmb;
                // The thumbnail path is the GetNoExtension_FromFile result plus "_tmb.jpg". If
                // that file exists it is loaded with sizes 0 and 0. Otherwise the full image is
                // loaded with 128 and 96.
                tmpDataTmb = Pb.Cmn.File.GetNoExtension_FromFile(dMotimonoLst[i].image, out Pb.Cmn.ErrTxt1) + "_tmb.jpg";
                if (System.IO.File.Exists(tmpDataTmb))
                {
                    Pb.Load_Image(tmpDataTmb, -1, 0, 0);
                }
                else
                {
                    Pb.Load_Image(dMotimonoLst[i].image, -1, 128, 96);
                }


                // With V7OPT0006 two checks are shown: a mark at (2,2) for check 1 and at (60,2)
                // for check 2. One check uses pnlDrawColor2 on the frame panel, both use
                // pnlDrawColor, and none uses pnlUnDrawColor. Any flag value other than "○" or ""
                // falls to the last branch. Without the option only chk_flg counts, with the mark
                // at (2,2).
                if (Pb.Options.V7OPT0006)
                {
                    if (dMotimonoLst[i].chk_flg == "○" && dMotimonoLst[i].chk_flg2 == "")
                    {
                        pnlDrawColor2(_MotiShowLst[i].kopnl);
                        // サイズ変更
                        Pb.bmpCapture.SetResolution(128, 96);
                        // Bitmap.SetResolution changes only the DPI metadata to 128 by 96 and
                        // leaves the pixel dimensions as loaded.
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        tmpG.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 2, 2);
                        tmpG.Dispose();
                    }
                    else if (dMotimonoLst[i].chk_flg == "" && dMotimonoLst[i].chk_flg2 == "○")
                    {
                        pnlDrawColor2(_MotiShowLst[i].kopnl);
                        // サイズ変更
                        Pb.bmpCapture.SetResolution(128, 96);
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        tmpG.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 60, 2);
                        tmpG.Dispose();
                    }
                    else if (dMotimonoLst[i].chk_flg == "○" && dMotimonoLst[i].chk_flg2 == "○")
                    {
                        pnlDrawColor(_MotiShowLst[i].kopnl);
                        // サイズ変更
                        Pb.bmpCapture.SetResolution(128, 96);
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        tmpG.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 2, 2);
                        tmpG.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 60, 2);
                        tmpG.Dispose();
                    }
                    else
                    {
                        pnlUnDrawColor(_MotiShowLst[i].kopnl);
                    }


                }
                else
                {

                    if (dMotimonoLst[i].chk_flg == "○")
                    {
                        pnlDrawColor(_MotiShowLst[i].kopnl);
                        // サイズ変更
                        Pb.bmpCapture.SetResolution(128, 96);
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        tmpG.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 2, 2);
                        tmpG.Dispose();
                    }
                    else
                    {
                        pnlUnDrawColor(_MotiShowLst[i].kopnl);
                    }
                }
                // With V7OPT0013 a colour swatch is drawn. The primary colour is the background
                // and colours 2 and 3 are stripes. An id with no master row leaves its colour
                // Transparent, while a found colour always differs from Transparent.
                if (Pb.Options.V7OPT0013)
                {
                    Color tmpColorBack = Color.Transparent;
                    Color tmpColor1 = Color.Transparent;
                    Color tmpColor2 = Color.Transparent;
                    for (int j = 0; j < mColorLst.Count; j++)
                    {
                        if (mColorLst[j].color_id == dMotimonoLst[i].color_id)
                        {
                            tmpColorBack = Color.FromArgb(
                                (int)mColorLst[j].color_r,
                                (int)mColorLst[j].color_g,
                                (int)mColorLst[j].color_b
                                );
                        }
                        if (mColorLst[j].color_id == dMotimonoLst[i].color_id2)
                        {
                            tmpColor1 = Color.FromArgb(
                                (int)mColorLst[j].color_r,
                                (int)mColorLst[j].color_g,
                                (int)mColorLst[j].color_b
                                );
                        }
                        if (mColorLst[j].color_id == dMotimonoLst[i].color_id3)
                        {
                            tmpColor2 = Color.FromArgb(
                                (int)mColorLst[j].color_r,
                                (int)mColorLst[j].color_g,
                                (int)mColorLst[j].color_b
                                );
                        }
                    }

                    // The swatch outline is a 50x25 box at (75,70), and fills start 1 px inside. A
                    // missing primary colour, or a third colour without a second, matches no
                    // branch, so no swatch is drawn.
                    int colorPosX = 75; // X軸のスタート位置
                    int colorPosY = 70; // Y軸のスタート位置
                    int colorWidth = 50; // 染め色の幅
                    int colorHeigh = 25;

                    // 背景が何もない場合
                    if (tmpColorBack != Color.Transparent
                        && tmpColor1 == Color.Transparent
                        && tmpColor2 == Color.Transparent)
                    {
                        // With one colour the interior is filled as 49x24 starting at (76,71).
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        SolidBrush brush3 = new SolidBrush(Color.FromArgb(tmpColorBack.R, tmpColorBack.G, tmpColorBack.B));
                        tmpG.DrawRectangle(Pens.Black, colorPosX, colorPosY, colorWidth, colorHeigh);
                        tmpG.FillRectangle(brush3, colorPosX + 1, colorPosY + 1, colorWidth - 1, colorHeigh - 1);
                        brush3.Dispose();
                        tmpG.Dispose();

                    }
                    // 背景が1色塗りの場合
                    else if (tmpColorBack != Color.Transparent
                        && tmpColor1 != Color.Transparent
                        && tmpColor2 == Color.Transparent)
                    {
                        // With two colours the right half is painted over the background: x = 75 +
                        // 1 + 25 = 101, width 25 - 1 = 24, ending at 125, the interior's right
                        // edge.
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        SolidBrush brush3 = new SolidBrush(Color.FromArgb(tmpColorBack.R, tmpColorBack.G, tmpColorBack.B));
                        SolidBrush brush4 = new SolidBrush(Color.FromArgb(tmpColor1.R, tmpColor1.G, tmpColor1.B));
                        tmpG.DrawRectangle(Pens.Black, colorPosX, colorPosY, colorWidth, colorHeigh);
                        tmpG.FillRectangle(brush3, colorPosX + 1, colorPosY + 1, colorWidth - 1, colorHeigh - 1);
                        tmpG.FillRectangle(brush4, colorPosX + 1 + colorWidth / 2, colorPosY + 1, (colorWidth / 2 - 1), colorHeigh - 1);
                        brush3.Dispose();
                        tmpG.Dispose();

                    }
                    // 背景が2色塗りの場合
                    else if (tmpColorBack != Color.Transparent
                        && tmpColor1 != Color.Transparent
                        && tmpColor2 != Color.Transparent)
                    {
                        // With three colours 50 / 3 = 16 in integer division. The second stripe is
                        // x = 77 + 16 = 93, width 17. The third is x = 78 + 32 = 110, width 15.
                        // The stripes meet at 110 and end at 125.
                        Graphics tmpG = Graphics.FromImage(Pb.bmpCapture);
                        SolidBrush brush3 = new SolidBrush(Color.FromArgb(tmpColorBack.R, tmpColorBack.G, tmpColorBack.B));
                        SolidBrush brush4 = new SolidBrush(Color.FromArgb(tmpColor1.R, tmpColor1.G, tmpColor1.B));
                        SolidBrush brush5 = new SolidBrush(Color.FromArgb(tmpColor2.R, tmpColor2.G, tmpColor2.B));
                        tmpG.DrawRectangle(Pens.Black, colorPosX, colorPosY, colorWidth, colorHeigh);
                        tmpG.FillRectangle(brush3, colorPosX + 1, colorPosY + 1, colorWidth - 1, colorHeigh - 1);
                        tmpG.FillRectangle(brush4, (colorPosX + 2) + colorWidth / 3, colorPosY + 1, colorWidth / 3 + 1, colorHeigh - 1);
                        tmpG.FillRectangle(brush5, (colorPosX + 3) + (colorWidth / 3) * 2, colorPosY + 1, colorWidth / 3 - 1, colorHeigh - 1);
                        brush3.Dispose();
                        tmpG.Dispose();
                    }
                }

                // The clone must be taken before Dispose_Image, because the summary requires the
                // working bitmap to be released after each update.
                _MotiShowLst[i].pic.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
        }
    }
    #endregion

    #region "F01_MotimonoEdit_Click"
    /// <summary>
    /// [F01_MotimonoEdit_Click]プリセット登録欄以外をクリックでブリセット登録欄を閉じる。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void F01_MotimonoEdit_Click(object sender, EventArgs e)
    {
        if (pnlPreset.Visible)
        {
            pnlPreset.Visible = false;
        }
    }
    #endregion

    #region "F01_MotimonoEdit_Click2"
    /// <summary>
    /// [F01_MotimonoEdit_Click2]バーコード読込にフォーカスあわせる用
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void F01_MotimonoEdit_Click2(object sender, EventArgs e)
    {
        flgCodeRead = true;
    }
    #endregion

    #region "PresetBtn_Click"
    /// <summary>
    /// [PresetBtn_Click]プリセットボタンクリック時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PresetBtn_Click(object sender, EventArgs e)
    {
        // The sender must be a Button, or the cast throws. When flgPreset is false the preset only
        // fills the new-item form and closes the panel. When it is true the form is reset, filled
        // from the preset and registered at once through AddMotimono.
        Button tmpBtn = (Button)sender;

        // 新規登録フォームに反映
        if (flgPreset == false)
        {
            // その他の場合
            if (tmpBtn.Name == "NoSelect")
            {
                _MotiGrpId = "";
                _MotiCtgrId = "";
                ddmMotiCtgr.Text = Pb.STR_NoSelect;
            }
            else
            {
                // The button name encodes group and category as "group_category": "G1_C2" gives
                // "G1" and "C2". Any name other than NoSelect must contain '_', or tmpCtgr[1]
                // throws. Extra parts are ignored.
                string[] tmpCtgr = tmpBtn.Name.Split('_');

                _MotiGrpId = tmpCtgr[0];
                _MotiCtgrId = tmpCtgr[1];
                ddmMotiCtgr.Text = tmpBtn.Text;

                // Under V5OPT0005, a category whose auto_keep_flg is "○" ticks keep and preselects
                // its keep_syozai_id location. The outer break stops at the first matching
                // category. If the location is not found, ddmKeepSyozai keeps its previous value.
                if (Pb.Options.V5OPT0005)
                {
                    for (int i = 0; i < Pb.mMotiCtgrLst.Count; i++)
                    {
                        if (Pb.mMotiCtgrLst[i].moti_grp_id == _MotiGrpId &&
                            Pb.mMotiCtgrLst[i].moti_ctgr_id == _MotiCtgrId)
                        {
                            if (Pb.mMotiCtgrLst[i].auto_keep_flg == "○")
                            {
                                chbKeep.Checked = true;
                                for (int j = 0; j < mKeepSyozaiLst.Count; j++)
                                {
                                    if (mKeepSyozaiLst[j].keep_syozai_id == Pb.mMotiCtgrLst[i].keep_syozai_id)
                                    {
                                        ddmKeepSyozai.Text = mKeepSyozaiLst[j].syozai_name;
                                        ddmKeepSyozaiIdx = j;
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }

                // 持物グループIDに紐づいて、基幹品がなし(0)or基幹品のみ(1)を決める処理
                if (_MotiGrpId != "")
                {
                    // A group with kityohin "1" sets the flag to "○" at index 1. Other values
                    // leave ddmKityoFlg as it was, since this branch does not clear it first.
                    for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                    {
                        if (Pb.mMotiGrpLst[i].moti_grp_id == _MotiGrpId)
                        {
                            if (Pb.mMotiGrpLst[i].kityohin == "1")
                            {
                                ddmKityoFlg.Text = "○";
                                ddmKityoFlgIdx = 1;
                                break;
                            }
                        }
                    }
                }


            }

            // The panel is closed only in fill mode; in the direct-registration branch it is left
            // as it is.
            pnlPreset.Visible = false;

        }
        else
        {
            // その他の場合
            if (tmpBtn.Name == "NoSelect")
            {
                _MotiGrpId = "";
                _MotiCtgrId = "";
                ddmMotiCtgr.Text = Pb.STR_NoSelect;
                // NoSelect in direct mode skips the form reset below and registers with no
                // category and an empty tempPath.
                tempPath = "";
            }
            else
            {
                string[] tmpCtgr = tmpBtn.Name.Split('_');

                _MotiGrpId = tmpCtgr[0];
                _MotiCtgrId = tmpCtgr[1];
                ddmMotiCtgr.Text = tmpBtn.Text;


                // 特記事項 初期化
                txbTokki.Text = "";

                // The form fields are reset so the new item carries only the preset's category,
                // image and option defaults. picMoti's image is disposed before being nulled so
                // its bitmap is released.
                chbKeep.Checked = false;

                if (picMoti.Image != null)
                {
                    picMoti.Image.Dispose();
                    picMoti.Image = null;
                }

                tempPath = "";


                // 色コンボボックス初期化
                ddmColor.Text = "";
                ddmColorIdx = -1;
                ddmColor2.Text = "";
                ddmColor2Idx = -1;
                ddmColor3.Text = "";
                ddmColor3Idx = -1;

                // ガラ コンボボックス初期化
                ddmGara.Text = "";
                ddmGaraIdx = -1;

                // 特徴 コンボボックス初期化
                ddmTokutyo.Text = "";
                ddmTokutyoIdx = -1;

                //  コンボボックス初期化
                ddmMotiStatus.Text = "";
                ddmMotiStatusIdx = -1;

                // 持物区分 コンボボックス初期化
                ddmListKubun.Text = "";
                // Kubun and kityo go back to index 0 while the other combos use -1.
                ddmListKubunIdx = 0;
                ddmListKubun.BackColor = Color.White;

                // 基幹品フラグ
                ddmKityoFlg.Text = "";
                ddmKityoFlgIdx = 0;


                // The category master row supplies tempPath from its first row's image. On a null
                // or empty result the method logs, shows a message and returns. That skips
                // AddMotimono and the final Moti_ValSet, with the form already cleared and
                // _MotiGrpId and _MotiCtgrId still set to the preset.
                List<m_Moti_Ctgr> tmpMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, _MotiGrpId, _MotiCtgrId);

                if (tmpMotiCtgrLst == null || tmpMotiCtgrLst.Count == 0)
                {
                    Pb._method = "MotiEdit_Add_Preset_GetCtgr";
                    Pb.Error_Entry(
                        "",
                        "カテゴリマスタの取得に失敗。"
                    );

                    CmnMsgBox.Show("プリセット登録に失敗しました。\r\nプリセットデータの取得に失敗しました。", CmnMsgBox.CmnMsgBoxBtn.OK, "");
                    return;

                }
                else
                {
                    tempPath = tmpMotiCtgrLst[0].image;
                }

                if (Pb.Options.V5OPT0005)
                {
                    for (int i = 0; i < Pb.mMotiCtgrLst.Count; i++)
                    {
                        if (Pb.mMotiCtgrLst[i].moti_grp_id == _MotiGrpId &&
                            Pb.mMotiCtgrLst[i].moti_ctgr_id == _MotiCtgrId)
                        {
                            if (Pb.mMotiCtgrLst[i].auto_keep_flg == "○")
                            {
                                chbKeep.Checked = true;
                                for (int j = 0; j < mKeepSyozaiLst.Count; j++)
                                {
                                    if (mKeepSyozaiLst[j].keep_syozai_id == Pb.mMotiCtgrLst[i].keep_syozai_id)
                                    {
                                        ddmKeepSyozai.Text = mKeepSyozaiLst[j].syozai_name;
                                        ddmKeepSyozaiIdx = j;
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }

                // 持物グループIDに紐づいて、基幹品がなし(0)or基幹品のみ(1)を決める処理
                if (_MotiGrpId != "")
                {
                    for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                    {
                        if (Pb.mMotiGrpLst[i].moti_grp_id == _MotiGrpId)
                        {
                            if (Pb.mMotiGrpLst[i].kityohin == "1")
                            {
                                ddmKityoFlg.Text = "○";
                                ddmKityoFlgIdx = 1;
                                break;
                            }
                        }
                    }
                }
            }

            // The item is registered from the form state set above. Afterwards the category and
            // tempPath are cleared so the next addition does not inherit them.
            AddMotimono("", true);

            // カテゴリ初期化
            _MotiGrpId = "";
            _MotiCtgrId = "";
            ddmMotiCtgr.Text = Pb.STR_NoSelect;

            // [テンポラリ画像パス] 初期化
            tempPath = "";

            // 選択持物切替
            if (Pb.Options.V7OPT0017)
            {
                Moti_showUpdate();
            }
        }

        Moti_ValSet();
        Moti_RowValSet();
    }
    #endregion

    #region "PresetLblGo_Click"
    /// <summary>
    /// [PresetLblGo_Click]プリセットサブ呼び出し
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PresetLblGo_Click(object sender, EventArgs e)
    {
        Label tmpLbl = (Label)sender;

        // The label name carries the sub-panel index after '_': "x_3" selects _PresetCtgrLst[3]. A
        // non-numeric part throws in int.Parse. The chosen category sub-panel is shown in place of
        // pnlPreset3.
        int tmpi = int.Parse(tmpLbl.Name.Split('_')[1]);
        _PresetCtgrLst[tmpi].Visible = true;
        pnlPreset3.Visible = false;
    }
    #endregion

    #region "PresetLblBack_Click"
    /// <summary>
    /// [PresetLblBack_Click]プリセットサブ戻る
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PresetLblBack_Click(object sender, EventArgs e)
    {
        Label tmpLbl = (Label)sender;
        pnlPreset3.Visible = true;
        // The back label sits two levels inside its sub-panel, so hiding its grandparent closes
        // that sub-panel and returns to pnlPreset3.
        tmpLbl.Parent.Parent.Visible = false;
    }
    #endregion

    #region "PresetPnl_VisibleChanged"
    /// <summary>
    /// [PresetPnl_VisibleChanged]プリセットパネル表示時リサイズ・スクロールバー調整
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PresetPnl_VisibleChanged(object sender, EventArgs e)
    {
        Panel tmpPnl = (Panel)sender;

        // VisibleChanged fires on hiding too; only a panel becoming visible is laid out.
        if (tmpPnl.Visible == false)
        {
            return;
        }

        // pnlPreset2 takes the shown panel's height, and both are put back at the top, so the
        // scroll position always starts at 0.
        pnlPreset2.Height = tmpPnl.Height;

        tmpPnl.Location = new Point(0, 0);
        pnlPreset2.Location = new Point(0, 0);

        if (pnlPreset.Height < tmpPnl.Height)
        {
            vsbrPreset.Minimum = 0;
            // The scrollbar counts in scrBasic steps over the overflow plus 10 more steps.
            // Example: a panel of 1200, pnlPreset1 of 500 and scrBasic of 20 give (700 + 200) / 20
            // = 45. When the panel fits, Maximum is 0.
            vsbrPreset.Maximum = (int)((double)(tmpPnl.Height - pnlPreset1.Height + scrBasic * 10) / scrBasic);
        }
        else
        {
            vsbrPreset.Minimum = 0;
            vsbrPreset.Maximum = 0;
        }
        vsbrPreset.Value = 0;
    }
    #endregion

    #region "btnPrint_Click"
    /// <summary>
    /// [btnPrint_Click]印刷ボタンのクリック時印刷画面表示
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        // A null or empty list stops here. The box offers OK and Cancel, but the method returns
        // whichever is chosen.
        if (dMotimonoLst == null || dMotimonoLst.Count == 0)
        {
            // 条件を満たさない場合
            CmnProc.CmnMsgBox.Show("持物の登録数が0なので印刷できません。"
                , CmnMsgBox.CmnMsgBoxBtn.OKCancel, "");
            return;
        }


        // スプラッシュ表示
        Pb.Cmn.SplashStart2();
        // The UI thread is blocked for 500 ms after the splash starts.
        System.Threading.Thread.Sleep(500);


        // The form is hidden and timReadFocus is stopped while the print options run. Both are
        // restored once ShowForm returns. The working list and the current selection are passed
        // in.
        this.Visible = false;
        timReadFocus.Stop();

        F03_PrintOption.ShowForm(
            Pb,
            NyusyoInf, 
            dMotimonoLst,
            _SelectMoti,
            mKeepSyozaiLst,
            Pb.mMotiGrpLst,
            mColorLst,
            mMotiStatusLst
        );

        this.Visible = true;
        timReadFocus.Start();

    }
    #endregion


    #region "表示・非表示"

    #region "chbShowInf_CheckedChanged"
    private void chbShowInf_CheckedChanged(object sender, EventArgs e)
    {
        // Visibility is flipped rather than read from Checked, so any change to Checked toggles
        // the panel. The memo radio handler relies on this to close it.
        pnlShowInf.Visible = !pnlShowInf.Visible;
        if (pnlShowInf.Visible)
        {
            pnlShowInf.BringToFront();
        }
    }
    #endregion

    #region "rdbxxx_CheckedChanged"
    private void rdbShowInfMemo_CheckedChanged(object sender, EventArgs e)
    {
        // CheckedChanged also fires when the radio is cleared; only the newly checked radio acts.
        // It highlights itself, greys the others, sets the caption label and refreshes every
        // item's caption with no id.
        if (rdbShowInfMemo.Checked)
        {
            rdbShowInfMemo.BackColor = Color.LightSkyBlue;
            rdbShowInfKeep.BackColor = Color.WhiteSmoke;
            rdbShowInfColor.BackColor = Color.WhiteSmoke;
            rdbShowInfKubun.BackColor = Color.WhiteSmoke;
            rdbShowInfGara.BackColor = Color.WhiteSmoke;
            rdbShowInfTokutyo.BackColor = Color.WhiteSmoke;
            lblShowInf.Text = "メモ";
            lblShowInf.BackColor = Color.LightBlue;

            MotiShowLst_Update_memo();

            // Outside add mode the selected item is refreshed and redrawn with Moti_pnlDrawRect.
            if (rdbAddMode.Checked == false)
            {
                Moti_showUpdate();
                Moti_pnlDrawRect();
            }

            // Setting Checked to false fires chbShowInf_CheckedChanged when it was true, and that
            // flips pnlShowInf and so closes it.
            chbShowInf.Checked = false;
        }
    }
    #endregion

    #endregion

    #endregion

    }
}
