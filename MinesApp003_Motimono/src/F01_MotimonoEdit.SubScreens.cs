/*
 * Handles the sub-screen buttons of the belongings editor: importing past belongings, toggling two
 * check marks, calling the camera program, showing the preset panel and picking a second add
 * value. The import path gets rows from F05_KakoMotiAdd.ShowForm and builds new d_motimono rows
 * with fresh timestamp ids. Each row is inserted through Pb.Ins_d_motimono, and its image is
 * copied and thumbnailed. The rows are then appended to dMotimonoLst and dMotimonoLstOrg and
 * turned into tile controls in _MotiShowLst before a chain of refresh calls. The check handlers
 * flip a "○" flag in the database and mirror it into both lists by moti_id. Every Pb call reports
 * failure through the shared Pb.Cmn.ErrTxt1 string, where empty means success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Mines_Public;
using CmnProc;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {
        #region F05_KakoMotiAdd実行with判定
        /// <summary>
        /// The splash thread is started before the modal import screen opens, and this method stops
        /// it itself only when that screen returns null.
        /// </summary>
        private void btnKakoMotiAdd_Click(object sender, EventArgs e)
        {
            Pb.Cmn.SplashStart2();                                          //プログレスバー表示スレッドスタート
            Thread.Sleep(500);

            // The argument hands the sub-screen the current resident info, the shared master lists
            // and user label text; the user picture is passed as a clone so the sub-screen gets a
            // separate Image object.
            F05_KakoMotiAdd.Arg kakoMotiArg = new F05_KakoMotiAdd.Arg();         //2011.08.05

            kakoMotiArg.Pb = Pb;                                                 //2011.08.05
            kakoMotiArg.NyusyoInf = NyusyoInf;                                   //2011.08.03
            kakoMotiArg.mColorLst = mColorLst;
            kakoMotiArg.mKeepSyozaiLst = mKeepSyozaiLst;
            kakoMotiArg.mMotiStatusLst = mMotiStatusLst;
            kakoMotiArg.mMotiListKubunLst = Pb.mMotiListKubunLst;                                      //持物リスト区分マスター情報リスト
            kakoMotiArg.mGaraLst = mGaraLst;
            kakoMotiArg.mTokutyoLst = mTokutyoLst;
            kakoMotiArg.User_name = lblUser.Text;
            kakoMotiArg.User_img = (Image)picUser.Image.Clone();

            List<d_motimono> retLst = F05_KakoMotiAdd.ShowForm(kakoMotiArg);         //持物登録過去持物呼び出し

            if (retLst == null)
            {
                Pb.Cmn.SplashStop2();                                //プログレスバー表示スレッドストップ
            }


            if (retLst != null && retLst.Count > 0)
            {

                // One timestamp is used for every row, and each id subtracts the row index in
                // milliseconds to stay distinct, e.g. at 10:15:30.500 row 0 gets ...101530500 and
                // row 1 gets ...101530499, a 17-digit string from the format below.
                DateTime addtime = DateTime.Now;
                List<d_motimono> txtMotiLst = new List<d_motimono>();

                for (int i = 0; i < retLst.Count; i++)
                {
                    d_motimono zw = new d_motimono();

                    zw.user_id = NyusyoInf.user_id;
                    zw.nyusyo_id = NyusyoInf.nyusyo_id;
                    zw.moti_id = addtime.AddMilliseconds(-i).ToString("yyyyMMddHHmmssfff");
                    zw.moti_grp_id = retLst[i].moti_grp_id;
                    zw.moti_ctgr_id = retLst[i].moti_ctgr_id;
                    zw.moti_name = retLst[i].moti_name;
                    zw.moti_no = retLst[i].moti_no;
                    // The image path is built from the new moti_id inside the user_id_nyusyo_id
                    // folder, not taken from the source row; the source file is copied to this
                    // path further down.
                    zw.image = Pb.XmlDir_Motimono + @"\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id + @"\" + zw.moti_id + ".jpg";
                    zw.tokki = retLst[i].tokki;
                    zw.keep_flg = retLst[i].keep_flg;       //保管場所フラグ
                    zw.keep_syozai_id = retLst[i].keep_syozai_id;       //保管場所
                    zw.kityo_flg = retLst[i].kityo_flg;     //持物帰着フラグ
                    // Both check flags start empty on the imported copy, while the other
                    // descriptive attributes carry over from the source row.
                    zw.chk_flg = ""; //持物チェック
                    zw.chk_flg2 = ""; //持物チェック２
                    zw.syoyu_serial = retLst[i].syoyu_serial;  //所有者シリアル
                    zw.color_id = retLst[i].color_id;        //色
                    zw.color_id2 = retLst[i].color_id2;      //色
                    zw.color_id3 = retLst[i].color_id3;      //色
                    zw.gara_id = retLst[i].gara_id;        //柄
                    zw.tokutyo_id = retLst[i].tokutyo_id;      //特徴
                    zw.moti_status = retLst[i].moti_status;    //状態
                    zw.moti_list_kubun_id = retLst[i].moti_list_kubun_id;
                    // add_dt and upd_dt get the same value, formatted by DateTime.ToString with
                    // the current culture.
                    zw.add_dt = addtime.ToString();  //登録日
                    zw.add_staff = lblStaff.Text;  //登録者
                    zw.add_pgm = "Moti_Edit";
                    zw.add_terminal = Pb.setSys.TabletId;
                    zw.upd_dt = addtime.ToString();  //更新日
                    zw.upd_staff = "";  //更新者
                    zw.upd_pgm = "";
                    zw.upd_terminal = "";
                    zw.proc_flg = "";
                    zw.data_flg = "";
                    txtMotiLst.Add(zw);

                }

                //DataBase
                bool dbWriteFlg = true;
                // dbWriteFlg records insert failures and dbFileWriteFlg records copy or thumbnail
                // failures; neither is reset inside the loop, so after an insert failure later
                // rows are still inserted but no image is copied for them, and any false flag
                // makes the method return before rows reach the lists or screen.
                bool dbFileWriteFlg = true;
                for (int i = 0; i < txtMotiLst.Count; i++)
                {
                    // Success is judged only by Pb.Cmn.ErrTxt1 being empty after the call.
                    Pb.Ins_d_motimono(txtMotiLst[i], out Pb.Cmn.ErrTxt1, false);
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        dbWriteFlg = false;
                        Pb._method = "Motimono_Add_Apply_INS";
                        Pb.Error_Entry("", "持物登録に失敗" + "\r\n" + Pb.Cmn.ErrTxt1);
                        CmnMsgBox.Show("持物の登録に失敗しました。\r\nデータの登録に失敗しました。", 2);
                    }

                    if (dbWriteFlg)
                    {
                        // tempPath, a form field, holds the source image path and is used both as
                        // the copy source and as the thumbnail source.
                        tempPath = retLst[i].image;

                        // オフライン運用中は追加・編集と同じくタブレットの写し（C:\ + image。F07 がサーバへ送る）に保存
                        string loDir = File.Exists(Pb.OffLineFile) ? "C:\\" : "";
                        {

                            string sXDir = loDir + Pb.XmlDir_Motimono;

                            // A missing base image folder is not created and counts as a file
                            // failure for this row, while the per-user subfolder under it is
                            // created on demand.
                            if (Directory.Exists(sXDir))
                            {
                                string yidir = sXDir + @"\" + NyusyoInf.user_id + "_" + NyusyoInf.nyusyo_id;
                                if (!Directory.Exists(yidir))
                                {
                                    Directory.CreateDirectory(yidir);
                                }

                                sXDir = loDir + txtMotiLst[i].image;
                                // The copy goes from the source row's image path to this row's own
                                // image path, with the same prefix, and any error is again read
                                // from Pb.Cmn.ErrTxt1.
                                Pb.Cmn.File.FileCopy(tempPath, sXDir, out Pb.Cmn.ErrTxt1, 5, 0);    
                                if (Pb.Cmn.ErrTxt1 != "")
                                {
                                    dbFileWriteFlg = false;
                                    Pb._method = "Motimono_Add_Apply_IMGCPY";
                                    Pb.Error_Entry("", "持物登録に失敗" + "\r\n" + Pb.Cmn.ErrTxt1);
                                    CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2);
                                }



                                if (dbFileWriteFlg)
                                {
                                    // The thumbnail name is the copied path with its extension
                                    // removed plus "_tmb.jpg", e.g. ...\<moti_id>.jpg becomes
                                    // ...\<moti_id>_tmb.jpg, next to the copied image.
                                    string destDir = Pb.Cmn.File.GetNoExtension_FromFile(sXDir, out Pb.Cmn.ErrTxt1) + "_tmb.jpg";

                                    // The thumbnail is made from the source image loaded into the
                                    // shared Pb.bmpCapture, not from the freshly copied file.
                                    Pb.BmpCaptureLoad(tempPath);
                                    if (Pb.bmpCapture == null)
                                    {
                                        dbFileWriteFlg = false;
                                        Pb._method = "Motimono_Add_Apply_TMBCREATE";
                                        Pb.Error_Entry("", "持物登録に失敗" + "\r\n" + Pb.Cmn.ErrTxt1);
                                        CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2);
                                    }

                                    try
                                    {
                                        // The thumbnail is always a fixed 128x96 bitmap scaled
                                        // from the loaded image, whatever the source's aspect
                                        // ratio.
                                        Bitmap destBmp = new Bitmap(Pb.bmpCapture, 128, 96);
                                        destBmp.Save(destDir.Replace('\\', '/'));     // GDI+ (Mono) は \ を区切りと見ない
                                        destBmp.Dispose();
                                    }
                                    catch (Exception)
                                    {
                                        dbFileWriteFlg = false;
                                        Pb._method = "Motimono_Add_Apply_TMBSAVE";
                                        Pb.Error_Entry("", "持物登録に失敗" + "\r\n" + Pb.Cmn.ErrTxt1);
                                        CmnMsgBox.Show("持物の登録に失敗しました。\r\n画像の転送に失敗しました。", 2);
                                    }

                                }
                            }
                            else
                            {
                                dbFileWriteFlg = false;
                                Pb._method = "Motimono_Add_Apply_IMGDIRNON";
                                Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", sXDir));
                                CmnMsgBox.Show("持物の登録に失敗しました。\r\n持物画像保存先フォルダが見つかりませんでした。", 2);
                            }

                        }

                    }
                }
                // Rows are appended only when every insert and every file step succeeded; the same
                // row objects go into both the working list and the original list.
                if (dbWriteFlg && dbFileWriteFlg != false)
                {
                    for (int i = 0; i < txtMotiLst.Count; i++)
                    {
                        dMotimonoLst.Add(txtMotiLst[i]);
                        dMotimonoLstOrg.Add(txtMotiLst[i]);
                    }
                }
                else
                {
                    return;
                }

                //サウンド
                if (Pb.setSys.AddOkSE != "" && File.Exists(Pb.setSys.AddOkSE))
                {
                    // Assigning the URL to the media player control plays the configured OK sound,
                    // and only when the setting is non-empty and the file exists.
                    WMP1.URL = Pb.setSys.AddOkSE;
                }


                // The category number list is rebuilt before the tiles so that Get_dMotiCtgrNo
                // below can find the new moti_ids.
                Create_dMotiCtgrNoLst();//管理者情報ﾘｽﾄ以下持物カテゴリテーブルNo情報ﾘｽﾄ作成処理

                for (int Idx = 0; Idx < txtMotiLst.Count; Idx++)
                {
                    //持物アイコン用サイズ取得
                    int i = dMotimonoLst.Count - 1 + Idx;
                    // Tile size splits the parent panel into a grid after subtracting gaps, e.g.
                    // width 800 with _MotiShowWidth 4 gives (800 - 5*4)/4 - 1 = 194, and height
                    // 600 with _MotiShowHeight 3 gives (600 - 12)/3 - 1 = 195.
                    int panelWidth = (pnlMotiParent.Width - (_MotiShowWidth + 1) * 4) / _MotiShowWidth - 1;     //フォームサイズ取得
                    int panelHeight = (pnlMotiParent.Height - _MotiShowHeight * 4) / _MotiShowHeight - 1; //フォームサイズ取得

                    // カテゴリーShow生成
                    Motimono motiShow = new Motimono();
                    motiShow.user_id = txtMotiLst[Idx].user_id;
                    motiShow.nyusyo_id = txtMotiLst[Idx].nyusyo_id;
                    motiShow.moti_id = txtMotiLst[Idx].moti_id;
                    motiShow.moti_grp_id = txtMotiLst[Idx].moti_grp_id;
                    motiShow.moti_grp_no = "";
                    // The group number is looked up in the master list by id; with no match
                    // moti_grp_no stays empty, and the category lookup below works the same way.
                    for (int i1 = 0; i1 < Pb.mMotiGrpLst.Count; i1++)
                    {
                        if (Pb.mMotiGrpLst[i1].moti_grp_id == motiShow.moti_grp_id)
                        {
                            int ze = Pb.mMotiGrpLst[i1].moti_grp_no;
                            string sze = ze.ToString();
                            motiShow.moti_grp_no += sze;
                            break;
                        }
                    }
                    motiShow.moti_ctgr_id = txtMotiLst[Idx].moti_ctgr_id;
                    motiShow.moti_ctgr_no = "";//持物カテゴリNo作成しますので空で初期化
                    for (int i1 = 0; i1 < Pb.mMotiCtgrLst.Count; i1++)
                    {
                        if (Pb.mMotiCtgrLst[i1].moti_ctgr_id == motiShow.moti_ctgr_id)
                        {
                            string ze = Pb.mMotiCtgrLst[i1].moti_ctgr_no.ToString();
                            motiShow.moti_ctgr_no += ze;
                            break;
                        }
                    }

                    motiShow.moti_list_kubun_id = txtMotiLst[Idx].moti_list_kubun_id;

                    #region コントロール生成いろいろ
                    #region コントロール生成
                    motiShow.pnl = new Panel();
                    motiShow.kopnl = new Panel();
                    motiShow.name = new Label();
                    motiShow.no = new Label();
                    motiShow.tokki = new Label();
                    motiShow.pic = new PictureBox();

                    // Child control names carry the index i computed above as a suffix.
                    motiShow.pnl.Name = "pnl" + i.ToString();
                    motiShow.kopnl.Name = "kopnl" + i.ToString();
                    motiShow.name.Name = "name" + i.ToString();
                    motiShow.no.Name = "no" + i.ToString();
                    motiShow.tokki.Name = "tokki" + i.ToString();
                    motiShow.pic.Name = "pic" + i.ToString();

                    // The outer panel goes into pnlMoti, the inner panel sits 2 px inside it with
                    // 4 px less width and height, and the labels and picture live inside the inner
                    // panel; no position is given to the outer panel here.
                    motiShow.pnl.Parent = pnlMoti;
                    motiShow.kopnl.Parent = motiShow.pnl;
                    motiShow.name.Parent = motiShow.kopnl;
                    motiShow.no.Parent = motiShow.kopnl;
                    motiShow.tokki.Parent = motiShow.kopnl;
                    motiShow.pic.Parent = motiShow.kopnl;

                    //枠のサイズ設定
                    motiShow.pnl.Width = panelWidth;
                    motiShow.pnl.Height = panelHeight;
                    //小枠のサイズ設定
                    motiShow.kopnl.Location = new Point(2, 2);
                    motiShow.kopnl.Width = panelWidth - 4;
                    motiShow.kopnl.Height = panelHeight - 4;
                    motiShow.kopnl.BackColor = Color.GhostWhite;

                    //画像サイズ指定
                    motiShow.name.Width = panelWidth - 2;
                    motiShow.name.Height = 16;
                    motiShow.name.Location = new Point(1, 1);

                    motiShow.no.AutoSize = true;
                    // The number label is anchored 60 px from the tile's right edge, but it is
                    // hidden again further down.
                    motiShow.no.Location = new Point(motiShow.pnl.Width - 60, 1);
                    motiShow.no.BringToFront();

                    motiShow.tokki.Width = panelWidth - 2;
                    motiShow.tokki.Height = 16;
                    motiShow.tokki.Location = new Point(1, motiShow.pnl.Height - motiShow.tokki.Height - 4);

                    motiShow.pic.SizeMode = PictureBoxSizeMode.Zoom;
                    // The picture starts under the name label at y = 1 + 16 + 2 = 19, is 6 px
                    // narrower than the tile, and its height leaves 39 px for the labels and
                    // margins.
                    motiShow.pic.Location = new Point(2, motiShow.name.Location.Y + motiShow.name.Height + 2); //picが枠いっぱいに表示される端を第一背景色に変更修正
                    motiShow.pic.Width = motiShow.pnl.Width - (2 + 2 + 2);
                    motiShow.pic.Height = motiShow.pnl.Height - (motiShow.name.Location.Y + motiShow.name.Height + motiShow.tokki.Height + 2 + 4);

                    //文字フォント
                    motiShow.name.Font = new Font("", 11, FontStyle.Bold);
                    motiShow.no.Font = new Font("", 11, FontStyle.Bold);
                    motiShow.tokki.Font = new Font("", 11, FontStyle.Bold);

                    motiShow.pic.BorderStyle = BorderStyle.FixedSingle;
                    motiShow.name.Text = "";
                    motiShow.no.Text = "";
                    motiShow.tokki.Text = "";
                    motiShow.pic.Image = null;

                    #endregion

                    //クリック
                    motiShow.pic.Click += new EventHandler(moti_Click);
                    //イベントに対してイベントハンドラを登録
                    motiShow.pnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                    motiShow.pnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                    motiShow.pnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
                    motiShow.kopnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                    motiShow.kopnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                    motiShow.kopnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);

                    motiShow.name.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                    motiShow.name.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                    motiShow.name.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);

                    motiShow.no.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                    motiShow.no.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                    motiShow.no.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);

                    motiShow.tokki.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                    motiShow.tokki.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                    motiShow.tokki.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);

                    motiShow.pic.MouseDown += new MouseEventHandler(motiPnlPic_MouseDown);
                    motiShow.pic.MouseMove += new MouseEventHandler(motiPnlPic_MouseMove);
                    motiShow.pic.MouseUp += new MouseEventHandler(motiPnlPic_MouseUp);
                    #endregion

                    // In smart mode the name and note labels are hidden and the picture is
                    // stretched to fill almost the whole tile, starting 6 px from the top.
                    if (Pb.SmartMode)
                    {
                        motiShow.name.Visible = false;
                        motiShow.tokki.Visible = false;
                        motiShow.pic.Location = new Point(2, (2 + 4));
                        motiShow.pic.Width = motiShow.pnl.Width - (2 + 2 + 2);
                        motiShow.pic.Height = motiShow.pnl.Height - (2 + 2 + 2);

                    }

                    // The caption is the belonging name, a space and the category number from
                    // Get_dMotiCtgrNo, which needs the list rebuilt earlier.
                    motiShow.name.Text = txtMotiLst[Idx].moti_name + " " + Get_dMotiCtgrNo(txtMotiLst[Idx].moti_id);      //持物名＋" " ＋持物カテゴリNo
                    motiShow.no.Text = Get_dMotiCtgrNo(txtMotiLst[Idx].moti_id);      //持物カテゴリNo
                    motiShow.no.Visible = false;
                    motiShow.tokki.Text = txtMotiLst[Idx].tokki;//特徴
                    // Load_Image fills the shared Pb.bmpCapture at 128x96, and the tile takes a
                    // clone before Dispose_Image releases the shared bitmap, so the order of these
                    // calls matters.
                    Pb.Load_Image(txtMotiLst[Idx].image, -1, 128, 96); //2011.08.03
                    pnlUnDrawColor(motiShow.kopnl);
                    motiShow.pic.Image = (Bitmap)Pb.bmpCapture.Clone();
                    Pb.Dispose_Image();//2011.08.03

                    _MotiShowLst.Add(motiShow);

                }

                // After the new tiles are added, the info list is rebuilt and each new id gets its
                // memo and thumbnail refreshed before sorting, scrollbar setup and scrolling.
                Motimono_ReSet();                           //持物情報ﾘｽﾄ再作成処理

                for (int z = 0; z < txtMotiLst.Count; z++)
                {
                    MotiShowLst_Update_memo(txtMotiLst[z].moti_id);                      //_MotiShowLst備考更新処理
                    MotiShowLst_Update_tmb(txtMotiLst[z].moti_id);                       //_MotiShowLst画像更新処理
                }

                Sort_Execute(0);         //ソート

                ScrlbarSet();

                // The list is non-empty here because of the Count > 0 check; its last row has the
                // smallest id, and the view scrolls to that belonging.
                pnlMoti_AutoScroll(txtMotiLst[txtMotiLst.Count - 1].moti_id);

                pnlMoti_LocationChanged(null, EventArgs.Empty);

                Moti_ValSet();

                Moti_RowValSet();//一覧も同時に更新

                Mode_Change();                              //画面モード制御表示制御処理

            }
        }
        #endregion

        #region F01_MotimonoCheck実行with判定
        /// <summary>
        /// Toggles check 1 on the selected belonging, using _MotiId for the database key and
        /// _SelectMoti as the index into dMotimonoLst.
        /// </summary>
        private void btnMotiChkB_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            d_motimono dRow = new d_motimono();
            dRow.user_id = NyusyoInf.user_id;
            dRow.nyusyo_id = NyusyoInf.nyusyo_id;
            dRow.moti_id = _MotiId;
            // "○" turns into an empty string, and any other value, including empty, turns into
            // "○".
            dRow.chk_flg = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "" : "○";
            dRow.upd_dt = dt.ToString();
            dRow.upd_staff = lblStaff.Text;
            dRow.upd_pgm = "Moti_Edit";
            dRow.upd_terminal = Pb.setSys.TabletId;

            // On failure the method returns before touching either list, so memory keeps the
            // database's previous value.
            Pb.Upd_d_motimono(dRow, out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_Check_UPD";
                Pb.Error_Entry("", string.Format("持物チェックに失敗しました。{0}", Pb.Cmn.ErrTxt1));
                CmnMsgBox.Show("持物チェックに失敗しました。\r\nデータの更新に失敗しました。", 2);
                return;
            }

            // The new flag and update fields are copied into the first row with the same moti_id
            // in the working list, and then into the original list.
            for (int i = 0; i < dMotimonoLst.Count; i++)
            {
                if (dMotimonoLst[i].moti_id == dRow.moti_id)
                {
                    dMotimonoLst[i].chk_flg = dRow.chk_flg;
                    dMotimonoLst[i].upd_dt = dRow.upd_dt;
                    dMotimonoLst[i].upd_pgm = dRow.upd_pgm;
                    dMotimonoLst[i].upd_staff = dRow.upd_staff;
                    dMotimonoLst[i].upd_terminal = dRow.upd_terminal;
                    break;
                }
            }

            for (int i = 0; i < dMotimonoLstOrg.Count; i++)
            {
                if (dMotimonoLstOrg[i].moti_id == dRow.moti_id)
                {
                    dMotimonoLstOrg[i].chk_flg = dRow.chk_flg;
                    dMotimonoLstOrg[i].upd_dt = dRow.upd_dt;
                    dMotimonoLstOrg[i].upd_pgm = dRow.upd_pgm;
                    dMotimonoLstOrg[i].upd_staff = dRow.upd_staff;
                    dMotimonoLstOrg[i].upd_terminal = dRow.upd_terminal;
                    break;
                }
            }

            Create_dMotiCtgrNoLst();                            //管理者情報ﾘｽﾄ以下持物カテゴリテーブルNo情報ﾘｽﾄ作成処理
            MotiShowLst_Update_tmb(dRow.moti_id);
            Motimono_ReSet();               //持物情報ﾘｽﾄ再作成処理

            // The caption shows the state after the toggle, and option V7OPT0006 adds the number
            // "１" to it.
            if (Pb.Options.V7OPT0006) //出先機関カスタマイズ
            {
                btnMotiChkB.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック １ 解除" : "チェック １";
            }
            else
            {
                btnMotiChkB.Text = dMotimonoLst[_SelectMoti].chk_flg == "○" ? "チェック 解除" : "チェック";
            }
            Moti_ValSet();
            Moti_RowValSet();//一覧も同時に更新
        }
        #endregion

        #region F01_MotimonoCheck実行with判定
        /// <summary>
        /// Works like the check 1 handler but on chk_flg2, and it closes the database connection
        /// right after the update, before the error check.
        /// </summary>
        private void btnMotiChkB2_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            d_motimono dRow = new d_motimono();
            dRow.user_id = NyusyoInf.user_id;
            dRow.nyusyo_id = NyusyoInf.nyusyo_id;
            dRow.moti_id = _MotiId;
            dRow.chk_flg2 = dMotimonoLst[_SelectMoti].chk_flg2 == "○" ? "" : "○";
            dRow.upd_dt = dt.ToString();
            dRow.upd_staff = lblStaff.Text;
            dRow.upd_pgm = "Moti_Edit";
            dRow.upd_terminal = Pb.setSys.TabletId;

            Pb.Upd_d_motimono(dRow, out Pb.Cmn.ErrTxt1, false);
            Pb.DisConnectDB();
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_Check_UPD";
                Pb.Error_Entry("", string.Format("持物チェックに失敗しました。{0}", Pb.Cmn.ErrTxt1));
                CmnMsgBox.Show("持物チェックに失敗しました。\r\nデータの更新に失敗しました。", 2);
                return;
            }

            for (int i = 0; i < dMotimonoLst.Count; i++)
            {
                if (dMotimonoLst[i].moti_id == dRow.moti_id)
                {
                    dMotimonoLst[i].chk_flg2 = dRow.chk_flg2;
                    dMotimonoLst[i].upd_dt = dRow.upd_dt;
                    dMotimonoLst[i].upd_pgm = dRow.upd_pgm;
                    dMotimonoLst[i].upd_staff = dRow.upd_staff;
                    dMotimonoLst[i].upd_terminal = dRow.upd_terminal;
                    break;
                }
            }

            for (int i = 0; i < dMotimonoLstOrg.Count; i++)
            {
                if (dMotimonoLstOrg[i].moti_id == dRow.moti_id)
                {
                    dMotimonoLstOrg[i].chk_flg2 = dRow.chk_flg2;
                    dMotimonoLstOrg[i].upd_dt = dRow.upd_dt;
                    dMotimonoLstOrg[i].upd_pgm = dRow.upd_pgm;
                    dMotimonoLstOrg[i].upd_staff = dRow.upd_staff;
                    dMotimonoLstOrg[i].upd_terminal = dRow.upd_terminal;
                    break;
                }
            }

            Create_dMotiCtgrNoLst();                            //管理者情報ﾘｽﾄ以下持物カテゴリテーブルNo情報ﾘｽﾄ作成処理
            MotiShowLst_Update_tmb(dRow.moti_id);
            Motimono_ReSet();               //持物情報ﾘｽﾄ再作成処理
            // This caption always carries the number "２", with no option switch.
            btnMotiChkB2.Text = dMotimonoLst[_SelectMoti].chk_flg2 == "○" ? "チェック ２ 解除" : "チェック ２";
            Moti_ValSet();
            Moti_RowValSet();//一覧も同時に更新
        }
        #endregion

        #region F08_MotimonoCam実行with判定

        /// <summary>
        /// Nothing happens while btnCam2 is hidden. Otherwise it starts Mines_Camera.exe when no
        /// process of that name runs, brings the first one found to the front, then writes an empty
        /// Mines_Cam.txt under tmp and copies it into the cam folder. Every exception is swallowed,
        /// and the copy's error text is not checked, so failures show no message.
        /// </summary>
        private void btnCam2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!btnCam2.Visible)
                {
                    return;                 //託児持出し画面でカメラを起動できたので厳禁処理
                }

                if (System.Diagnostics.Process.GetProcessesByName("Mines_Camera").Length < 1)
                {
                    System.Diagnostics.Process C_Process = System.Diagnostics.Process.Start("Mines_Camera.exe");
                    // WaitForInputIdle blocks this handler until the newly started process's
                    // message loop becomes idle.
                    C_Process.WaitForInputIdle();
                }

                System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName("Mines_Camera");


                if (0 < p.Length)
                {
                    // AppActivate brings the window of the first matching process to the front by
                    // its process id.
                    Microsoft.VisualBasic.Interaction.AppActivate(p[0].Id);
                }

            }
            catch
            {
            }

            try
            {

                string F;
                F = "Mines_Cam.txt";

                string sFile = @".\tmp\" + F;
                string dDir = @".\cam\" + F;

                if (!(Directory.Exists(Application.StartupPath + @"\tmp\")))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\tmp\");
                }
                StreamWriter sw = new StreamWriter(Application.StartupPath + @"\tmp\" + F);
                sw.Write("");
                sw.Close();

                Pb.Cmn.File.FileCopy(sFile, dDir, out Pb.Cmn.ErrTxt1, 5, 0);

            }
            catch
            {
            }
        }

        #endregion

        #region プリセットボタン呼び出し
        /// <summary>
        /// The first click places the preset panel at (3,3), 515 px wide and 4 px shorter than
        /// pnlMotiEdit, hides the name and category controls and sets flgPreset. A second click
        /// only hides the panel, leaving those controls hidden and flgPreset set.
        /// </summary>
        private void btnPreset2_Click(object sender, EventArgs e)
        {
            if (pnlPreset.Visible == false)
            {
                pnlPreset.Location = new Point(3, 3);
                pnlPreset.Size = new Size(515, pnlMotiEdit.Height - 4);

                lblMotiName.Visible = false;
                ddmMotiCtgr.Visible = false;
                ddmMotiCtgrbtn.Visible = false;

                pnlPreset.Visible = true;
                flgPreset = true;
            }
            else
            {
                pnlPreset.Visible = false;
            }
        }
        #endregion

        #region 追加値２入力
        /// <summary>
        /// Opens the add-value dropdown under ddmAddValue2, with addValueLst as the choices and
        /// ddmAddValue2Idx passed by ref.
        /// </summary>
        private void ddmAddValue2_Click(object sender, EventArgs e)
        {
            Label ThisControl = ddmAddValue2;

            //位置
            int x = this.Location.X - ThisControl.PointToClient(this.Location).X - 5;
            // this.Location minus the control's client-mapped form location gives the control's
            // screen origin, so x is that origin shifted 5 px left and y adds the label height so
            // the menu opens just below it.
            int y = this.Location.Y - ThisControl.PointToClient(this.Location).Y + ThisControl.Height;

            CmnDropDownMenu frm = new CmnDropDownMenu(ThisControl, addValueLst, ThisControl.Width, x, y, ref this.ddmAddValue2Idx, "", false, 0, "", true);
            frm._Select += new CmnDropDownMenu.Selecter(ev_AddValue2Select);
            frm._Deactive += new CmnDropDownMenu.Deactive(ev_AddValue2Deactive);
            frm.Show();

        }

        private void ev_AddValue2Select(String Val1, int selIdx, string id)
        {
            // The selection is shown in ddmAddValue2 and written to ddmAddValue too, whose text
            // AddMotimono reads as the count.
            ddmAddValue2.Text = Val1;
            ddmAddValue2Idx = selIdx;
            ddmAddValue.Text = Val1;
            ddmAddValueIdx = selIdx;
        }

        /// <summary>
        /// flgCodeRead is set whenever the dropdown loses activation, whether or not a value was
        /// chosen.
        /// </summary>
        private void ev_AddValue2Deactive()
        {
            flgCodeRead = true;
        }
        #endregion
    }
}
