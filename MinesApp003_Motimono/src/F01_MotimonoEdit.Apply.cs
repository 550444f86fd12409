/*
 * Saves the item entered on the edit form, either as new records or as changes to the selected
 * one, and then refreshes the item list. btnApply_Click asks for confirmation and then calls
 * AddMotimono or EditMotimono. AddMotimono inserts a batch of records and copies each image and
 * thumbnail into the per-resident folder; only when every step succeeds does it add them to
 * dMotimonoLst and dMotimonoLstOrg, build their tiles, clear the inputs and re-sort. EditMotimono
 * updates one record, can replace its image and writes the new values into both lists. Both
 * methods read the form's dropdown indexes, tempPath and imgPath, and report errors through the
 * shared Pb.Cmn.ErrTxt1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {
        /// <summary>
        /// 編集適用ボタン、押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Add mode: the confirmation shows the chosen category name, and checking chbRenzoku
            // skips it so the user can add items one after another without a prompt.
            if (rdbAddMode.Checked)
            {
                // 連続追加時は、確認しない。
                if (!chbRenzoku.Checked)
                {
                    // 追加適用しますか？
                    DialogResult result = CmnProc.CmnMsgBox.Show(
                        String.Format("[{0}]追加登録しますか？", ddmMotiCtgr.Text),
                        0, "登録確認");

                    if (result == DialogResult.No)
                    {
                        // 持物の登録をキャンセルします。
                        return;
                    }
                }
                // The return value is ignored here, so the list refresh below runs whether the add
                // succeeded or not.
                AddMotimono();
            }
            else
            {
                // In smart mode the edit confirmation leaves out the category name. Otherwise it
                // names it. In both cases answering No returns before any data changes.
                if (Pb.SmartMode)
                {
                    // 編集適用しますか？
                    DialogResult result = CmnProc.CmnMsgBox.Show(
                        String.Format("編集適用しますか？"),
                        0, "登録確認");

                    if (result == DialogResult.No)
                    {
                        // 持物の登録をキャンセルします。
                        return;
                    }
                }
                else
                {
                    // 編集適用しますか？
                    DialogResult result = CmnProc.CmnMsgBox.Show(
                        String.Format("[{0}]編集適用しますか？", ddmMotiCtgr.Text),
                        0, "登録確認");

                    if (result == DialogResult.No)
                    {
                        // 持物の登録をキャンセルします。
                        return;
                    }
                }
                // Like the add branch, the list refresh below runs even when EditMotimono reports
                // failure.
                EditMotimono();
            }
            // 一覧を表示する
            Moti_ValSet();
            // 持物一覧表示更新処理
            Moti_RowValSet();
        }

        /// <summary>
        /// 持物追加処理
        /// </summary>
        /// <param name="syoyu_serial">所有物シリアル</param>
        /// <param name="preset">プリセットからの登録か</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool AddMotimono(string syoyu_serial = "", bool preset = false)
        {
            // dbResult and imgResult build up across the whole batch. Once either becomes false it
            // stays false, and the in-memory lists and tiles are then left untouched.
            bool ret = true;
            bool dbResult = true;
            bool imgResult = true;
            // int.Parse throws if the count dropdown holds no integer. The parsed value sets how
            // many identical records are created in one apply.
            int addValue = int.Parse(ddmAddValue.Text);
            List<d_motimono> addLst = new List<d_motimono>();

            // Each pass builds one record, inserts it into the database and then stores its image.
            // The records are only collected in addLst and become visible after the loop.
            for (int cnt = 0; cnt < addValue; cnt++)
            {
                d_motimono dMotiRec = new d_motimono();
                DateTime now = DateTime.Now;
                dMotiRec.user_id = NyusyoInf.user_id;
                dMotiRec.nyusyo_id = NyusyoInf.nyusyo_id;
                // The item id is the local time to the millisecond, written as 17 digits, plus cnt
                // milliseconds. For example, with a clock reading ending in .123 for passes 0, 1
                // and 2, the last three digits are 123, 124 and 125, which keeps ids in one batch
                // apart.
                dMotiRec.moti_id = now.AddMilliseconds(cnt).ToString("yyyyMMddHHmmssfff");

                // When V7OPT0017 is on and the call does not come from a preset, the record is
                // stored as an unassigned placeholder, with no group, category, colour or other
                // attributes. Only the list kubun and syoyu_serial are taken from the input.
                if (Pb.Options.V7OPT0017 && !preset)
                {
                    // 未選択の状態で登録する
                    dMotiRec.moti_grp_id = "";
                    dMotiRec.moti_ctgr_id = "";
                    dMotiRec.moti_no = 0;
                    dMotiRec.moti_name = "未選択";
                    // The image path is fixed by the ids alone: the Motimono XML folder, then a
                    // user_nyusyo subfolder, then the item id with .jpg. The copy step further
                    // down writes to this same path.
                    dMotiRec.image = Pb.XmlDir_Motimono + "\\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id + "\\" + dMotiRec.moti_id + ".jpg";
                    dMotiRec.tokki = "";
                    dMotiRec.keep_flg = "×";
                    dMotiRec.keep_syozai_id = "";
                    dMotiRec.kityo_flg = "";
                    dMotiRec.chk_flg = "";
                    dMotiRec.chk_flg2 = "";
                    dMotiRec.syoyu_serial = syoyu_serial;
                    dMotiRec.color_id = "";
                    dMotiRec.color_id2 = "";
                    dMotiRec.color_id3 = "";
                    dMotiRec.moti_status = "";
                    dMotiRec.moti_list_kubun_id = "";
                    // The kubun dropdown reserves index 0 for "none", so index n maps to element
                    // n-1 of Pb.mMotiListKubunLst. For example, index 3 gives element 2.
                    if (ddmMotiListKubunIdx > 0)
                    {
                        dMotiRec.moti_list_kubun_id = Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].moti_list_kubun_id;
                    }
                    dMotiRec.gara_id = "";
                    dMotiRec.tokutyo_id = "";
                }
                else
                {
                    // 画面の入力内容で登録する
                    dMotiRec.moti_grp_id = _MotiGrpId;
                    dMotiRec.moti_ctgr_id = _MotiCtgrId;
                    dMotiRec.moti_no = 0;
                    dMotiRec.moti_name = ddmMotiCtgr.Text;
                    dMotiRec.image = Pb.XmlDir_Motimono + "\\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id + "\\" + dMotiRec.moti_id + ".jpg";
                    dMotiRec.tokki = txbTokki.Text;
                    dMotiRec.keep_flg = chbKeep.Checked ? "○" : "×";
                    dMotiRec.keep_syozai_id = "";
                    // A keep location is stored only while the keep box is checked and a location
                    // is selected. Otherwise the field stays empty.
                    if (chbKeep.Checked && ddmKeepSyozaiIdx > -1)
                    {
                        dMotiRec.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
                    }
                    dMotiRec.kityo_flg = "";
                    // kityo_flg holds the selected dropdown index as text, for example "2" for
                    // index 2, and overwrites the empty value set just before.
                    dMotiRec.kityo_flg = ddmKityoFlgIdx.ToString();
                    dMotiRec.chk_flg = "";
                    dMotiRec.chk_flg2 = "";
                    dMotiRec.syoyu_serial = syoyu_serial;

                    // 色
                    dMotiRec.color_id = "";
                    // Each attribute is taken only if its dropdown has both a valid index and
                    // visible text. The second and third colours also need V7OPT0014.
                    if (ddmColorIdx > -1 && ddmColor.Text != "")
                    {
                        dMotiRec.color_id = mColorLst[ddmColorIdx].color_id;
                    }
                    dMotiRec.color_id2 = "";
                    if (Pb.Options.V7OPT0014 && ddmColor2Idx > -1 && ddmColor2.Text != "")
                    {
                        dMotiRec.color_id2 = mColorLst[ddmColor2Idx].color_id;
                    }
                    dMotiRec.color_id3 = "";
                    if (Pb.Options.V7OPT0014 && ddmColor3Idx > -1 && ddmColor3.Text != "")
                    {
                        dMotiRec.color_id3 = mColorLst[ddmColor3Idx].color_id;
                    }
                    // Compaction moves the chosen colours forward with no gaps. Example: blank, A,
                    // B becomes A, blank, B after the first step; the second step is skipped
                    // because the first slot is filled; the third step gives A, B, blank.
                    if (Pb.Options.V7OPT0014)
                    {
                        // 未指定の色を前に詰める
                        if (dMotiRec.color_id == "" && dMotiRec.color_id2 != "")
                        {
                            dMotiRec.color_id = dMotiRec.color_id2;
                            dMotiRec.color_id2 = "";
                        }
                        if (dMotiRec.color_id == "" && dMotiRec.color_id3 != "")
                        {
                            dMotiRec.color_id = dMotiRec.color_id3;
                            dMotiRec.color_id3 = "";
                        }
                        if (dMotiRec.color_id2 == "" && dMotiRec.color_id3 != "")
                        {
                            dMotiRec.color_id2 = dMotiRec.color_id3;
                            dMotiRec.color_id3 = "";
                        }
                    }

                    // 持物状態
                    dMotiRec.moti_status = "";
                    if (ddmMotiStatusIdx > -1 && ddmMotiStatus.Text != "")
                    {
                        dMotiRec.moti_status = mMotiStatusLst[ddmMotiStatusIdx].moti_status_id;
                    }
                    // 持物リスト区分
                    dMotiRec.moti_list_kubun_id = "";
                    if (ddmMotiListKubunIdx > 0)
                    {
                        dMotiRec.moti_list_kubun_id = Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].moti_list_kubun_id;
                    }
                    // ガラ
                    dMotiRec.gara_id = "";
                    if (Pb.Options.V7OPT0015 && ddmGaraIdx > -1 && ddmGara.Text != "")
                    {
                        dMotiRec.gara_id = mGaraLst[ddmGaraIdx].gara_id;
                    }
                    // 特徴
                    dMotiRec.tokutyo_id = "";
                    if (Pb.Options.V7OPT0016 && ddmTokutyoIdx > -1 && ddmTokutyo.Text != "")
                    {
                        dMotiRec.tokutyo_id = mTokutyoLst[ddmTokutyoIdx].tokutyo_id;
                    }
                }

                // Creation and update timestamps share the same clock reading taken at the start
                // of this pass. The update staff, program and terminal fields stay empty on
                // insert.
                dMotiRec.add_dt = now.ToString();
                dMotiRec.add_staff = lblStaff.Text;
                dMotiRec.add_pgm = "Moti_Edit";
                dMotiRec.add_terminal = Pb.setSys.TabletId;
                dMotiRec.upd_dt = now.ToString();
                dMotiRec.upd_staff = "";
                dMotiRec.upd_pgm = "";
                dMotiRec.upd_terminal = "";
                dMotiRec.proc_flg = "";
                dMotiRec.data_flg = "";
                addLst.Add(dMotiRec);

                // DB登録
                Pb.Ins_d_motimono(dMotiRec, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MotiEdit_Add_Apply_DBINS";
                    Pb.Error_Entry("", "持物登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                    CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                    dbResult = false;
                }

                // A failed insert skips the image steps for this record. Because dbResult is never
                // reset, every later record in the batch skips them as well, although their
                // inserts are still attempted.
                if (!dbResult)
                {
                    continue;
                }

                // 画像未指定時は、カテゴリの画像（無ければ不明画像）を使う
                if (rdbAddMode.Checked && tempPath == "" || Pb.Options.V7OPT0017 && tempPath == "")
                {
                    for (int ctgrIdx = 0; ctgrIdx < Pb.mMotiCtgrLst.Count; ctgrIdx++)
                    {
                        // Matching uses the form's group and category ids, not the record's, which
                        // are blank under V7OPT0017. The loop has no break, so the last matching
                        // category's image wins.
                        if (Pb.mMotiCtgrLst[ctgrIdx].moti_grp_id == _MotiGrpId && Pb.mMotiCtgrLst[ctgrIdx].moti_ctgr_id == _MotiCtgrId)
                        {
                            Pb.Cmn.File.FileCopy(Pb.mMotiCtgrLst[ctgrIdx].image, imgPath, out Pb.Cmn.ErrTxt1, 5, 0);
                            tempPath = imgPath;
                        }
                    }
                    // An empty tempPath here means no category matched, so the generic
                    // unknown-item picture is used instead.
                    if (tempPath == "")
                    {
                        Pb.Cmn.File.FileCopy(Pb.bmpUnkMonoPath, imgPath, out Pb.Cmn.ErrTxt1, 5, 0);
                        tempPath = imgPath;
                    }
                }

                // In edit mode with no new photo there is nothing to copy, and the image step
                // counts as successful.
                if (rdbEditMode.Checked && tempPath == "")
                {
                    imgResult = true;
                }
                else
                {
                    // オフライン運用中はタブレットの写し（C:\ + image。F06 が置き、F07 がサーバへ送る）に保存
                    string loDir = System.IO.File.Exists(Pb.OffLineFile) ? "C:\\" : "";
                    // The offline prefix must also apply to the existence check, so in offline
                    // mode the folder tested is the C:\ copy of the Motimono folder.
                    string savePath = loDir + Pb.XmlDir_Motimono;
                    if (System.IO.Directory.Exists(savePath))
                    {
                        string saveDir = savePath + "\\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id;
                        // The per-resident subfolder is created on first use. The parent folder
                        // itself is never created here; if it is missing, the else branch at the
                        // end reports failure.
                        if (!System.IO.Directory.Exists(saveDir))
                        {
                            System.IO.Directory.CreateDirectory(saveDir);
                        }
                        // savePath now points at the record's own image file, which sits inside
                        // saveDir because dMotiRec.image was built from the same user and resident
                        // ids.
                        savePath = loDir + dMotiRec.image;

                        // 画像の転送
                        Pb.Cmn.File.FileCopy(tempPath, savePath, out Pb.Cmn.ErrTxt1, 5, 0);
                        if (Pb.Cmn.ErrTxt1 != "")
                        {
                            imgResult = false;
                            Pb._method = "Motimono_Add_Apply_IMGCPY";
                            Pb.Error_Entry("", "持物登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                            CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2, "");
                        }

                        if (imgResult)
                        {
                            // サムネイルの作成
                            string tmbPath = Pb.Cmn.File.GetNoExtension_FromFile(savePath, out Pb.Cmn.ErrTxt1) + "_tmb.jpg";
                            Pb.BmpCaptureLoad(tempPath);
                            // A null shared capture bitmap marks the image step as failed. The
                            // thumbnail attempt below still runs, and any exception it throws is
                            // caught there.
                            if (Pb.bmpCapture == null)
                            {
                                imgResult = false;
                                Pb._method = "Motimono_Add_Apply_TMBCREATE";
                                Pb.Error_Entry("", "持物登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                                CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2, "");
                            }
                            try
                            {
                                // The thumbnail is always scaled to exactly 128×96 pixels,
                                // whatever the source's aspect ratio.
                                Bitmap tmb = new Bitmap(Pb.bmpCapture, 128, 96);
                                tmb.Save(tmbPath.Replace('\\', '/'));     // GDI+ (Mono) は \ を区切りと見ない
                                tmb.Dispose();
                            }
                            catch (Exception)
                            {
                                imgResult = false;
                                Pb._method = "Motimono_Add_Apply_TMBSAVE";
                                Pb.Error_Entry("", "持物登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                                CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2, "");
                            }
                        }
                    }
                    else
                    {
                        imgResult = false;
                        Pb._method = "Motimono_Add_Apply_IMGDIRNON";
                        Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", savePath));
                        CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n持物画像保存先フォルダが見つかりませんでした。", 2, "");
                    }
                }
            }

            // Only a fully successful batch reaches the in-memory lists. The same record object is
            // added to both lists, so they share it. On failure, rows already inserted stay in the
            // database, and the inputs and tiles are left as they were.
            if (dbResult && imgResult)
            {
                for (int idx = 0; idx < addLst.Count; idx++)
                {
                    dMotimonoLst.Add(addLst[idx]);
                    dMotimonoLstOrg.Add(addLst[idx]);
                }
            }
            else
            {
                ret = false;
                return ret;
            }

            // 登録完了の効果音を鳴らす
            if (Pb.setSys.AddOkSE != "" && System.IO.File.Exists(Pb.setSys.AddOkSE))
            {
                // Assigning the file path to WMP1.URL is how the completion sound is started. It
                // is skipped when no sound is configured or the file does not exist.
                WMP1.URL = Pb.setSys.AddOkSE;
            }

            // 入力内容をクリアする
            if (picMoti.Image != null)
            {
                picMoti.Image.Dispose();
                picMoti.Image = null;
            }
            // Clearing tempPath matters: on the next add with no new photo, the category or
            // unknown picture is copied again instead of reusing this one.
            tempPath = "";
            txbTokki.Text = "";
            chbKeep.Checked = false;
            ddmColorIdx = -1;
            ddmColor.Text = "";
            ddmColor2Idx = -1;
            ddmColor2.Text = "";
            ddmColor3Idx = -1;
            ddmColor3.Text = "";
            ddmGaraIdx = -1;
            ddmGara.Text = "";
            ddmTokutyoIdx = -1;
            ddmTokutyo.Text = "";
            ddmMotiStatusIdx = -1;
            ddmMotiStatus.Text = "";
            ddmKityoFlg.Text = "";
            // The kityo index goes back to 0, not -1, because kityo_flg stores the index itself
            // and 0 is its default.
            ddmKityoFlgIdx = 0;

            // Rebuilds the per-category numbering first, because Get_dMotiCtgrNo below reads it to
            // label the new tiles.
            Create_dMotiCtgrNoLst();

            // 追加した持物の表示コントロールを生成する
            for (int idx = 0; idx < addLst.Count; idx++)
            {
                // The records are already appended, so for three items added to a list that now
                // holds 10, the names use 9, 10 and 11.
                int no = dMotimonoLst.Count - 1 + idx;
                // The tile size divides the parent panel into a grid of _MotiShowWidth by
                // _MotiShowHeight cells. For example, an 800×600 panel with a 4×3 grid gives
                // (800-20)/4-1 = 194 wide and (600-12)/3-1 = 195 high.
                int width = (pnlMotiParent.Width - 4 * (_MotiShowWidth + 1)) / _MotiShowWidth - 1;
                int height = (pnlMotiParent.Height - 4 * _MotiShowHeight) / _MotiShowHeight - 1;

                Motimono moti = new Motimono();
                moti.user_id = addLst[idx].user_id;
                moti.nyusyo_id = addLst[idx].nyusyo_id;
                moti.moti_id = addLst[idx].moti_id;
                moti.moti_grp_id = addLst[idx].moti_grp_id;
                moti.moti_grp_no = "";
                // Only the first group with a matching id is used. += on an empty string simply
                // sets the number text, and it stays empty if no group matches.
                for (int grpIdx = 0; grpIdx < Pb.mMotiGrpLst.Count; grpIdx++)
                {
                    if (Pb.mMotiGrpLst[grpIdx].moti_grp_id == moti.moti_grp_id)
                    {
                        moti.moti_grp_no += Pb.mMotiGrpLst[grpIdx].moti_grp_no.ToString();
                        break;
                    }
                }
                moti.moti_ctgr_id = addLst[idx].moti_ctgr_id;
                moti.moti_ctgr_no = "";
                for (int ctgrIdx = 0; ctgrIdx < Pb.mMotiCtgrLst.Count; ctgrIdx++)
                {
                    if (Pb.mMotiCtgrLst[ctgrIdx].moti_ctgr_id == moti.moti_ctgr_id)
                    {
                        moti.moti_ctgr_no += Pb.mMotiCtgrLst[ctgrIdx].moti_ctgr_no.ToString();
                        break;
                    }
                }
                moti.moti_list_kubun_id = addLst[idx].moti_list_kubun_id;

                moti.pnl = new Panel();
                moti.kopnl = new Panel();
                moti.name = new Label();
                moti.no = new Label();
                moti.tokki = new Label();
                moti.pic = new PictureBox();
                moti.pnl.Name = "pnl" + no.ToString();
                moti.kopnl.Name = "kopnl" + no.ToString();
                moti.name.Name = "name" + no.ToString();
                moti.no.Name = "no" + no.ToString();
                moti.tokki.Name = "tokki" + no.ToString();
                moti.pic.Name = "pic" + no.ToString();
                moti.pnl.Parent = pnlMoti;
                moti.kopnl.Parent = moti.pnl;
                moti.name.Parent = moti.kopnl;
                moti.no.Parent = moti.kopnl;
                moti.tokki.Parent = moti.kopnl;
                moti.pic.Parent = moti.kopnl;
                moti.pnl.Width = width;
                moti.pnl.Height = height;
                // The inner panel sits 2 px inside the outer one, leaving a visible border around
                // it.
                moti.kopnl.Location = new Point(2, 2);
                moti.kopnl.Width = width - 4;
                moti.kopnl.Height = height - 4;
                moti.kopnl.BackColor = Color.GhostWhite;
                moti.name.Width = width - 2;
                moti.name.Height = 16;
                moti.name.Location = new Point(1, 1);
                moti.no.AutoSize = true;
                // The number label is placed 60 px from the tile's right edge, and BringToFront
                // keeps it above the name label it overlaps.
                moti.no.Location = new Point(moti.pnl.Width - 60, 1);
                moti.no.BringToFront();
                moti.tokki.Width = width - 2;
                moti.tokki.Height = 16;
                moti.tokki.Location = new Point(1, moti.pnl.Height - moti.tokki.Height - 4);
                moti.pic.SizeMode = PictureBoxSizeMode.Zoom;
                moti.pic.Location = new Point(2, moti.name.Location.Y + moti.name.Height + 2);
                moti.pic.Width = moti.pnl.Width - 6;
                // The picture fills the space between the name and tokki labels. With a tile 195
                // high this is 195-(1+16+16+6) = 156 px.
                moti.pic.Height = moti.pnl.Height - (moti.name.Location.Y + moti.name.Height + moti.tokki.Height + 6);
                moti.name.Font = new Font("", 11f, FontStyle.Bold);
                moti.no.Font = new Font("", 11f, FontStyle.Bold);
                moti.tokki.Font = new Font("", 11f, FontStyle.Bold);
                moti.pic.BorderStyle = BorderStyle.FixedSingle;
                moti.name.Text = "";
                moti.no.Text = "";
                moti.tokki.Text = "";
                moti.pic.Image = null;

                // イベントの登録
                moti.pic.Click += new EventHandler(moti_Click);
                moti.pnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                moti.pnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                moti.pnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
                moti.kopnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                moti.kopnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                moti.kopnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
                moti.name.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                moti.name.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                moti.name.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                moti.no.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                moti.no.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                moti.no.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                moti.tokki.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                moti.tokki.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                moti.tokki.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                moti.pic.MouseDown += new MouseEventHandler(motiPnlPic_MouseDown);
                moti.pic.MouseMove += new MouseEventHandler(motiPnlPic_MouseMove);
                moti.pic.MouseUp += new MouseEventHandler(motiPnlPic_MouseUp);

                // Smart mode hides both text labels and stretches the picture over nearly the
                // whole tile.
                if (Pb.SmartMode)
                {
                    // 画像のみ表示する
                    moti.name.Visible = false;
                    moti.tokki.Visible = false;
                    moti.pic.Location = new Point(2, 6);
                    moti.pic.Width = moti.pnl.Width - 6;
                    moti.pic.Height = moti.pnl.Height - 6;
                }

                // The name label shows the item name followed by its number within its category,
                // taken from the list rebuilt above.
                moti.name.Text = addLst[idx].moti_name + " " + Get_dMotiCtgrNo(addLst[idx].moti_id);
                moti.no.Text = Get_dMotiCtgrNo(addLst[idx].moti_id);
                moti.no.Visible = false;
                moti.tokki.Text = addLst[idx].tokki;

                // The loaded bitmap is cloned before Dispose_Image is called, so the tile keeps
                // its own copy of the image.
                Pb.Load_Image(addLst[idx].image, -1, 128, 96);
                pnlUnDrawColor(moti.kopnl);
                moti.pic.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();

                _MotiShowLst.Add(moti);
            }

            // Order matters: the tiles are reset first, then each new tile gets its memo and
            // thumbnail, then the list is sorted. After that the scrollbar is sized and the view
            // scrolls to the last added item.
            Motimono_ReSet();
            for (int idx = 0; idx < addLst.Count; idx++)
            {
                MotiShowLst_Update_memo(addLst[idx].moti_id);
                MotiShowLst_Update_tmb(addLst[idx].moti_id);
            }
            Sort_Execute(0);
            ScrlbarSet();
            // addLst is read at its last index, which assumes the batch produced at least one
            // record.
            pnlMoti_AutoScroll(addLst[addLst.Count - 1].moti_id);
            pnlMoti_LocationChanged(null, EventArgs.Empty);

            // Under V7OPT0017, adding the very first item of the list also switches the form's
            // mode.
            if (Pb.Options.V7OPT0017 && dMotimonoLst.Count == 1)
            {
                Mode_Change();
            }
            return ret;
        }

        /// <summary>
        /// 持物編集処理
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        private bool EditMotimono()
        {
            // Unlike AddMotimono, this builds a single record, and a database failure ends the
            // method at once with nothing else changed.
            bool ret = true;
            d_motimono dMotiRec = new d_motimono();
            bool dbResult = true;
            bool imgResult = true;
            DateTime now = DateTime.Now;

            dMotiRec.user_id = NyusyoInf.user_id;
            dMotiRec.nyusyo_id = NyusyoInf.nyusyo_id;
            // Editing always targets the item in _MotiId; the list kubun is carried over from the
            // item's current record.
            dMotiRec.moti_id = _MotiId;
            dMotiRec.moti_list_kubun_id = "";
            for (int idx = 0; idx < dMotimonoLst.Count; idx++)
            {
                if (dMotimonoLst[idx].moti_id == _MotiId)
                {
                    dMotiRec.moti_list_kubun_id = dMotimonoLst[idx].moti_list_kubun_id;
                    break;
                }
            }
            dMotiRec.moti_grp_id = _MotiGrpId;
            dMotiRec.moti_ctgr_id = _MotiCtgrId;
            dMotiRec.moti_no = 0;
            dMotiRec.moti_name = ddmMotiCtgr.Text;
            // The image path is rebuilt from the ids with the same pattern used on add, so an
            // edited item keeps writing to its original file.
            dMotiRec.image = Pb.XmlDir_Motimono + "\\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id + "\\" + dMotiRec.moti_id + ".jpg";
            dMotiRec.tokki = txbTokki.Text;
            dMotiRec.keep_flg = chbKeep.Checked ? "○" : "×";
            dMotiRec.keep_syozai_id = "";
            if (chbKeep.Checked && ddmKeepSyozaiIdx > -1)
            {
                dMotiRec.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
            }
            dMotiRec.kityo_flg = "";
            dMotiRec.kityo_flg = ddmKityoFlgIdx.ToString();

            // 色
            dMotiRec.color_id = "";
            // Attribute selection and colour compaction follow the same rules as on add: a valid
            // index and non-empty text are required, and the extra colours depend on V7OPT0014.
            if (ddmColorIdx > -1 && ddmColor.Text != "")
            {
                dMotiRec.color_id = mColorLst[ddmColorIdx].color_id;
            }
            dMotiRec.color_id2 = "";
            if (Pb.Options.V7OPT0014 && ddmColor2Idx > -1 && ddmColor2.Text != "")
            {
                dMotiRec.color_id2 = mColorLst[ddmColor2Idx].color_id;
            }
            dMotiRec.color_id3 = "";
            if (Pb.Options.V7OPT0014 && ddmColor3Idx > -1 && ddmColor3.Text != "")
            {
                dMotiRec.color_id3 = mColorLst[ddmColor3Idx].color_id;
            }
            if (Pb.Options.V7OPT0014)
            {
                // 未指定の色を前に詰める
                if (dMotiRec.color_id == "" && dMotiRec.color_id2 != "")
                {
                    dMotiRec.color_id = dMotiRec.color_id2;
                    dMotiRec.color_id2 = "";
                }
                if (dMotiRec.color_id == "" && dMotiRec.color_id3 != "")
                {
                    dMotiRec.color_id = dMotiRec.color_id3;
                    dMotiRec.color_id3 = "";
                }
                if (dMotiRec.color_id2 == "" && dMotiRec.color_id3 != "")
                {
                    dMotiRec.color_id2 = dMotiRec.color_id3;
                    dMotiRec.color_id3 = "";
                }
            }

            // 持物状態
            dMotiRec.moti_status = "";
            if (ddmMotiStatusIdx > -1 && ddmMotiStatus.Text != "")
            {
                dMotiRec.moti_status = mMotiStatusLst[ddmMotiStatusIdx].moti_status_id;
            }
            // ガラ
            dMotiRec.gara_id = "";
            if (Pb.Options.V7OPT0015 && ddmGaraIdx > -1 && ddmGara.Text != "")
            {
                dMotiRec.gara_id = mGaraLst[ddmGaraIdx].gara_id;
            }
            // 特徴
            dMotiRec.tokutyo_id = "";
            if (Pb.Options.V7OPT0016 && ddmTokutyoIdx > -1 && ddmTokutyo.Text != "")
            {
                dMotiRec.tokutyo_id = mTokutyoLst[ddmTokutyoIdx].tokutyo_id;
            }

            // Only the update audit fields are filled in, using the current staff, this program's
            // name and this tablet's id.
            dMotiRec.upd_dt = now.ToString();
            dMotiRec.upd_staff = lblStaff.Text;
            dMotiRec.upd_pgm = "Moti_Edit";
            dMotiRec.upd_terminal = Pb.setSys.TabletId;
            dMotiRec.proc_flg = "";
            dMotiRec.data_flg = "";

            // DB更新
            Pb.Upd_d_motimono(dMotiRec, out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_Edit_Apply_UPD";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                // Returning here leaves the image files and both in-memory lists unchanged.
                return false;
            }

            // dbResult is never set to false in this method, because a database failure has
            // already returned, so this block always runs.
            if (dbResult)
            {
                if (rdbAddMode.Checked && tempPath == "")
                {
                    Pb.Cmn.File.FileCopy(Pb.bmpUnknownPath, imgPath, out Pb.Cmn.ErrTxt1, 5, 0);
                    tempPath = imgPath;
                }

                // With no new photo in edit mode, check mode or under V7OPT0017, the existing
                // image file is kept and the step counts as successful.
                if (rdbEditMode.Checked && tempPath == "" || rdbChkMode.Checked && tempPath == "" || Pb.Options.V7OPT0017 && tempPath == "")
                {
                    imgResult = true;
                }
                else
                {
                    // オフライン運用中はタブレットの写し（C:\ + image。F06 が置き、F07 がサーバへ送る）に保存
                    string loDir = System.IO.File.Exists(Pb.OffLineFile) ? "C:\\" : "";
                    string savePath = loDir + Pb.XmlDir_Motimono;
                    if (System.IO.Directory.Exists(savePath))
                    {
                        string saveDir = savePath + "\\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id;
                        if (!System.IO.Directory.Exists(saveDir))
                        {
                            System.IO.Directory.CreateDirectory(saveDir);
                        }
                        // As on add, the offline prefix is put in front of the record's image
                        // path, so the new photo replaces the old file in the same place.
                        savePath = loDir + dMotiRec.image;

                        // 画像の転送
                        Pb.Cmn.File.FileCopy(tempPath, savePath, out Pb.Cmn.ErrTxt1, 5, 0);
                        if (Pb.Cmn.ErrTxt1 != "")
                        {
                            imgResult = false;
                            Pb._method = "Motimono_Edit_Apply_IMGCPY";
                            Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                            CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2, "");
                        }
                        else
                        {
                            // サムネイル（一覧のタイルが先に読む）も追加時と同じく作り直す
                            try
                            {
                                Pb.BmpCaptureLoad(tempPath);
                                // If the shared capture bitmap could not be loaded, creating the
                                // thumbnail throws, and the catch below records the failure.
                                Bitmap tmb = new Bitmap(Pb.bmpCapture, 128, 96);
                                tmb.Save((Pb.Cmn.File.GetNoExtension_FromFile(savePath, out Pb.Cmn.ErrTxt1) + "_tmb.jpg").Replace('\\', '/'));
                                tmb.Dispose();
                            }
                            catch (Exception)
                            {
                                imgResult = false;
                                Pb._method = "Motimono_Edit_Apply_TMBSAVE";
                                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                                CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2, "");
                            }
                        }
                    }
                    else
                    {
                        imgResult = false;
                        Pb._method = "Motimono_Edit_Apply_IMGDIRNON";
                        Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", savePath));
                        CmnProc.CmnMsgBox.Show("持物の登録に失敗しました。\r\n持物画像保存先フォルダが見つかりませんでした。", 2, "");
                    }
                }
            }

            // After a failed image step the lists below are still updated: the database already
            // holds the edited values.
            if (!dbResult || !imgResult)
            {
                // A false result here only tells the caller that the image step failed. The steps
                // that follow still run.
                ret = false;
            }

            // 持物リストへ反映
            for (int idx = 0; idx < dMotimonoLst.Count; idx++)
            {
                if (dMotimonoLst[idx].moti_id == dMotiRec.moti_id)
                {
                    dMotimonoLst[idx].moti_grp_id = dMotiRec.moti_grp_id;
                    dMotimonoLst[idx].moti_ctgr_id = dMotiRec.moti_ctgr_id;
                    dMotimonoLst[idx].moti_no = dMotiRec.moti_no;
                    dMotimonoLst[idx].moti_name = dMotiRec.moti_name;
                    dMotimonoLst[idx].image = dMotiRec.image;
                    dMotimonoLst[idx].tokki = dMotiRec.tokki;
                    dMotimonoLst[idx].keep_flg = dMotiRec.keep_flg;
                    dMotimonoLst[idx].keep_syozai_id = dMotiRec.keep_syozai_id;
                    dMotimonoLst[idx].kityo_flg = dMotiRec.kityo_flg;
                    dMotimonoLst[idx].color_id = dMotiRec.color_id;
                    dMotimonoLst[idx].color_id2 = dMotiRec.color_id2;
                    dMotimonoLst[idx].color_id3 = dMotiRec.color_id3;
                    dMotimonoLst[idx].gara_id = dMotiRec.gara_id;
                    dMotimonoLst[idx].tokutyo_id = dMotiRec.tokutyo_id;
                    dMotimonoLst[idx].moti_status = dMotiRec.moti_status;
                    dMotimonoLst[idx].moti_list_kubun_id = dMotiRec.moti_list_kubun_id;
                    dMotimonoLst[idx].upd_dt = dMotiRec.upd_dt;
                    dMotimonoLst[idx].upd_pgm = dMotiRec.upd_pgm;
                    dMotimonoLst[idx].upd_staff = dMotiRec.upd_staff;
                    dMotimonoLst[idx].upd_terminal = dMotiRec.upd_terminal;
                    dMotimonoLst[idx].data_flg = dMotiRec.data_flg;
                    dMotimonoLst[idx].proc_flg = dMotiRec.proc_flg;
                    break;
                }
            }
            // 持物リスト（元ネタ）へ反映
            for (int idx = 0; idx < dMotimonoLstOrg.Count; idx++)
            {
                if (dMotimonoLstOrg[idx].moti_id == dMotiRec.moti_id)
                {
                    dMotimonoLstOrg[idx].moti_grp_id = dMotiRec.moti_grp_id;
                    dMotimonoLstOrg[idx].moti_ctgr_id = dMotiRec.moti_ctgr_id;
                    dMotimonoLstOrg[idx].moti_no = dMotiRec.moti_no;
                    dMotimonoLstOrg[idx].moti_name = dMotiRec.moti_name;
                    dMotimonoLstOrg[idx].image = dMotiRec.image;
                    dMotimonoLstOrg[idx].tokki = dMotiRec.tokki;
                    dMotimonoLstOrg[idx].keep_flg = dMotiRec.keep_flg;
                    dMotimonoLstOrg[idx].keep_syozai_id = dMotiRec.keep_syozai_id;
                    dMotimonoLstOrg[idx].kityo_flg = dMotiRec.kityo_flg;
                    dMotimonoLstOrg[idx].color_id = dMotiRec.color_id;
                    dMotimonoLstOrg[idx].color_id2 = dMotiRec.color_id2;
                    dMotimonoLstOrg[idx].color_id3 = dMotiRec.color_id3;
                    dMotimonoLstOrg[idx].gara_id = dMotiRec.gara_id;
                    dMotimonoLstOrg[idx].tokutyo_id = dMotiRec.tokutyo_id;
                    dMotimonoLstOrg[idx].moti_status = dMotiRec.moti_status;
                    dMotimonoLstOrg[idx].moti_list_kubun_id = dMotiRec.moti_list_kubun_id;
                    dMotimonoLstOrg[idx].upd_dt = dMotiRec.upd_dt;
                    dMotimonoLstOrg[idx].upd_pgm = dMotiRec.upd_pgm;
                    dMotimonoLstOrg[idx].upd_staff = dMotiRec.upd_staff;
                    dMotimonoLstOrg[idx].upd_terminal = dMotiRec.upd_terminal;
                    dMotimonoLstOrg[idx].data_flg = dMotiRec.data_flg;
                    dMotimonoLstOrg[idx].proc_flg = dMotiRec.proc_flg;
                    break;
                }
            }

            // The category numbers are rebuilt first, since the edited item may have moved to
            // another category. The tile is then refreshed, the tiles reset and the list
            // re-sorted.
            Create_dMotiCtgrNoLst();
            MotiShowLst_Update_memo(dMotiRec.moti_id);
            MotiShowLst_Update_tmb(dMotiRec.moti_id);
            Motimono_ReSet();
            Sort_Execute(0);

            // With V7OPT0008 the current list kubun selection is applied again, so the display
            // follows the item's kubun.
            if (Pb.Options.V7OPT0008)
            {
                ev_MotiListKubunSelect(lblMotiListKubun.Text, ddmMotiListKubunIdx, "");
            }

            // An empty list switches the form back to add mode. Otherwise the view scrolls to the
            // edited item and its highlight is redrawn.
            if (dMotimonoLst.Count == 0)
            {
                rdbAddMode.Checked = true;
            }
            else
            {
                pnlMoti_AutoScroll(dMotiRec.moti_id);
                Moti_pnlDrawRect();
                Moti_showUpdate();
            }
            pnlMoti_LocationChanged(null, EventArgs.Empty);
            return ret;
        }
    }
}
