/*
 * Rebuilds the edit form's layout whenever the mode changes. Mode_Change first clears the current
 * item inputs and the picture. It then shows, hides, locks or grays each label, dropdown, dropdown
 * button and action button. Which layout it builds depends on the checked radio button or the Mode
 * field, the SmartMode and QRMode flags, and a set of Pb.Options switches. The three radio-button
 * handlers call it only for the button that becomes checked, so one switch runs one rebuild. Most
 * layouts end by calling Moti_pnlDrawRect, some also call Moti_showUpdate, and a separate handler
 * places and toggles the sort panel beside its checkbox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.FileIO;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {
        /// <summary>
        /// 画面更新処理
        /// </summary>
        private void Mode_Change()
        {
            //物品カテゴリのコンボボックスをリセットする
            ddmMotiCtgr.Text = Pb.STR_NoSelect;
            // _MotiGrpId and _MotiCtgrId are cleared together with the category text, so IDs from
            // an earlier selection do not survive a mode switch. Code that reads them after this
            // call sees empty strings until something assigns them again.
            _MotiGrpId = "";
            _MotiCtgrId = "";

            //物品説明のテキストボックスをリセットする
            txbTokki.Text = "";

            //保管必須のチェックボックスをリセットする
            chbKeep.Checked = false;

            //画像のピクチャーボックスをリセットする
            if (picMoti.Image != null)
            {
                // Dispose frees the bitmap's unmanaged resources now rather than at finalization.
                // Image is then set to null so the box does not keep painting an object that has
                // been disposed. When no image is loaded, the null check skips both steps, so
                // calling this method twice in a row is harmless.
                picMoti.Image.Dispose();
                picMoti.Image = null;
            }

            //画像読み込み時に使用するパス名を空白にする
            tempPath = "";

            //色のコンボボックスをリセットする
            ddmColor.Text = "";
            // Each color dropdown keeps an index field alongside its text. The three color indexes
            // and the pattern, feature and status indexes are all reset to -1 together with empty
            // text, so the text and the index are cleared as a pair.
            ddmColorIdx = -1;

            //色のコンボボックスをリセットする
            ddmColor2.Text = "";
            // The second color dropdown is reset even when V7OPT0014 later hides it, so a hidden
            // dropdown never carries an old value into the new layout.
            ddmColor2Idx = -1;

            //色のコンボボックスをリセットする
            ddmColor3.Text = "";
            // The third color is reset in the same way as the second, whatever the option switches
            // say about its visibility.
            ddmColor3Idx = -1;

            //柄のコンボボックスをリセットする
            ddmGara.Text = "";
            ddmGaraIdx = -1;

            //特徴のコンボボックスをリセットする
            ddmTokutyo.Text = "";
            ddmTokutyoIdx = -1;

            //物品状態のコンボボックスをリセットする
            ddmMotiStatus.Text = "";
            ddmMotiStatusIdx = -1;

            //持ち物分類のコンボボックスをリセットする
            ddmListKubun.Text = "";
            // Unlike the indexes above, this index and ddmKityoFlgIdx are reset to 0, not -1. Code
            // that reads them right after a mode switch therefore sees index 0 while the displayed
            // text is empty.
            ddmListKubunIdx = 0;
            // This is the only BackColor this method restores. Colors set further down, such as
            // the gray used when Mode is 2 or 3, stay in place until some other code changes them.
            ddmListKubun.BackColor = Color.White;

            //器官フラグのコンボボックスをリセットする
            ddmKityoFlg.Text = "";
            // Reset to 0, matching ddmListKubunIdx rather than the -1 used for the color, pattern,
            // feature and status indexes.
            ddmKityoFlgIdx = 0;

            // When this switch is true, the layout is chosen by the item count in dMotimonoLst and
            // by this.Mode. The states of rdbAddMode, rdbEditMode and rdbChkMode are not read at
            // all on this path. When it is false, the checked radio button picks the layout in the
            // else branch far below.
            if (Pb.Options.V7OPT0017== true)
            {
                // These four buttons are hidden first in every case of this branch. Only
                // btnKakoMotiAdd can come back further down, and only when V7OPT0012 is true.
                this.btnPreset.Visible = false;
                this.btnImgLoadFile.Visible = false;
                this.btnImgLoadDir.Visible = false;
                this.btnKakoMotiAdd.Visible = false;
                // btnMotiChkB is shown here, but with an empty list the block below hides it again
                // together with btnMotiChkB2. Both therefore stay visible only when dMotimonoLst
                // holds at least one item.
                this.btnMotiChkB.Visible = true;
                // btnMotiChkB2 follows V7OPT0006. The same switch governs btnMotiChk2 in the
                // radio-button check layouts.
                if (Pb.Options.V7OPT0006 == true)
                {
                    this.btnMotiChkB2.Visible = true;
                }
                else
                {
                    this.btnMotiChkB2.Visible = false;
                }

                // With no items in dMotimonoLst, every input row and both action buttons are
                // hidden. Moti_pnlDrawRect and Moti_showUpdate are not called on this path, only
                // in the else branch.
                if (this.dMotimonoLst.Count == 0)
                {
                    //ラベルを入力不要であることを表示する
                    this.lblMotiName.Visible = false;
                    // The category row is hidden as a whole: label, dropdown and dropdown button
                    // together. The other rows below follow the same pattern.
                    this.ddmMotiCtgr.Visible = false;
                    this.ddmMotiCtgrbtn.Visible = false;

                    this.lblTokki.Visible = false;
                    this.txbTokki.Visible = false;

                    // The keep row also hides ddmKeepSyozai and its button, which the non-empty
                    // layouts further down never set visible.
                    this.lblKeep.Visible = false;
                    this.chbKeeppnl.Visible = false;
                    this.ddmKeepSyozai.Visible = false;
                    this.ddmKeepSyozaibtn.Visible = false;

                    // All three color dropdowns are hidden here, whatever V7OPT0014 says, because
                    // this path does not consult that switch.
                    this.lblColor.Visible = false;
                    this.ddmColor.Visible = false;
                    this.ddmColorbtn.Visible = false;
                    this.ddmColor2.Visible = false;
                    this.ddmColor2btn.Visible = false;
                    this.ddmColor3.Visible = false;
                    this.ddmColor3btn.Visible = false;

                    this.lblGara.Visible = false;
                    this.ddmGara.Visible = false;
                    this.ddmGarabtn.Visible = false;

                    this.lblTokutyo.Visible = false;
                    this.ddmTokutyo.Visible = false;
                    this.ddmTokutyobtn.Visible = false;

                    this.lblMotiStatus.Visible = false;
                    this.ddmMotiStatus.Visible = false;
                    this.ddmMotiStatusbtn.Visible = false;

                    //持ち物分類ボタンを入力不要であることを表示する
                    this.lblListKubun.Visible = false;
                    this.ddmListKubun.Visible = false;
                    this.ddmListKubunbtn.Visible = false;

                    //器官フラグボタンを入力不要であることを表示する
                    this.lblKityoFlg.Visible = false;
                    this.ddmKityoFlg.Visible = false;
                    this.ddmKityoFlgbtn.Visible = false;

                    // Apply, delete and both check buttons are hidden. This overrides the
                    // btnMotiChkB and btnMotiChkB2 values set at the top of this branch.
                    this.btnApply.Visible = false;
                    this.btnDel.Visible = false;
                    this.btnMotiChkB.Visible = false;
                    this.btnMotiChkB2.Visible = false;
                    // btnKakoMotiAdd was hidden at the top of this branch, so with V7OPT0012 false
                    // it stays hidden. This switch is the only way to bring it back when the list
                    // is empty.
                    if (Pb.Options.V7OPT0012 == true)
                    {
                        this.btnKakoMotiAdd.Visible = true;
                    }
                }
                else
                {
                    // btnApply is made visible for every Mode value, but the Mode 2 and 3 branch
                    // hides it again. For a Mode outside 0 to 3 neither branch runs, so btnApply
                    // stays visible and every other control keeps its earlier state. Only the two
                    // drawing calls at the end then run.
                    this.btnApply.Visible = true;
                    // Modes 0 and 1 share one fully editable layout. Every shown dropdown gets its
                    // button, the remark box is writable and the keep checkbox is enabled.
                    if (this.Mode == 0 || this.Mode == 1)
                    {
                        //追加、編集モードの場合
                        this.btnDel.Visible = true;
                        this.btnPreset.Visible = false;
                        this.btnImgLoadFile.Visible = false;
                        this.btnImgLoadDir.Visible = false;
                        // btnCam is hidden here without the Pb.setSys.CameraUse check used in the
                        // radio-button layouts, so it is hidden whatever that setting is.
                        this.btnCam.Visible = false;

                        this.lblRenzoku.Visible = false;
                        this.chbRenzokupnl.Visible = false;
                        // chbRenzoku is forced off as well as hidden, so its value in this layout
                        // does not depend on the layout that came before.
                        this.chbRenzoku.Checked = false;

                        this.btnDel.Visible = true;
                        // The caption is set only in this branch, and nothing in this method sets
                        // it back. btnApply keeps this text after a later switch to another
                        // layout.
                        this.btnApply.Text = "編集保存";
                        this.btnApply.Visible = true;

                        // Neither radio-mode check button is offered here. On this path the check
                        // actions are btnMotiChkB and btnMotiChkB2, set at the top of the branch.
                        this.btnMotiChk.Visible = false;
                        this.btnMotiChk2.Visible = false;

                        this.lblMotiName.Visible = true;
                        this.ddmMotiCtgr.Visible = true;
                        this.ddmMotiCtgrbtn.Visible = true;

                        this.lblTokki.Visible = true;
                        this.txbTokki.Visible = true;
                        // ReadOnly is cleared explicitly because the Mode 2 and 3 branch sets it
                        // to true. Without this line the box would stay locked after a switch from
                        // those modes to Mode 0 or 1.
                        this.txbTokki.ReadOnly = false;

                        this.lblKeep.Visible = true;
                        this.chbKeeppnl.Visible = true;
                        // Enabled is restored for the same reason: the Mode 2 and 3 branch
                        // disables chbKeep, and nothing else in this method turns it back on.
                        this.chbKeep.Enabled = true;

                        this.lblColor.Visible = true;
                        this.ddmColor.Visible = true;
                        this.ddmColorbtn.Visible = true;

                        // V7OPT0014 controls the second and third color dropdowns as a pair. There
                        // is no separate switch for each, and lblColor serves as the label for all
                        // three.
                        if (Pb.Options.V7OPT0014 == true)
                        {
                            this.ddmColor2.Visible = true;
                            this.ddmColor2btn.Visible = true;
                            this.ddmColor3.Visible = true;
                            this.ddmColor3btn.Visible = true;
                        }
                        else
                        {
                            this.ddmColor2.Visible = false;
                            this.ddmColor2btn.Visible = false;
                            this.ddmColor3.Visible = false;
                            this.ddmColor3btn.Visible = false;
                        }

                        // V7OPT0015 and V7OPT0016 each toggle a label, a dropdown and a button as
                        // one unit, so a row is never shown without its label.
                        if (Pb.Options.V7OPT0015 == true)
                        {
                            this.lblGara.Visible = true;
                            this.ddmGara.Visible = true;
                            this.ddmGarabtn.Visible = true;
                        }
                        else
                        {
                            this.lblGara.Visible = false;
                            this.ddmGara.Visible = false;
                            this.ddmGarabtn.Visible = false;
                        }

                        if (Pb.Options.V7OPT0016 == true)
                        {
                            this.lblTokutyo.Visible = true;
                            this.ddmTokutyo.Visible = true;
                            this.ddmTokutyobtn.Visible = true;
                        }
                        else
                        {
                            this.lblTokutyo.Visible = false;
                            this.ddmTokutyo.Visible = false;
                            this.ddmTokutyobtn.Visible = false;
                        }

                        // The first additional-value row is always hidden in Modes 0 to 3. Only
                        // the second row is governed by V5OPT0003.
                        this.lblAddValue.Visible = false;
                        this.ddmAddValue.Visible = false;
                        this.ddmAddValuebtn.Visible = false;

                        // With V5OPT0003 false, the second additional-value row is not touched, so
                        // it keeps whatever visibility it had before this call.
                        if (Pb.Options.V5OPT0003 == true)
                        {
                            this.lblAddValue2.Visible = true;
                            this.ddmAddValue2.Visible = true;
                            this.ddmAddValuebtn2.Visible = true;
                        }

                        if (Pb.Options.V7OPT0007 == true)
                        {
                            this.lblMotiStatus.Visible = true;
                            this.ddmMotiStatus.Visible = true;
                            this.ddmMotiStatusbtn.Visible = true;
                        }
                        else
                        {
                            this.lblMotiStatus.Visible = false;
                            this.ddmMotiStatus.Visible = false;
                            this.ddmMotiStatusbtn.Visible = false;
                        }

                        // V7OPT0008 and V7OPT0010 decide the ListKubun and KityoFlg rows in this
                        // branch. Their indexes were already reset to 0 at the top of the method.
                        if (Pb.Options.V7OPT0008 == true)
                        {
                            this.lblListKubun.Visible = true;
                            this.ddmListKubun.Visible = true;
                            this.ddmListKubunbtn.Visible = true;
                        }
                        else
                        {
                            this.lblListKubun.Visible = false;
                            this.ddmListKubun.Visible = false;
                            this.ddmListKubunbtn.Visible = false;
                        }

                        if (Pb.Options.V7OPT0010 == true)
                        {
                            this.lblKityoFlg.Visible = true;
                            this.ddmKityoFlg.Visible = true;
                            this.ddmKityoFlgbtn.Visible = true;
                        }
                        else
                        {
                            this.lblKityoFlg.Visible = false;
                            this.ddmKityoFlg.Visible = false;
                            this.ddmKityoFlgbtn.Visible = false;
                        }

                        // As in the empty-list case, btnKakoMotiAdd depends on V7OPT0012. With
                        // that switch off it stays hidden from the top of the branch.
                        if (Pb.Options.V7OPT0012 == true)
                        {
                            this.btnKakoMotiAdd.Visible = true;
                        }
                    }
                    else if (this.Mode == 2 || this.Mode == 3)
                    {
                        //画像枠変更モードの場合
                        //画像モードの場合

                        this.btnPreset.Visible = false;
                        // Modes 2 and 3 show the same rows as Modes 0 and 1, but read-only. Each
                        // dropdown stays visible while its button is hidden, the box is grayed,
                        // the remark box is read-only and the keep checkbox is disabled. Neither
                        // apply nor delete is offered.
                        this.btnImgLoadFile.Visible = false;
                        this.btnImgLoadDir.Visible = false;
                        this.btnCam.Visible = false;

                        this.lblRenzoku.Visible = false;
                        this.chbRenzokupnl.Visible = false;
                        this.chbRenzoku.Checked = false;

                        this.btnDel.Visible = false;
                        this.btnApply.Visible = false;

                        this.btnMotiChk.Visible = false;
                        this.btnMotiChk2.Visible = false;

                        // SystemColors.ButtonFace follows the Windows theme, so the grayed inputs
                        // take the system button color rather than a fixed value.
                        Color color_Gray = SystemColors.ButtonFace;

                        this.lblMotiName.Visible = true;
                        // ddmMotiCtgr's Visible is not set in this branch, so the dropdown shows
                        // only if an earlier pass left it visible. The category label is shown
                        // regardless.
                        this.ddmMotiCtgrbtn.Visible = false;
                        this.ddmMotiCtgr.BackColor = color_Gray;

                        this.lblTokki.Visible = true;
                        this.txbTokki.Visible = true;
                        this.txbTokki.ReadOnly = true;
                        // ReadOnly stops edits, and the gray BackColor marks the box as locked.
                        // The 0 and 1 branch clears ReadOnly but does not restore this color.
                        this.txbTokki.BackColor = color_Gray;

                        this.lblKeep.Visible = true;
                        this.chbKeeppnl.Visible = true;
                        this.chbKeep.Enabled = false;
                        // Both the panel behind the checkbox and ddmKeepSyozai are grayed.
                        // ddmKeepSyozai's own visibility and ddmKeepSyozaibtn are left as they
                        // were.
                        this.chbKeeppnl.BackColor = color_Gray;
                        this.ddmKeepSyozai.BackColor = color_Gray;

                        this.lblColor.Visible = true;
                        this.ddmColor.Visible = true;
                        this.ddmColorbtn.Visible = false;
                        this.ddmColor.BackColor = color_Gray;

                        if (Pb.Options.V7OPT0014 == true)
                        {
                            // The extra color dropdowns stay visible but lose their buttons and
                            // turn gray, matching the first color dropdown above.
                            this.ddmColor2.Visible = true;
                            this.ddmColor2btn.Visible = false;
                            this.ddmColor3.Visible = true;
                            this.ddmColor3btn.Visible = false;
                            this.ddmColor2.BackColor = color_Gray;
                            this.ddmColor3.BackColor = color_Gray;
                        }
                        else
                        {
                            this.ddmColor2.Visible = false;
                            this.ddmColor2btn.Visible = false;
                            this.ddmColor3.Visible = false;
                            this.ddmColor3btn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0015 == true)
                        {
                            this.lblGara.Visible = true;
                            this.ddmGara.Visible = true;
                            this.ddmGarabtn.Visible = false;
                            // The pattern and feature dropdowns follow the same rule: visible
                            // without a button and grayed, and only when their switches are true.
                            this.ddmGara.BackColor = color_Gray;
                        }
                        else
                        {
                            this.lblGara.Visible = false;
                            this.ddmGara.Visible = false;
                            this.ddmGarabtn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0016 == true)
                        {
                            this.lblTokutyo.Visible = true;
                            this.ddmTokutyo.Visible = true;
                            this.ddmTokutyobtn.Visible = false;
                            this.ddmTokutyo.BackColor = color_Gray;
                        }
                        else
                        {
                            this.lblTokutyo.Visible = false;
                            this.ddmTokutyo.Visible = false;
                            this.ddmTokutyobtn.Visible = false;
                        }

                        this.lblAddValue.Visible = false;
                        this.ddmAddValue.Visible = false;
                        this.ddmAddValuebtn.Visible = false;

                        if (Pb.Options.V5OPT0003 == true)
                        {
                            // As in Modes 0 and 1, V5OPT0003 shows the second additional-value
                            // row, and this includes ddmAddValuebtn2, even though the other input
                            // buttons in this branch are hidden.
                            this.lblAddValue2.Visible = true;
                            this.ddmAddValue2.Visible = true;
                            this.ddmAddValuebtn2.Visible = true;
                        }

                        if (Pb.Options.V7OPT0007 == true)
                        {
                            this.lblMotiStatus.Visible = true;
                            this.ddmMotiStatus.Visible = true;
                            this.ddmMotiStatusbtn.Visible = false;
                            // The status dropdown is grayed like the others when V7OPT0007 shows
                            // it.
                            this.ddmMotiStatus.BackColor = color_Gray;
                        }
                        else
                        {
                            this.lblMotiStatus.Visible = false;
                            this.ddmMotiStatus.Visible = false;
                            this.ddmMotiStatusbtn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0008 == true)
                        {
                            this.lblListKubun.Visible = true;
                            this.ddmListKubun.Visible = true;
                            // ddmListKubun and ddmKityoFlg are shown without their buttons, but
                            // unlike the other dropdowns in this branch they are not grayed.
                            this.ddmListKubunbtn.Visible = false;
                        }
                        else
                        {
                            this.lblListKubun.Visible = false;
                            this.ddmListKubun.Visible = false;
                            this.ddmListKubunbtn.Visible = false;
                        }

                        if (Pb.Options.V7OPT0010 == true)
                        {
                            this.lblKityoFlg.Visible = true;
                            this.ddmKityoFlg.Visible = true;
                            this.ddmKityoFlgbtn.Visible = false;
                        }
                        else
                        {
                            this.lblKityoFlg.Visible = false;
                            this.ddmKityoFlg.Visible = false;
                            this.ddmKityoFlgbtn.Visible = false;
                        }

                        // In Modes 2 and 3 btnKakoMotiAdd is always hidden, regardless of
                        // V7OPT0012.
                        this.btnKakoMotiAdd.Visible = false;
                    }

                    //持ち物枠を描画する
                    Moti_pnlDrawRect();
                    // Both calls run for every non-empty list after the visibility above is
                    // settled, including a Mode outside 0 to 3. Moti_pnlDrawRect runs first.
                    Moti_showUpdate();
                }
            }
            else  //通常
            {
                // Without V7OPT0017 the checked radio button chooses the layout. If none of the
                // three is checked, no branch runs and only the field resets at the top take
                // effect.
                if (rdbAddMode.Checked == true)
                {
                    // The checked mode's button is highlighted LightSkyBlue and the other two are
                    // set to WhiteSmoke, so the highlight always matches the branch taken.
                    rdbAddMode.BackColor = Color.LightSkyBlue;
                    rdbEditMode.BackColor = Color.WhiteSmoke;
                    rdbChkMode.BackColor = Color.WhiteSmoke;
                    // Within each radio mode, SmartMode and QRMode pick one of three layouts. When
                    // both flags are true no sub-layout matches, and add mode then applies only
                    // the highlight colors.
                    if (Pb.SmartMode == true && Pb.QRMode == false)
                    {
                        //画像モードの場合

                        lblCodeReadSiji.Visible = false;

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        // btnCam and the Renzoku row are touched only when CameraUse is 1. With
                        // any other value they keep their earlier state. chbRenzoku is forced on
                        // here even though its panel is hidden.
                        if (Pb.setSys.CameraUse == 1)
                        {
                            btnCam.Visible = true;
                            lblRenzoku.Visible = false;
                            chbRenzokupnl.Visible = false;
                            chbRenzoku.Checked = true;
                        }

                        // Delete stays available while apply is hidden, so this layout offers no
                        // save button of its own.
                        btnDel.Visible = true;
                        btnApply.Visible = false;

                        btnMotiChk.Visible = false;
                        btnMotiChk2.Visible = false;

                        // In this layout only the color rows are offered for input. The category,
                        // remark and keep rows are hidden.
                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;
                        if (Pb.Options.V7OPT0014 == true)
                        {
                            ddmColor2.Visible = true;
                            ddmColor2btn.Visible = true;
                            ddmColor3.Visible = true;
                            ddmColor3btn.Visible = true;
                        }
                        else
                        {
                            ddmColor2.Visible = false;
                            ddmColor2btn.Visible = false;
                            ddmColor3.Visible = false;
                            ddmColor3btn.Visible = false;
                        }
                        lblGara.Visible = false;
                        ddmGara.Visible = false;
                        ddmGarabtn.Visible = false;

                        lblTokutyo.Visible = false;
                        ddmTokutyo.Visible = false;
                        ddmTokutyobtn.Visible = false;

                        // Status, ListKubun and KityoFlg are hidden here whatever V7OPT0007,
                        // V7OPT0008 and V7OPT0010 say, because this layout does not consult those
                        // switches.
                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物分類ボタンを入力不要であることを表示する
                        lblListKubun.Visible = false;
                        ddmListKubun.Visible = false;
                        ddmListKubunbtn.Visible = false;

                        //器官フラグボタンを入力不要であることを表示する
                        lblKityoFlg.Visible = false;
                        ddmKityoFlg.Visible = false;
                        ddmKityoFlgbtn.Visible = false;

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();

                        // Only the first additional-value row is hidden here, and only when
                        // V5OPT0003 is true. ddmAddValue2 and its label are left as they were.
                        if (Pb.Options.V5OPT0003 == true)
                        {

                            lblAddValue.Visible = false;
                            ddmAddValue.Visible = false;
                            ddmAddValuebtn.Visible = false;
                        }
                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == true)
                    {
                        //QRモードの場合

                        lblCodeReadSiji.Visible = true;
                        // The message label is emptied before it is shown, so earlier text does
                        // not appear in the new layout.
                        lblCodeReadMess.Text = "";
                        lblCodeReadMess.Visible = true;

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        // When CameraUse is 1, the camera button and the Renzoku row are hidden
                        // and chbRenzoku is unchecked. For any other value these controls are left
                        // untouched.
                        if (Pb.setSys.CameraUse == 1)
                        {
                            btnCam.Visible = false;
                            lblRenzoku.Visible = false;
                            chbRenzokupnl.Visible = false;
                            chbRenzoku.Checked = false;
                        }

                        // In the QR add layout only delete remains among the action buttons. No
                        // input row is shown at all.
                        btnDel.Visible = true;
                        btnApply.Visible = false;

                        btnMotiChk.Visible = false;
                        btnMotiChk2.Visible = false;

                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        lblColor.Visible = false;
                        ddmColor.Visible = false;
                        ddmColorbtn.Visible = false;
                        // ddmColor2 and ddmColor3 are hidden, but ddmColor2btn and ddmColor3btn
                        // are not set here and keep their earlier visibility.
                        ddmColor2.Visible = false;
                        ddmColor3.Visible = false;

                        lblGara.Visible = false;
                        ddmGara.Visible = false;
                        ddmGarabtn.Visible = false;

                        lblTokutyo.Visible = false;
                        ddmTokutyo.Visible = false;
                        ddmTokutyobtn.Visible = false;

                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物分類ボタンを入力不要であることを表示する
                        lblListKubun.Visible = false;
                        ddmListKubun.Visible = false;
                        ddmListKubunbtn.Visible = false;

                        //器官フラグボタンを入力不要であることを表示する
                        lblKityoFlg.Visible = false;
                        ddmKityoFlg.Visible = false;
                        ddmKityoFlgbtn.Visible = false;

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();

                        if (Pb.Options.V5OPT0003 == true)
                        {
                            lblAddValue.Visible = false;
                            ddmAddValue.Visible = false;
                            ddmAddValuebtn.Visible = false;
                        }

                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == false)
                    {
                        //画像枠変更モードの場合

                        btnPreset.Visible = true;
                        // btnPreset is shown while both image-load buttons stay hidden.
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;

                        if (Pb.setSys.CameraUse == 1)
                        {
                            // Unlike the other add layouts, this one shows the Renzoku row, so the
                            // user can change chbRenzoku, which starts checked. With CameraUse
                            // other than 1 the row is not touched.
                            btnCam.Visible = true;

                            lblRenzoku.Visible = true;
                            chbRenzokupnl.Visible = true;
                            chbRenzoku.Checked = true;
                        }

                        btnDel.Visible = true;
                        btnApply.Visible = true;
                        btnMotiChk.Visible = false;
                        btnMotiChk2.Visible = false;

                        // The category, remark and keep rows are unlocked, but their Visible
                        // properties are not set in this layout. They appear only if an earlier
                        // pass left them visible, even though ddmMotiCtgrbtn is made visible.
                        ddmMotiCtgrbtn.Visible = true;
                        txbTokki.ReadOnly = false;
                        chbKeep.Enabled = true;

                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;
                        if (Pb.Options.V7OPT0014 == true)
                        {
                            ddmColor2.Visible = true;
                            ddmColor2btn.Visible = true;
                            ddmColor3.Visible = true;
                            ddmColor3btn.Visible = true;
                        }
                        else
                        {
                            ddmColor2.Visible = false;
                            ddmColor2btn.Visible = false;
                            ddmColor3.Visible = false;
                            ddmColor3btn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0015 == true)
                        {
                            lblGara.Visible = true;
                            ddmGara.Visible = true;
                            ddmGarabtn.Visible = true;
                        }
                        else
                        {
                            lblGara.Visible = false;
                            ddmGara.Visible = false;
                            ddmGarabtn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0016 == true)
                        {
                            lblTokutyo.Visible = true;
                            ddmTokutyo.Visible = true;
                            ddmTokutyobtn.Visible = true;
                        }
                        else
                        {
                            lblTokutyo.Visible = false;
                            ddmTokutyo.Visible = false;
                            ddmTokutyobtn.Visible = false;
                        }

                        // Here V5OPT0003 shows the first additional-value row. This is the
                        // opposite of the smart and QR add layouts, where the same switch hides
                        // it.
                        if (Pb.Options.V5OPT0003 == true)
                        {
                            lblAddValue.Visible = true;
                            ddmAddValue.Visible = true;
                            ddmAddValuebtn.Visible = true;
                        }

                        if (Pb.Options.V7OPT0007 == true)
                        {
                            lblMotiStatus.Visible = true;
                            ddmMotiStatus.Visible = true;
                            ddmMotiStatusbtn.Visible = true;
                        }
                        else
                        {
                            lblMotiStatus.Visible = false;
                            ddmMotiStatus.Visible = false;
                            ddmMotiStatusbtn.Visible = false;
                        }

                        //持ち物分類ボタンを入力不要であることを表示する
                        lblListKubun.Visible = false;
                        // The ListKubun row is always hidden in this add layout; V7OPT0008 is not
                        // consulted.
                        ddmListKubun.Visible = false;
                        ddmListKubunbtn.Visible = false;

                        //器官フラグボタンを入力不要であることを表示する
                        if (Pb.Options.V7OPT0010 == true)
                        {
                            // KityoFlg, by contrast, follows V7OPT0010 in this layout, with its
                            // button, so it can be set while adding.
                            lblKityoFlg.Visible = true;
                            ddmKityoFlg.Visible = true;
                            ddmKityoFlgbtn.Visible = true;
                        }
                        else
                        {
                            lblKityoFlg.Visible = false;
                            ddmKityoFlg.Visible = false;
                            ddmKityoFlgbtn.Visible = false;
                        }

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();
                    }
                }
                else if (rdbEditMode.Checked == true)
                {
                    // Edit mode needs at least one item. The null test comes first, and the ||
                    // short-circuit keeps Count from being read on a null list. When the list is
                    // null or empty, rdbAddMode is checked instead. That raises rdbAddMode's
                    // CheckedChanged when the value changes, so rdbAddMode_CheckedChanged calls
                    // Mode_Change again and builds the add layout. The return keeps this outer
                    // call from applying the edit layout on top of it.
                    if (this.dMotimonoLst == null || this.dMotimonoLst.Count == 0)
                    {
                        rdbAddMode.Checked = true;
                        return;
                    }

                    // The highlight is updated only after the guard, so a redirected switch never
                    // shows the edit button as active.
                    rdbAddMode.BackColor = Color.WhiteSmoke;
                    rdbEditMode.BackColor = Color.LightSkyBlue;
                    rdbChkMode.BackColor = Color.WhiteSmoke;
                    // Moti_showUpdate runs here before any visibility change in this branch. On
                    // the V7OPT0017 path and in check mode it runs after Moti_pnlDrawRect instead.
                    Moti_showUpdate();
                    if (Pb.SmartMode == true && Pb.QRMode == false)
                    {
                        //編集モードの場合

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        if (Pb.setSys.CameraUse == 1)
                        {
                            // As in the smart add layout, the camera button shows and chbRenzoku
                            // is forced on, but only when CameraUse is 1.
                            btnCam.Visible = true;
                            lblRenzoku.Visible = false;
                            chbRenzokupnl.Visible = false;
                            chbRenzoku.Checked = true;
                        }

                        btnDel.Visible = true;
                        btnApply.Visible = true;

                        // Only btnMotiChk is hidden. btnMotiChk2 is not set in any edit layout and
                        // keeps its earlier visibility.
                        btnMotiChk.Visible = false;

                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        // The color row is shown, but color dropdowns 2 and 3, pattern, feature,
                        // ListKubun and KityoFlg are not set in this layout. Their visibility
                        // carries over from the previous layout.
                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;

                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();

                        // In the smart edit layout V5OPT0003 only hides the first additional-value
                        // row; nothing here shows it.
                        if (Pb.Options.V5OPT0003 == true)
                        {
                            lblAddValue.Visible = false;
                            ddmAddValue.Visible = false;
                            ddmAddValuebtn.Visible = false;
                        }
                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == true)
                    {
                        //QRモードの場合

                        lblCodeReadSiji.Visible = false;
                        lblCodeReadMess.Text = "";
                        lblCodeReadMess.Visible = false;

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        if (Pb.setSys.CameraUse == 1)
                        {
                            btnCam.Visible = false;
                            lblRenzoku.Visible = false;
                            chbRenzokupnl.Visible = false;
                            // chbRenzoku is set checked here while hidden, unlike the add QR
                            // layout, which unchecks it.
                            chbRenzoku.Checked = true;
                        }

                        btnDel.Visible = true;
                        // Apply is hidden and delete is kept, the same pair of button states as
                        // the QR add layout.
                        btnApply.Visible = false;

                        btnMotiChk.Visible = false;

                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        // Only the first color row is hidden. Color dropdowns 2 and 3 are left as
                        // they were.
                        lblColor.Visible = false;
                        ddmColor.Visible = false;
                        ddmColorbtn.Visible = false;

                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();

                        if (Pb.Options.V5OPT0003 == true)
                        {
                            lblAddValue.Visible = false;
                            ddmAddValue.Visible = false;
                            ddmAddValuebtn.Visible = false;
                        }
                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == false)
                    {
                        //捜索処チェックモードの場合

                        btnPreset.Visible = false;
                        // This is the only place in this method where btnImgLoadFile is made
                        // visible.
                        btnImgLoadFile.Visible = true;
                        btnImgLoadDir.Visible = false;
                        // btnCam is shown when CameraUse is 1 and left unchanged otherwise. The
                        // Renzoku row just below is hidden for every setting.
                        if (Pb.setSys.CameraUse == 1)
                        {
                            btnCam.Visible = true;
                        }

                        lblRenzoku.Visible = false;
                        chbRenzokupnl.Visible = false;

                        btnDel.Visible = true;
                        btnApply.Visible = true;
                        btnMotiChk.Visible = false;

                        // As in the non-smart add layout, the category, remark and keep rows are
                        // unlocked but their Visible properties are not set, so they show only if
                        // an earlier pass left them visible.
                        ddmMotiCtgrbtn.Visible = true;
                        txbTokki.ReadOnly = false;
                        chbKeep.Enabled = true;

                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;
                        // Status follows V7OPT0007 here, while the other optional rows are not
                        // touched by this layout.
                        if (Pb.Options.V7OPT0007 == true)
                        {
                            lblMotiStatus.Visible = true;
                            ddmMotiStatus.Visible = true;
                            ddmMotiStatusbtn.Visible = true;
                        }
                        else
                        {
                            lblMotiStatus.Visible = false;
                            ddmMotiStatus.Visible = false;
                            ddmMotiStatusbtn.Visible = false;
                        }

                        //持ち物枠を描画する
                        Moti_pnlDrawRect();

                        // V5OPT0003 shows the first additional-value row in the matching add
                        // layout, but here the same switch hides it.
                        if (Pb.Options.V5OPT0003 == true)
                        {
                            lblAddValue.Visible = false;
                            ddmAddValue.Visible = false;
                            ddmAddValuebtn.Visible = false;
                        }
                    }
                }
                else if (rdbChkMode.Checked == true)
                {
                    // Check mode uses the same guard as edit mode. A null or empty list redirects
                    // to add mode through rdbAddMode's CheckedChanged handler, and the return
                    // prevents the check layout from being applied afterwards.
                    if (this.dMotimonoLst == null || this.dMotimonoLst.Count == 0)
                    {
                        rdbAddMode.Checked = true;
                        return;
                    }

                    rdbAddMode.BackColor = Color.WhiteSmoke;
                    rdbEditMode.BackColor = Color.WhiteSmoke;
                    rdbChkMode.BackColor = Color.LightSkyBlue;
                    // Unlike edit mode, check mode calls Moti_showUpdate only at the end of the
                    // branch, after Moti_pnlDrawRect.
                    if (Pb.SmartMode == true && Pb.QRMode == false)
                    {
                        //チェックモードの場合

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        // btnCam is hidden here without the CameraUse check, so this layout never
                        // offers the camera, whatever that setting is.
                        btnCam.Visible = false;

                        lblRenzoku.Visible = false;
                        chbRenzokupnl.Visible = false;
                        chbRenzoku.Checked = true;

                        btnDel.Visible = true;
                        btnApply.Visible = true;

                        // btnMotiChk is shown in both check layouts that offer it. In each,
                        // btnMotiChk2 follows V7OPT0006, the same switch that governs btnMotiChkB2
                        // on the V7OPT0017 path.
                        btnMotiChk.Visible = true;
                        if (Pb.Options.V7OPT0006 == true)
                        {
                            this.btnMotiChk2.Visible = true;
                        }
                        else
                        {
                            this.btnMotiChk2.Visible = false;
                        }

                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        // The smart check layout offers only the color rows. Color dropdowns 2 and
                        // 3 follow V7OPT0014 as in the smart add layout.
                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;
                        if (Pb.Options.V7OPT0014 == true)
                        {
                            ddmColor2.Visible = true;
                            ddmColor2btn.Visible = true;
                            ddmColor3.Visible = true;
                            ddmColor3btn.Visible = true;
                        }
                        else
                        {
                            ddmColor2.Visible = false;
                            ddmColor2btn.Visible = false;
                            ddmColor3.Visible = false;
                            ddmColor3btn.Visible = false;
                        }
                        // Pattern, feature, status, ListKubun and KityoFlg are hidden
                        // unconditionally here, whatever their option switches say.
                        lblGara.Visible = false;
                        ddmGara.Visible = false;
                        ddmGarabtn.Visible = false;

                        lblTokutyo.Visible = false;
                        ddmTokutyo.Visible = false;
                        ddmTokutyobtn.Visible = false;

                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物分類ボタンを入力不要であることを表示する
                        lblListKubun.Visible = false;
                        ddmListKubun.Visible = false;
                        ddmListKubunbtn.Visible = false;

                        //器官フラグボタンを入力不要であることを表示する
                        lblKityoFlg.Visible = false;
                        ddmKityoFlg.Visible = false;
                        ddmKityoFlgbtn.Visible = false;
                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == true)
                    {
                        //QRモードの場合

                        lblCodeReadSiji.Visible = true;
                        // The message label is cleared and shown, the same as in the QR add
                        // layout.
                        lblCodeReadMess.Text = "";
                        lblCodeReadMess.Visible = true;

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        if (Pb.setSys.CameraUse == 1)
                        {
                            btnCam.Visible = false;
                            lblRenzoku.Visible = false;
                            chbRenzokupnl.Visible = false;
                            // With CameraUse equal to 1, chbRenzoku is forced on while its row is
                            // hidden. With any other value all three Renzoku and camera controls
                            // keep their earlier state.
                            chbRenzoku.Checked = true;
                        }

                        btnDel.Visible = true;
                        btnApply.Visible = false;

                        // Both check buttons are hidden in the QR check layout, so only delete
                        // remains.
                        btnMotiChk.Visible = false;
                        btnMotiChk2.Visible = false;

                        lblMotiName.Visible = false;
                        ddmMotiCtgr.Visible = false;
                        ddmMotiCtgrbtn.Visible = false;

                        lblTokki.Visible = false;
                        txbTokki.Visible = false;

                        lblKeep.Visible = false;
                        chbKeeppnl.Visible = false;
                        ddmKeepSyozai.Visible = false;
                        ddmKeepSyozaibtn.Visible = false;

                        // The first color row is hidden, but ddmColor2 and ddmColor3 are not set
                        // in the check QR layout, whereas the add QR layout hides them.
                        lblColor.Visible = false;
                        ddmColor.Visible = false;
                        ddmColorbtn.Visible = false;
                        lblMotiStatus.Visible = false;
                        ddmMotiStatus.Visible = false;
                        ddmMotiStatusbtn.Visible = false;

                        //持ち物分類ボタンを入力不要であることを表示する
                        lblListKubun.Visible = false;
                        ddmListKubun.Visible = false;
                        ddmListKubunbtn.Visible = false;

                        //器官フラグボタンを入力不要であることを表示する
                        lblKityoFlg.Visible = false;
                        ddmKityoFlg.Visible = false;
                        ddmKityoFlgbtn.Visible = false;
                    }
                    else if (Pb.SmartMode == false && Pb.QRMode == false)
                    {
                        //捜索処チェックモードの場合

                        btnPreset.Visible = false;
                        btnImgLoadFile.Visible = false;
                        btnImgLoadDir.Visible = false;
                        // btnCam is hidden unconditionally, matching the smart check layout.
                        btnCam.Visible = false;

                        lblRenzoku.Visible = false;
                        chbRenzokupnl.Visible = false;
                        chbRenzoku.Checked = true;

                        btnDel.Visible = true;
                        btnApply.Visible = true;

                        // btnMotiChk is shown, and btnMotiChk2 depends on V7OPT0006, as in the
                        // smart check layout.
                        btnMotiChk.Visible = true;
                        if (Pb.Options.V7OPT0006 == true)
                        {
                            this.btnMotiChk2.Visible = true;
                        }
                        else
                        {
                            this.btnMotiChk2.Visible = false;
                        }

                        // This is the only radio-button layout that sets the category, remark and
                        // keep rows visible. ddmKeepSyozai and its button are still left as they
                        // were. The remark box's ReadOnly and the keep checkbox's Enabled are not
                        // set, so they keep the values from the previous layout.
                        lblMotiName.Visible = true;
                        ddmMotiCtgr.Visible = true;
                        ddmMotiCtgrbtn.Visible = true;

                        lblTokki.Visible = true;
                        txbTokki.Visible = true;

                        lblKeep.Visible = true;
                        chbKeeppnl.Visible = true;

                        lblColor.Visible = true;
                        ddmColor.Visible = true;
                        ddmColorbtn.Visible = true;
                        // Every optional row in this layout follows its own switch: V7OPT0014 for
                        // the extra colors, V7OPT0015, V7OPT0016, V7OPT0007, V7OPT0008 and
                        // V7OPT0010 for the rest. This makes it the most complete of the
                        // radio-button layouts.
                        if (Pb.Options.V7OPT0014 == true)
                        {
                            ddmColor2.Visible = true;
                            ddmColor2btn.Visible = true;
                            ddmColor3.Visible = true;
                            ddmColor3btn.Visible = true;
                        }
                        else
                        {
                            ddmColor2.Visible = false;
                            ddmColor2btn.Visible = false;
                            ddmColor3.Visible = false;
                            ddmColor3btn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0015 == true)
                        {
                            lblGara.Visible = true;
                            ddmGara.Visible = true;
                            ddmGarabtn.Visible = true;
                        }
                        else
                        {
                            lblGara.Visible = false;
                            ddmGara.Visible = false;
                            ddmGarabtn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0016 == true)
                        {
                            lblTokutyo.Visible = true;
                            ddmTokutyo.Visible = true;
                            ddmTokutyobtn.Visible = true;
                        }
                        else
                        {
                            lblTokutyo.Visible = false;
                            ddmTokutyo.Visible = false;
                            ddmTokutyobtn.Visible = false;
                        }
                        if (Pb.Options.V7OPT0007 == true)
                        {
                            lblMotiStatus.Visible = true;
                            ddmMotiStatus.Visible = true;
                            ddmMotiStatusbtn.Visible = true;
                        }
                        else
                        {
                            lblMotiStatus.Visible = false;
                            ddmMotiStatus.Visible = false;
                            ddmMotiStatusbtn.Visible = false;
                        }

                        //持ち物分類ボタン
                        if (Pb.Options.V7OPT0008 == true)
                        {
                            // Unlike the add and edit layouts, this one shows ListKubun when
                            // V7OPT0008 is true, together with its button.
                            lblListKubun.Visible = true;
                            ddmListKubun.Visible = true;
                            ddmListKubunbtn.Visible = true;
                        }
                        else
                        {
                            lblListKubun.Visible = false;
                            ddmListKubun.Visible = false;
                            ddmListKubunbtn.Visible = false;
                        }

                        //器官フラグボタン
                        if (Pb.Options.V7OPT0010 == true)
                        {
                            lblKityoFlg.Visible = true;
                            ddmKityoFlg.Visible = true;
                            ddmKityoFlgbtn.Visible = true;
                        }
                        else
                        {
                            lblKityoFlg.Visible = false;
                            ddmKityoFlg.Visible = false;
                            ddmKityoFlgbtn.Visible = false;
                        }
                    }

                    // This hide runs after whichever check layout was chosen. It also runs when
                    // SmartMode and QRMode are both true and no layout was chosen. In check mode,
                    // then, the first additional-value row is hidden whenever V5OPT0003 is true.
                    if (Pb.Options.V5OPT0003 == true)
                    {
                        lblAddValue.Visible = false;
                        ddmAddValue.Visible = false;
                        ddmAddValuebtn.Visible = false;
                    }

                    //ここでペインを塗りつぶす。
                    Moti_pnlDrawRect();
                    // Drawing and the update run for every check layout, including the case where
                    // no layout matched. Moti_showUpdate comes after Moti_pnlDrawRect here, the
                    // reverse of edit mode, where it runs first.
                    Moti_showUpdate();
                }
            }
        }

        /// <summary>
        /// 追加モードの切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbAddMode_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on a radio button when it loses its check. Testing Checked
            // means only the newly checked button rebuilds the layout, so one switch between modes
            // triggers one Mode_Change rather than two.
            if (this.rdbAddMode.Checked == true)
            {
                Mode_Change();
            }
        }

        /// <summary>
        /// 編集モードの切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbEditMode_CheckedChanged(object sender, EventArgs e)
        {
            // The same guard as for add mode. Mode_Change may immediately move the check back to
            // rdbAddMode when the item list is empty.
            if (this.rdbEditMode.Checked == true)
            {
                Mode_Change();
            }
        }

        /// <summary>
        /// チェック実行モードの切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbChkMode_CheckedChanged(object sender, EventArgs e)
        {
            // The same guard again. An empty or null list makes Mode_Change switch back to add
            // mode rather than build the check layout.
            if (this.rdbChkMode.Checked == true)
            {
                Mode_Change();
            }
        }

        /// <summary>
        /// 分類ボタンチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbSort_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is placed directly to the right of the checkbox, on the same top edge. For
            // example, a checkbox at (10, 40) that is 80 wide puts the panel at (90, 40). Both
            // coordinates are copied as they are, so the panel lines up with the checkbox when the
            // two share a parent.
            this.pnlSort.Location = new Point(chbSort.Location.X + chbSort.Width, chbSort.Location.Y);
            // Visibility is toggled rather than read from chbSort.Checked, so it follows the
            // number of changes. Starting hidden, checking shows the panel and unchecking hides
            // it, but if other code changes pnlSort.Visible the two fall out of step.
            this.pnlSort.Visible = !this.pnlSort.Visible;
            // BringToFront raises the panel above its overlapping siblings in the same parent, so
            // it is drawn over them at its new position.
            this.pnlSort.BringToFront();
        }
    }
}
