/*
 * Runs the item-editing form's click handlers and sorts and lays out its grid of item tiles.
 * Sort_Execute reorders the record list, the tile list and the second record list with the same
 * key, then moves the existing tile panels into row-major slots. The page buttons move the first
 * visible row (_MotiShowRow1) and the selected index together, then run Motimono_Set,
 * Moti_PageScroll, Moti_showUpdate and Moti_RowValSet in that order. Each dropdown label opens a
 * CmnDropDownMenu just below itself, keeps its chosen index in a field, and raises flgSelectList
 * while the menu is open. The image handlers start the camera process or copy picked files into
 * place, and the zoom window pauses timReadFocus until it closes.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using Mines_Public;
using CmnProc;

namespace MinesApp003_Motimono {
    public partial class F01_MotimonoEdit : Form {
        #region ソート関数…Sort_Execute

        /// <summary>
        /// ソート関数
        /// </summary>
        /// <param name="mode">0…通常のソート　1…持物優先順の並び替え</param>
        private void Sort_Execute(int mode = 0) {

            // With no records there is no selected ID to read and no tile to place, so the sort
            // does nothing at all.
            if (dMotimonoLst.Count <= 0)
                return;

            if (chbSort.Checked)
                chbSort.Checked = false;

            // Clamps the selection into 0..Count-1 before it is used as an index. With 5 records,
            // a stored 7 becomes 4 and -1 becomes 0.
            if (_SelectMoti > dMotimonoLst.Count - 1)
                _SelectMoti = dMotimonoLst.Count - 1;
            if (_SelectMoti < 0)
                _SelectMoti = 0;

            // Remembers the selected record's ID, not its index, because the sort moves records.
            // pnlMoti_AutoScroll later uses this ID to bring that tile back into view.
            string selMotiID = dMotimonoLst[_SelectMoti].moti_id;

            //キャンセル用の旧選択持物ID

            {
                // The key comes only from lblSort's text, which the three sort buttons set before
                // calling here. With any other text, no list is reordered, but the tiles are still
                // laid out again below.
                if (lblSort.Text == "登録新順") {
                    // All three lists are sorted with the same key. The tile list uses the
                    // ...MotiLst2 comparers for its own element type. Mode 1 below pairs
                    // dMotimonoLst[i] with _MotiShowLst[i], so both sorts must leave matching
                    // entries at matching indexes.
                    _MotiShowLst.Sort(Pb.CompareByTourokuNew_MotiLst2);
                    dMotimonoLst.Sort(Pb.CompareByTourokuNew_MotiLst);
                    dMotimonoLstOrg.Sort(Pb.CompareByTourokuNew_MotiLst);
                } else if (lblSort.Text == "登録旧順") {
                    _MotiShowLst.Sort(Pb.CompareByTourokuOld_MotiLst2);
                    dMotimonoLst.Sort(Pb.CompareByTourokuOld_MotiLst);
                    dMotimonoLstOrg.Sort(Pb.CompareByTourokuOld_MotiLst);
                } else if (lblSort.Text == "カテゴリ順") {
                    _MotiShowLst.Sort(Pb.CompareByCtgr_MotiLst2);
                    dMotimonoLst.Sort(Pb.CompareByCtgr_MotiLst);
                    dMotimonoLstOrg.Sort(Pb.CompareByCtgr_MotiLst);
                }
            }
            //持物選択優先ソート
            if (mode == 1) {
                // Mode 1 rebuilds both lists as a partition that keeps the key order inside each
                // group. Unchecked records come first and checked ones ("○") follow, and each
                // record brings its tile at the same index.
                List<d_motimono> _tMotiLst = new List<d_motimono>();
                List<Motimono> _tMotiLst2 = new List<Motimono>();
                for (int i = 0; i < dMotimonoLst.Count; i++) {

                    // With V7OPT0006 on, a record counts as unchecked if either chk_flg or
                    // chk_flg2 is empty. With it off, only chk_flg is tested.
                    if (Pb.Options.V7OPT0006) {
                        //持物A,B共に選択でないもの
                        if (dMotimonoLst[i].chk_flg == "" || dMotimonoLst[i].chk_flg2 == "") {
                            _tMotiLst.Add(dMotimonoLst[i]);
                            _tMotiLst2.Add(_MotiShowLst[i]);
                        }
                    } else {
                        //持物Aが選択でないもの
                        if (dMotimonoLst[i].chk_flg == "") {
                            _tMotiLst.Add(dMotimonoLst[i]);
                            _tMotiLst2.Add(_MotiShowLst[i]);
                        }
                    }
                }

                // The second pass appends the checked records. With V7OPT0006 on, both flags must
                // be "○"; with it off, only chk_flg must be.
                for (int i = 0; i < dMotimonoLst.Count; i++) {

                    if (Pb.Options.V7OPT0006) {
                        //持物A,B共に選択であるもの
                        if (dMotimonoLst[i].chk_flg == "○" && dMotimonoLst[i].chk_flg2 == "○") {
                            _tMotiLst.Add(dMotimonoLst[i]);
                            _tMotiLst2.Add(_MotiShowLst[i]);
                        }
                    } else {
                        //持物Aが選択であるもの
                        if (dMotimonoLst[i].chk_flg == "○") {
                            _tMotiLst.Add(dMotimonoLst[i]);
                            _tMotiLst2.Add(_MotiShowLst[i]);
                        }
                    }
                }

                // Both lists are replaced together so they stay index-aligned. The selection
                // target then becomes the first record, because this ordering always moves the
                // view to the top.
                dMotimonoLst = _tMotiLst.ToArray().ToList();
                _MotiShowLst = _tMotiLst2.ToArray().ToList();

                //持物選択優先にすると先頭持物に必ず移動してしまうので、
                //選択持物が画面外となってしまうのを防ぐ処理
                selMotiID = dMotimonoLst[0].moti_id;
            }


            //sort後、画面の位置変更に伴い表示されているパネルへの参照を再度設定

            //4:余白サイズ
            int wk_xhaku = (pnlMotiParent.Width - (4 * (_MotiShowWidth + 1))) / _MotiShowWidth - 1;
            // Computes the gap between tiles from the parent size with a 4-pixel margin. For
            // example, a width of 820 and _MotiShowWidth 4 give (820-20)/4-1 = 199. The height
            // works the same way with _MotiShowHeight.
            int wk_yhaku = (pnlMotiParent.Height - (4 * _MotiShowHeight)) / _MotiShowHeight - 1;
            int _colno = 0; int _rowno = 0;
            // Places tiles row-major: when the column reaches _MotiShowWidth, it wraps to column 0
            // of the next row. After the loop, _rowno holds the last row used.
            for (int i = 0; i < _MotiShowLst.Count; i++) {

                if (_colno >= _MotiShowWidth) {
                    _colno = 0;
                    _rowno++;
                }
                // The x position is 4*(col+1) + gap*col. With a gap of 199, column 0 sits at 4 and
                // column 1 at 207; y follows the same rule by row.
                _MotiShowLst[i].pnl.Location = new Point(4 * (_colno + 1) + wk_xhaku * _colno, 4 * (_rowno + 1) + wk_yhaku * _rowno);
                _colno++;
            }

            // Runs after the panels have moved, so it sees each tile in its new slot.
            Reset_MotiShowLst_PartName();

            //パネル領域再設定（スクロールバーでスクロールするから、領域が故障するかも知れん。）
            pnlMoti.Height = (wk_yhaku * (_rowno + 1)) + (4 * (_rowno + 1)) + pnlMotiYohaku; //余白
            //表示登録数によってはスクロールの余白部分が出来るので、せめて画面サイズは死守する。
            if (pnlMoti.Height < pnlMotiParent.Height)
                pnlMoti.Height = pnlMotiParent.Height;

            // The inner panel's height is set just above from the row count plus pnlMotiYohaku,
            // and it is never smaller than the parent. Scrolling is done after that, so the target
            // position fits inside the new height.
            pnlMoti_AutoScroll(selMotiID);

            {
                // Redraws the tiles and the selection frame only in edit or check mode. In add
                // mode, only the layout and scroll change.
                if (dMotimonoLst.Count > 0) {
                    if (rdbEditMode.Checked || rdbChkMode.Checked) {
                        Moti_showUpdate();
                        //選択パネル枠描写
                        Moti_pnlDrawRect();
                    }
                }
            }


        }
        #endregion ソート関数…Sort_Execute

        #region クリックイベント

        #region ソート関係

        /// <summary>
        /// 登録新順  ※(旧13_2)
        /// </summary>
        private void btnSortTourokuNew_Click(object sender, EventArgs e) {
            // Each sort button only sets the label that Sort_Execute reads as its key, then sorts.
            lblSort.Text = "登録新順";
            Sort_Execute();
        }

        /// <summary>
        /// 登録旧順  ※(旧13_2)
        /// </summary>
        private void btnSortTouroku_Click(object sender, EventArgs e) {
            lblSort.Text = "登録旧順";
            Sort_Execute();
        }

        /// <summary>
        /// カテゴリ順 ※(旧13_2)
        /// </summary>
        private void btnSortCtgr_Click(object sender, EventArgs e) {
            lblSort.Text = "カテゴリ順";
            Sort_Execute();
        }

        /// <summary>
        /// 持物優先順
        /// </summary>
        private void btnMichkYusen_Click(object sender, EventArgs e) {
            // Keeps the current key in lblSort and adds the checked-last partition on top of it.
            Sort_Execute(1);
        }

        #endregion ソート関係

        #region ページ送り

        /// <summary>
        /// ページ送りの後: 選択を一覧の中に収めてそのタイルを選び（タイル名は一覧の番号）、_MotiShowRow1 の行が一番上に来るよう pnlMoti を動かす
        /// </summary>
        private void Moti_PageScroll() {
            // Shared tail of every page move. It clamps the selection into the list and makes the
            // selected tile the same index as the selected record.
            if (_SelectMoti > dMotimonoLst.Count - 1)
                _SelectMoti = dMotimonoLst.Count - 1;
            if (_SelectMoti < 0)
                _SelectMoti = 0;
            _SelectPnl = _SelectMoti;
            // Scrolls pnlMoti so that the first tile of row _MotiShowRow1, at index
            // (_MotiShowRow1-1)*_MotiShowWidth, sits 4 pixels from the top. The bottom is never
            // pulled above the parent. For example, with row 3 and width 4 that is tile 8; if its
            // Y is 404 the panel moves to -400, unless parent height minus panel height is larger.
            // The row must have a tile for the index to be valid.
            if (_MotiShowLst.Count > 0)
                pnlMoti.Location = new Point(0, Math.Max(4 - _MotiShowLst[(_MotiShowRow1 - 1) * _MotiShowWidth].pnl.Location.Y, pnlMotiParent.Height - pnlMoti.Height));
            Moti_pnlDrawRect();
        }

        /// <summary>
        /// 先頭ページへ
        /// </summary>
        private void btnPageTop_Click(object sender, EventArgs e) {
            //移動先の左上のパネルの配置ID
            _MotiShowRow1 = 1;
            // Resets the top row, the selected tile and the selected record to the start.
            _SelectPnl = 0;
            //移動先の左上のパネルに配置されるID
            _SelectMoti = 0;

            //持物パネル配置
            Motimono_Set();
            // The same four-step order is used by every page button: rebuild the tiles, scroll
            // with the clamped selection, refresh, then set the row values.
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();

        }

        /// <summary>
        /// １ページ上へ
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e) {
            // Already at the first row, so there is nothing to move.
            if (_MotiShowRow1 == 1)
                return;

            // Moves up a full page. If that passes row 1, wk_ok holds the shortfall, and the
            // selection only moves back by the rows actually scrolled. For example, with height 3,
            // width 4 and top row 2: row becomes -1, wk_ok = 2, row is set to 1, and the selection
            // moves back 4*(3-2) = 4.
            _MotiShowRow1 -= _MotiShowHeight;
            int wk_ok = 0;
            if (_MotiShowRow1 < 1) {
                wk_ok = 1 - _MotiShowRow1;
                _MotiShowRow1 = 1;
            }

            //移動先の左上のパネルに配置されるID
            _SelectMoti -= _MotiShowWidth * (_MotiShowHeight - wk_ok);

            //持物パネル配置
            Motimono_Set();
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();
        }

        /// <summary>
        /// １行上へ
        /// </summary>
        private void btnPageUpRow_Click(object sender, EventArgs e) {
            // Moves up one row; the selection moves back by one row of tiles.
            if (_MotiShowRow1 == 1)
                return;

            _MotiShowRow1 -= 1;
            _SelectMoti -= _MotiShowWidth;

            //持物パネル配置
            Motimono_Set();
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();
        }

        /// <summary>
        /// １行下へ
        /// </summary>
        private void btnPageDownRow_Click(object sender, EventArgs e) {
            // Stops when the last visible row (_MotiShowRow2) already equals the last row.
            if (_MotiShowRow2 == _MotiShowRowMax)
                return;

            // Moves down one row; the selection moves forward by one row of tiles.
            _MotiShowRow1 += 1;
            _SelectMoti += _MotiShowWidth;

            //持物パネル配置
            Motimono_Set();
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();
        }

        /// <summary>
        /// １ページ下へ
        /// </summary>
        private void btnPageDown_Click(object sender, EventArgs e) {
            // No move if the last row is already on screen.
            if (_MotiShowRow2 == _MotiShowRowMax)
                return;

            // Moves down a full page. If the page would run past _MotiShowRowMax, wk_ok becomes
            // negative, and the top row is pinned so the last row ends the page. For example, with
            // max 10, height 3, width 4 and top row 7: row becomes 10, 12 > 10 gives wk_ok = -2,
            // the row is set to 8, and the selection moves 4*(3-2) = 4.
            _MotiShowRow1 += _MotiShowHeight;
            int wk_ok = 0;
            if (_MotiShowRow1 + _MotiShowHeight - 1 > _MotiShowRowMax) {
                wk_ok = _MotiShowRowMax - (_MotiShowRow1 + _MotiShowHeight - 1);
                _MotiShowRow1 = _MotiShowRowMax - _MotiShowHeight + 1;

            }

            //移動先の左上のパネルに配置されるID
            _SelectMoti += _MotiShowWidth * (_MotiShowHeight + wk_ok);

            //持物パネル配置
            Motimono_Set();
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();
        }

        /// <summary>
        /// 最後のページへ
        /// </summary>
        private void btnPageBottom_Click(object sender, EventArgs e) {

            //移動先の左上のパネルの配置ID
            _MotiShowRow1 = _MotiShowRowMax - (_MotiShowHeight - 1);
            // The top row is set so the last row ends the page, but never above row 1 when there
            // are fewer rows than one page.
            if (_MotiShowRow1 < 1)
                _MotiShowRow1 = 1;

            //移動先の左上のパネルに配置されるID
            _SelectMoti = dMotimonoLst.Count - 1;

            //持物パネル配置
            Motimono_Set();
            Moti_PageScroll();
            //その前に再表示
            Moti_showUpdate();

            //配置位置row値をset
            Moti_RowValSet();
        }
        #endregion ページ送り

        #region プリセット
        /// <summary>
        /// プリセット
        /// </summary>
        private void btnPreset_Click(object sender, EventArgs e) {
            // Fits the preset panel to the space under the preset button. It hides the name label
            // and the category dropdown before showing the panel; pnlPreset_VisibleChanged shows
            // them again when the panel is hidden.
            if (!pnlPreset.Visible) {
                //プリセットと被っているのを無理やり回避
                pnlPreset.Height = pnlMotiEdit.Height - btnPreset.Height - btnPreset.Location.Y - 2;
                //VisibleChangedイベントでPresetIDを読むため、Visibleイベントはここで加える
                lblMotiName.Visible = false;
                ddmMotiCtgr.Visible = false;
                ddmMotiCtgrbtn.Visible = false;
                pnlPreset.Visible = true;
                // flgPreset marks that the panel was opened from the preset button. The
                // VisibleChanged handler clears it on hide.
                flgPreset = true;
            } else
                pnlPreset.Visible = false;
        }

        private void pnlPreset_Paint(object sender, PaintEventArgs e) {}

        /// <summary>
        /// Both preset openers and every hide route through this handler, so showing and hiding the
        /// controls around the panel is kept in one place.
        /// </summary>
        private void pnlPreset_VisibleChanged(object sender, EventArgs e) {

            if (!pnlPreset.Visible) {
                // The preset button comes back only in add mode. The category opener hides it and
                // does not restore it in other modes.
                if (rdbAddMode.Checked) {   //追加モード時のみ
                    btnPreset.Visible = true;
                }

                // With V7OPT0017 on, the name and category controls come back only when there is
                // at least one record. Without it, they always come back.
                if (Pb.Options.V7OPT0017) {
                    if (dMotimonoLst.Count > 0) {
                        lblMotiName.Visible = true;
                        ddmMotiCtgr.Visible = true;
                        ddmMotiCtgrbtn.Visible = true;
                    }
                } else {
                    lblMotiName.Visible = true;
                    ddmMotiCtgr.Visible = true;
                    ddmMotiCtgrbtn.Visible = true;
                }
                btnBack.Visible = true;
                btnToMenu.Visible = true;
                flgPreset = false;
            } else {
                // On show, the panel is raised above its siblings. Every child of pnlPreset2 is
                // hidden and pnlPreset3 alone is shown, and the back and menu buttons are hidden
                // until the panel closes.
                pnlPreset.BringToFront();
                foreach (Control c in pnlPreset2.Controls)
                    if (c.Visible)
                        c.Visible = false;
                pnlPreset3.Visible = true;

                btnBack.Visible = false;
                btnToMenu.Visible = false;
            }
        }

        private void vsbrPreset_Scroll(object sender, ScrollEventArgs e) {
            // Moves the inner panel by the scroll change times scrBasic. For example, going from 2
            // to 3 with scrBasic 20 gives -20, so the content moves up. Any exception while
            // setting the location is swallowed.
            int mov = ((e.OldValue - e.NewValue) * scrBasic);
            try {
                pnlPreset2.Location = new Point(pnlPreset2.Location.X,
                                                pnlPreset2.Location.Y + mov );
            } catch {}
        }
        #endregion プリセット

        #region ddmMotiCtgr

        private void ddmMotiCtgr_Click(object sender, EventArgs e) {

            // The panel opens only while the category dropdown's button is visible.
            if (!ddmMotiCtgrbtn.Visible)
                return;

            //プリセットと被っているのを無理やり回避

            if (!pnlPreset.Visible) {
                // Places the preset panel just under the category dropdown, 515 wide, filling the
                // rest of pnlMotiEdit. The preset button is hidden while the panel is open this
                // way.
                pnlPreset.Location = new Point(3, 5 + ddmMotiCtgr.Height);
                pnlPreset.Size = new Size(515, pnlMotiEdit.Height - 4 - ddmMotiCtgr.Height);

                //VisibleChangedイベントでPresetIDを読むため、Visibleイベントはここで加える
                btnPreset.Visible = false;
                pnlPreset.Visible = true;
            } else
                pnlPreset.Visible = false;
        }
        #endregion ddmMotiCtgr
    
        #region ddmKeep関連
        /// <summary>
        /// 保管を含める
        /// </summary>
        private void chbKeeppnl_Click(object sender, EventArgs e) {
            // Clicking the surrounding panel toggles the check, except in check mode, where the
            // state is left alone. If the box ends up checked, the location menu is opened at
            // once.
            if (!chbKeep.Enabled)
                return;

            if (!rdbChkMode.Checked)
                chbKeep.Checked = !chbKeep.Checked;

            //ddmKeepを呼び出し(初期保管場所をset)
            if (chbKeep.Checked)
                ddmKeepSyozai_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// 保管状態
        /// </summary>
        private void chbKeep_CheckedChanged(object sender, EventArgs e) {
            // When the box is checked in smart mode, the location label and button stay hidden.
            // Otherwise the label shows, and the button shows only when the form's Mode is not 2.
            // Because ddmKeepSyozai_Click needs that button visible, the menu cannot open in those
            // cases.
            if (chbKeep.Checked) {
                if (Pb.SmartMode) {
                    ddmKeepSyozai.Visible = false;
                    ddmKeepSyozaibtn.Visible = false;
                } else {
                    ddmKeepSyozai.Visible = true;
                    if (Mode != 2) //特殊仕様。持物編集セルの背景色はこのコードによって変化。
                        ddmKeepSyozaibtn.Visible = true;
                }
                // Each time the box is checked, the location resets to the default entry.
                // keepSyozaiDefIdx must be a valid index into mKeepSyozaiLst.
                ddmKeepSyozaiIdx = keepSyozaiDefIdx;
                ddmKeepSyozai.Text = mKeepSyozaiLst[keepSyozaiDefIdx].syozai_name;

            } else {
                ddmKeepSyozai.Visible = false;
                ddmKeepSyozaibtn.Visible = false;
            }
        }

        /// <summary>
        /// 保管状態（編集前へ戻すとき）
        /// </summary>
        private void chbKeep_Click(object sender, EventArgs e) {
            // Reopens the location menu when a click leaves the box checked.
            if (chbKeep.Checked)
                ddmKeepSyozai_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// 保管場所
        /// </summary>
        private void ddmKeepSyozai_Click(object sender, EventArgs e) {
            // The button's visibility is the gate, so the hidden cases set in
            // chbKeep_CheckedChanged block this menu.
            if (!ddmKeepSyozaibtn.Visible) return;

            Label lv = ddmKeepSyozai;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            // PointToClient subtracts the label's screen origin from the form location, so this
            // gives the label's screen X less 5. The y value on the next lines is the label's
            // screen Y plus its height, which puts the menu just below the label.
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, keepSyozaiLst,
                                                      lv.Width, x, y,
                                                      ref ddmKeepSyozaiIdx,
                                                      "", false, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_KeepSyozaiSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_KeepSyozaiDeactive);

            // flgCodeRead stays false while this menu is open and is set back to true only by the
            // deactivate handler.
            flgCodeRead = false;
            ddm.Show();
            // flgSelectList marks an open menu. picMoti_Click ignores clicks while it is set, and
            // the select and deactivate handlers clear it.
            flgSelectList = true;
        }

        //シーン選択時
        private void ev_KeepSyozaiSelect(string Val1, int selIdx, string id) {
            // Stores the chosen text and index, so the next open of the menu starts from this
            // index.
            ddmKeepSyozai.Text = Val1;
            ddmKeepSyozaiIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_KeepSyozaiDeactive() {
            // Runs when the menu loses focus. It turns flgCodeRead back on and clears the
            // open-menu flag.
            flgCodeRead = true;
            flgSelectList = false;
        }
        #endregion ddmKeep関連

        #region ddmAddValue

        /// <summary>
        /// Opens the add-value menu with no visibility gate and without clearing flgCodeRead. It
        /// uses the same below-the-label position as the other menus.
        /// </summary>
        private void ddmAddValue_Click(object sender, EventArgs e) {

            Label lv = ddmAddValue;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, addValueLst,
                                                      lv.Width, x, y,
                                                      ref ddmAddValueIdx,
                                                      "", false, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_AddValueSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_AddValueDeactive);

            ddm.Show();
            flgSelectList = true;

        }

        //シーン選択時
        private void ev_AddValueSelect(string Val1, int selIdx, string id) {
            // Keeps the chosen value and index for the add-value field.
            ddmAddValue.Text = Val1;
            ddmAddValueIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_AddValueDeactive() {
            // Runs when the menu is dismissed; it sets flgCodeRead and clears flgSelectList.
            flgCodeRead = true;
            flgSelectList = false;
        }

        #endregion ddmAddValue

        #region ddmColor関係

        private void ddmColor_Click(object sender, EventArgs e) {

            if (!ddmColorbtn.Visible) return;

            // With an empty color list, a message is shown and no menu opens. The same check
            // guards the second and third color fields.
            if (colorLst.Count == 0) {
                CmnMsgBox.Show("色が登録されていません。\r\n「マスタメンテナンス」の「色」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmColor;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, colorLst,
                                                      lv.Width, x, y,
                                                      ref ddmColorIdx,
                                                      "", true, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_ColorSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_ColorDeactive);

            ddm.Show();
            flgSelectList = true;
        
        }

        //シーン選択時
        private void ev_ColorSelect(string Val1, int selIdx, string id) {
            // Each of the three color fields shares colorLst but keeps its own index field.
            ddmColor.Text = Val1;
            ddmColorIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_ColorDeactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }



        /// <summary>
        /// Same as the first color menu, but it writes to ddmColor2 and ddmColor2Idx.
        /// </summary>
        private void ddmColor2_Click(object sender, EventArgs e) {

            if (!ddmColor2btn.Visible) return;

            if (colorLst.Count == 0) {
                CmnMsgBox.Show("色が登録されていません。\r\n「マスタメンテナンス」の「色」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmColor2;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, colorLst,
                                                      lv.Width, x, y,
                                                      ref ddmColor2Idx,
                                                      "", true, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_Color2Select);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_Color2Deactive);

            ddm.Show();
            flgSelectList = true;
        }

        //シーン選択時
        private void ev_Color2Select(string Val1, int selIdx, string id) {
            ddmColor2.Text = Val1;
            ddmColor2Idx = selIdx;
            flgSelectList = false;
        }

        private void ev_Color2Deactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }


        /// <summary>
        /// Same as the first color menu, but it writes to ddmColor3 and ddmColor3Idx.
        /// </summary>
        private void ddmColor3_Click(object sender, EventArgs e) {

            if (!ddmColor3btn.Visible) return;

            if (colorLst.Count == 0) {
                CmnMsgBox.Show("色が登録されていません。\r\n「マスタメンテナンス」の「色」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmColor3;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, colorLst,
                                                      lv.Width, x, y,
                                                      ref ddmColor3Idx,
                                                      "", true, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_Color3Select);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_Color3Deactive);

            ddm.Show();
            flgSelectList = true;
        }

        //シーン選択時
        private void ev_Color3Select(string Val1, int selIdx, string id) {
            ddmColor3.Text = Val1;
            ddmColor3Idx = selIdx;
            flgSelectList = false;
        }

        private void ev_Color3Deactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }

        #endregion ddmColor関係
    
        #region ddmMotiStatus

        private void ddmMotiStatus_Click(object sender, EventArgs e) {

            if (!ddmMotiStatusbtn.Visible) return;

            // With no item states registered, a message is shown and the menu is not built.
            if (motistatusLst.Count == 0) {
                CmnMsgBox.Show("持物状態が登録されていません。\r\n「マスタメンテナンス」の「持物状態」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmMotiStatus;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, motistatusLst,
                                                      lv.Width, x, y,
                                                      ref ddmMotiStatusIdx,
                                                      "", true, 0, "", true);

            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_MotiStatusSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_MotiStatusDeactive);

            ddm.Show();
            flgSelectList = true;

        }

        //シーン選択時
        private void ev_MotiStatusSelect(string Val1, int selIdx, string id) {
            // Keeps the chosen item state text and index.
            ddmMotiStatus.Text = Val1;
            ddmMotiStatusIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_MotiStatusDeactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }

        #endregion ddmMotiStatus
        /// <summary>
        /// 表示区分
        /// </summary>
        private void ddmListKubun_Click(object sender, EventArgs e) {
            if (!ddmListKubunbtn.Visible)
                return;

            // Rebuilds the menu source from Pb.mMotiListKubunLst on every click, in the same
            // order, and colors each entry with its RGB values. The menu is a fixed 200 pixels
            // wide rather than the label's width.
            ddmListKubunLst = new List<CmnDropDownMenu.MenuSource>();
            CmnDropDownMenu.MenuSource wk_MenuSource = new CmnDropDownMenu.MenuSource();
            for(int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
            {
                wk_MenuSource = new CmnDropDownMenu.MenuSource();
                wk_MenuSource.val1 = Pb.mMotiListKubunLst[i].kubun_name;
                wk_MenuSource.backColor = Color.FromArgb(
                    Pb.mMotiListKubunLst[i].color_r,
                    Pb.mMotiListKubunLst[i].color_g,
                    Pb.mMotiListKubunLst[i].color_b);
                ddmListKubunLst.Add(wk_MenuSource);
            }


            Label lv = ddmListKubun;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, ddmListKubunLst,
                                                      200, x, y,
                                                      ref ddmListKubunIdx,
                                                      "", false, 0, "", true);
            
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_ListKubunSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_ListKubunDeactive);

            ddm.Show();
            flgSelectList = true;
        }

        //シーン選択時
        private void ev_ListKubunSelect(string Val1, int selIdx, string id) {
            //区分名オリジナル
            ddmListKubun.Text = Val1;
            // selIdx indexes Pb.mMotiListKubunLst directly, which holds because the menu entries
            // were built from that list in order. The label's background then takes the chosen
            // entry's color.
            ddmListKubunIdx = selIdx;
            flgSelectList = false;

            //背景色変更
            ddmListKubun.BackColor = Color.FromArgb(
                            Pb.mMotiListKubunLst[selIdx].color_r,
                            Pb.mMotiListKubunLst[selIdx].color_g,
                            Pb.mMotiListKubunLst[selIdx].color_b);
        }

        /// <summary>
        /// Dismissal turns flgCodeRead back on and clears flgSelectList.
        /// </summary>
        private void ev_ListKubunDeactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }

        #region ddmGara,ddmTokuchou関係

        private void ddmGara_Click(object sender, EventArgs e) {

            if (!ddmGarabtn.Visible) return;

            // With an empty pattern list, a message is shown and the menu is not opened.
            if (garaLst.Count == 0) {
                CmnMsgBox.Show("柄が登録されていません。\r\n「マスタメンテナンス」の「柄」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmGara;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, garaLst,
                                                      lv.Width, x, y,
                                                      ref ddmGaraIdx,
                                                      "", true, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_GaraSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_GaraDeactive);

            ddm.Show();
            flgSelectList = true;
        
        }

        //シーン選択時
        private void ev_GaraSelect(string Val1, int selIdx, string id) {
            ddmGara.Text = Val1;
            ddmGaraIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_GaraDeactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }



        private void ddmTokutyo_Click(object sender, EventArgs e) {

            if (!ddmTokutyobtn.Visible) return;

            // With an empty feature list, a message is shown and the menu is not opened.
            if (tokutyoLst.Count == 0) {
                CmnMsgBox.Show("特徴が登録されていません。\r\n「マスタメンテナンス」の「特徴」で登録をしてください。", 3, "");
                return;
            }

            Label lv = ddmTokutyo;

            //メニューのパラメータ
            int x, y;
            Point pt = this.Location;
            x = pt.X - lv.PointToClient(this.Location).X - 5;
            pt = this.Location;
            y = pt.Y - lv.PointToClient(this.Location).Y + lv.Height;

            //ドロップダウンメニュー
            CmnDropDownMenu ddm = new CmnDropDownMenu(lv, tokutyoLst, 
                                                      lv.Width, x, y, 
                                                      ref ddmTokutyoIdx,
                                                      "", true, 0, "", true);
            //イベント宣言
            ddm._Select += new CmnDropDownMenu.Selecter(ev_TokutyoSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_TokutyoDeactive);

            ddm.Show();
            flgSelectList = true;

        }

        //シーン選択時
        private void ev_TokutyoSelect(string Val1, int selIdx, string id) {
            // Keeps the chosen feature text and index.
            ddmTokutyo.Text = Val1;
            ddmTokutyoIdx = selIdx;
            flgSelectList = false;
        }

        private void ev_TokutyoDeactive() {
            flgCodeRead = true;
            flgSelectList = false;
        }
        #endregion ddmGara,ddmTokuchou関係

        #region 画像登録関係

        /// <summary>
        /// カメラ起動
        /// </summary>
        private void btnCam_Click(object sender, EventArgs e) {

            if (!btnCam.Visible)
                return;

            try {
                Process[] ps;

                //カメラを最小化で起動
                if (Process.GetProcessesByName("Mines_Camera").Length < 1) {
                    // Starts the camera process only when none is running by that name, and waits
                    // until it can take input before activating its window by process ID. Any
                    // failure here is swallowed so the request below is still sent.
                    Process p2 = Process.Start("Mines_Camera.exe");
                    p2.WaitForInputIdle();
                }

                ps = Process.GetProcessesByName("Mines_Camera");
                if (0 < ps.Length) {
                    Microsoft.VisualBasic.Interaction.AppActivate(ps[0].Id);
                }

            } catch {
            }

            //カメラへ処理要求送信
            try {
                // The request is an empty file: it is written under tmp and then copied into the
                // cam folder under the startup path. Errors are swallowed.
                string fileName = "Mines_Cam.txt";
                string filePath1 = Application.StartupPath + @"\tmp\" + fileName;
                string filePath2 = Application.StartupPath + @"\cam\" + fileName;

                //tmpディレクトリがあるか確認
                if (!Directory.Exists(Application.StartupPath + @"\tmp\"))
                    Directory.CreateDirectory(Application.StartupPath + @"\tmp\");
                //↓１の書き換えだと排他っぽいから、自分のワークに作ってからコピー

                StreamWriter sw = new StreamWriter(Application.StartupPath + @"\tmp\" + fileName);
                sw.Write("");
                sw.Close();


                Pb.Cmn.File.FileCopy(filePath1, filePath2, out Pb.Cmn.ErrTxt1);

            } catch {
            }

        }

        /// <summary>
        /// ファイル指定登録
        /// </summary>
        private void btnImgLoadFile_Click(object sender, EventArgs e) {
            Pb.M_Cam_Order_Minimized();

            // The picked file is copied to pic\tmp as "temp" with the same extension, and any
            // older temp file with that extension is deleted first. tempPath is left pointing at
            // this copy.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = @"pic";
            ofd.Filter = "画像ファイル|*.jpg;*.png;*.bmp";
            DialogResult dr = ofd.ShowDialog();

            if (dr != DialogResult.Cancel) {

                Directory.CreateDirectory(@".\pic" + @"\\" + "tmp" + @"\\");

                tempPath = (@".\pic" + @"\\" + "tmp" + @"\\" + "temp" + Path.GetExtension(ofd.FileName));
                if (File.Exists(tempPath)) File.Delete(tempPath);

                Pb.Cmn.File.FileCopy(ofd.FileName, tempPath, out Pb.Cmn.ErrTxt1);

                //画像表示
                Pb.BmpCaptureLoad(tempPath);

                // The picture box gets a clone of the loaded capture bitmap, so it keeps its own
                // image after Pb.Dispose_Image.
                picMoti.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
        }


        /// <summary>
        /// フォルダ指定登録
        /// </summary>
        private void btnImgLoadDir_Click(object sender, EventArgs e) {
            Pb.M_Cam_Order_Minimized();

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult dr = fbd.ShowDialog();

            if (dr == DialogResult.Cancel)
                return;
            List<string[]> fileList = new List<string[]>();
            // Collects jpg, png and bmp files as three arrays. For example, 3 jpg, 0 png and 2 bmp
            // give 5 in the confirmation message.
            fileList.Add( Pb.Cmn.File.GetFiles_FromDirectory(fbd.SelectedPath, out Pb.Cmn.ErrTxt1, "*.jpg"));
            fileList.Add( Pb.Cmn.File.GetFiles_FromDirectory(fbd.SelectedPath, out Pb.Cmn.ErrTxt1, "*.png"));
            fileList.Add( Pb.Cmn.File.GetFiles_FromDirectory(fbd.SelectedPath, out Pb.Cmn.ErrTxt1, "*.bmp"));
            int wkcnt = fileList[0].Length+fileList[1].Length+fileList[2].Length;
            if (wkcnt==0){
                CmnMsgBox.Show(string.Format("指定されたフォルダに画像ファイルがありません。\r\n指定フォルダ：{0}",
                                             fbd.SelectedPath), 3, "");
                return;
            }
            DialogResult dr2 = CmnMsgBox.Show(string.Format("{0}件の画像があります。\r\n登録しますか？", wkcnt), 0, "");
            if (dr2 == DialogResult.No)
                return;

            // Repaints the form and pauses half a second so the closed dialogs are redrawn before
            // the batch starts.
            this.Refresh();
            System.Threading.Thread.Sleep(500);
            for (int i = 0; i < fileList.Count; i++) {

                //複数読み込み
                string[] flist = fileList[i].ToArray();
                if (flist is null || flist.Length == 0) continue;
                for (int j = 0; j < flist.Length; j++) {

                    // Each file path goes through tempPath, which AddMotimono reads. The batch
                    // stops at the first file whose registration returns false.
                    tempPath = flist[j];

                    //登録処理
                    bool ret = AddMotimono("", false);
                    if (!ret) return;
                }

            }
        }

        #endregion 画像登録関係

        /// <summary>
        ///  画像ズーム
        /// </summary>
        private void picMoti_Click(object sender, EventArgs e) {

            // Zoom is ignored while a menu is open, when there is no image, or in add mode.
            if (flgSelectList) return;
            if (picMoti.Image == null) return;
            if (rdbAddMode.Checked)
                return;

            // This local Mode hides the form's Mode field. It passes 1 to the zoom window in check
            // mode, or when V7OPT0017 is on and the check panel is visible, and 0 otherwise.
            int Mode = 0;

            if (rdbChkMode.Checked)
                Mode = 1;

            //V7対応を追加 20181202
            if (Pb.Options.V7OPT0017 && pnlMotiChk.Visible)
                Mode = 1;

            // The zoom window gets the current image, the record list and the selected index, plus
            // the master lists.
            F02_ImageZoom f2 = new F02_ImageZoom(Mode, picMoti.Image, Pb, NyusyoInf,
                                                 dMotimonoLst, _SelectMoti, mKeepSyozaiLst, Pb.mMotiGrpLst, mColorLst, mMotiStatusLst);

            //フォームクローズイベント追加 20181011
            f2._FormClose += new F02_ImageZoom.FormClose(ev_ImgZoomClose);

            // The focus timer stays stopped while the zoom window is open; ev_ImgZoomClose starts
            // it again.
            timReadFocus.Stop();//ズームウィンドウが開いている間はQR取得を止めておく 20181017
            f2.Show();
        }

        private void ev_ImgZoomClose(int chk) {

            // A close result of 1 runs the first check action, and 2 runs the second. With
            // V7OPT0017 on, they go to the B buttons, and any other value runs neither.
            if (chk == 1) {
                
                //V7対応を追加 20181202
                if (Pb.Options.V7OPT0017) {
                    btnMotiChkB_Click(null, EventArgs.Empty);
                } else {
                    //画像ズーム後にチェック処理
                    btnMotiChk_Click(null, EventArgs.Empty);
                }
            }

            if (chk == 2) {

                //V7対応を追加 20181202
                if (Pb.Options.V7OPT0017) {
                    btnMotiChkB2_Click(null, EventArgs.Empty);
                } else {
                    //画像ズーム後にチェック処理
                    btnMotiChk2_Click(null, EventArgs.Empty);
                }
            }
            
            // Restarts the focus timer after any close result, including one that ran no check.
            timReadFocus.Start();//ズームウィンドウが閉じたらQR取得再開 20181017

        }

        /// <summary>
        /// 連続登録
        /// </summary>
        private void chbRenzokupnl_Click(object sender, EventArgs e) {
            // Clicking the surrounding panel flips the continuous-registration check box.
            chbRenzoku.Checked = !chbRenzoku.Checked;
        }

        #endregion クリックイベント

    }
}
