/*
 * Adds or edits one category record under a group. The constructor takes the shared Pb object and
 * the group and category rows; MotiCtgrInf being null means add mode, otherwise edit mode. Load
 * reads the keep-location list and, in edit mode, the stored record. A polling timer picks up
 * camera images from folders, and the load button picks up image files; both set tempPath and
 * refresh picFace. btnApply_Click validates the name, checks for a duplicate name, and writes the
 * record inside a transaction, then copies the image to the server share; it commits only when
 * both the write and the copy succeed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mines_Public;
using System.Threading;
using CmnProc;


namespace Mines_Master
{
    public partial class F06_MMotiCtgr_Edit : Form
    {
        /// <summary>
        /// Shared object that supplies the DB connection, error logging, settings and image
        /// buffers; every handler reads it, so it must be set by the three-argument constructor.
        /// </summary>
        MinesPub Pb;

        /// <summary>
        /// Group the category belongs to; its id goes into every saved record and its name is shown
        /// in lblGrpName.
        /// </summary>
        private dgvMMotiGrp MotiGrpInf;
        /// <summary>
        /// Null selects add mode, non-null selects edit mode; Load and btnApply_Click both branch
        /// on it.
        /// </summary>
        private dgvMMotiCtgr MotiCtgrInf;
        /// <summary>
        /// Stored record read in Load in edit mode; on save its id and number are reused, reached
        /// through this. because btnApply_Click declares a local of the same name.
        /// </summary>
        private m_Moti_Ctgr mMotiCtgr;

        /// <summary>
        /// Name as loaded in edit mode; in add mode it stays null, so any entered name differs and
        /// the duplicate check always runs.
        /// </summary>
        private string orgCtgrName;

        /// <summary>
        /// Keep-location rows in DB order; keepSyozaiLst holds their names in the same order, so
        /// one index addresses both lists.
        /// </summary>
        private List<m_keep_syozai> mKeepSyozaiLst;
        /// <summary>
        /// Index of the row whose id is "another", used as the default location; stays 0 when no
        /// row has that id.
        /// </summary>
        private int keepSyozaiDefIdx = 0;

        /// <summary>
        /// Auto-keep choice index, set to 1 for "○" and 0 for "×" in Load; passed by ref to the
        /// dropdown.
        /// </summary>
        private int ddmAutoKeepIdx = 0;
        private List<string> keepSyozaiLst;
        /// <summary>
        /// Selected index into both keep-location lists; read at save when auto-keep is "○".
        /// </summary>
        private int ddmKeepSyozaiIdx = 0;

        /// <summary>
        /// Opens the form modally and returns after it closes; leaving motictgrinf null opens it in
        /// add mode.
        /// </summary>
        public static void ShowForm(MinesPub pb, dgvMMotiGrp motigrpinf, dgvMMotiCtgr motictgrinf = null)
        {
            F06_MMotiCtgr_Edit f06 = new F06_MMotiCtgr_Edit(pb, motigrpinf, motictgrinf);
            f06.ShowDialog();
        }

        #region 変数定義

        /// <summary>
        /// Folder scanned in the second stage of timImgGet_Tick; the file picked there is moved to
        /// imgPath.
        /// </summary>
        string ImgDir = @"C:\WMWork\";
        /// <summary>
        /// Overwritten on each tick with the file chosen from ImgDir.
        /// </summary>
        string ImgFile2 = @"C:\WMWork\WM00_OUT.jpg";
        /// <summary>
        /// Fixed target for captured images, and for the placeholder image copied when a new
        /// category is saved without a picture.
        /// </summary>
        string imgPath = Application.StartupPath + @"\pic\tmp\temp.jpg";
        /// <summary>
        /// Image to upload on save; empty means no new image was chosen. Set by btnImgLoad_Click
        /// and by the timer.
        /// </summary>
        string tempPath = "";
        string cFileCopy = "";
        #endregion

        /// <summary>
        /// Builds the controls only; Pb, MotiGrpInf and MotiCtgrInf stay unset, and Load reads all
        /// three.
        /// </summary>
        public F06_MMotiCtgr_Edit()
        {
            InitializeComponent();
        }
        public F06_MMotiCtgr_Edit(MinesPub pb, dgvMMotiGrp motigrpinf, dgvMMotiCtgr motictgrinf)
        {
            InitializeComponent();

            Pb = pb;
            MotiGrpInf = motigrpinf;
            MotiCtgrInf = motictgrinf;

            // Both panels get the same place and size so they overlap; rdb1_CheckedChanged
            // switches tabs by toggling their visibility.
            pnlBasic.Location = new Point(5, 100);
            pnlBasic.Size = new Size(940, 515);
            pnlPic.Location = new Point(5, 100);
            pnlPic.Size = new Size(940, 515);

            // The auto-keep controls appear only with this option. Otherwise, in add mode,
            // ddmAutoKeep keeps its "×" text, so the record is saved with "×" and an empty keep
            // location.
            if (Pb.Options.V5OPT0005)
            {
                lblAutoKeep.Visible = true;
                ddmAutoKeep.Visible = true;
                ddmAutoKeepbtn.Visible = true;
            }
        }

        /// <summary>
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F06_MMotiCtgr_Edit_Load(object sender, EventArgs e)
        {
            //スタッフ名
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // Falls back to staff_name when the second name is empty; this label text is also what
            // gets saved as add_staff or upd_staff.
            if (lblStaff.Text == "") lblStaff.Text = Pb.loginStaff.staff_name;

            //スタッフ画像
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            //DBに接続
            int ret = Pb.ConnectDB(0, "", "", "", "");
            // On failure Load returns at once, so the group name, the image, the text box
            // handlers, the tab state and the timer are never set up.
            if (ret == -1)
            {
                Pb._method = "MotiEdit_KeepSyozaiGet_CONDB";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("預かり品所在データ取得に失敗しました。\r\nデータベース接続に失敗しました。", 2);
                return;
            }

            // m_keep_syozai取得
            mKeepSyozaiLst = Pb.Get_m_keep_syozai(out Pb.Cmn.ErrTxt1, 1);
            // The data methods report failure through a non-empty ErrTxt1 instead of a return
            // code.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_KeepSyozaiGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("預かり品所在データ取得に失敗しました。\r\nデータ取得に失敗しました。", 2);
                return;
            }
            // Builds the display names. If several rows have id "another", the last one wins; for
            // ids [a, another, b] the default index is 1.
            keepSyozaiLst = new List<string>();
            for (int i = 0; i < mKeepSyozaiLst.Count; i++)
            {
                keepSyozaiLst.Add(mKeepSyozaiLst[i].syozai_name);
                if (mKeepSyozaiLst[i].keep_syozai_id == "another")
                {
                    keepSyozaiDefIdx = i;
                }
            }
            ddmKeepSyozaiIdx = keepSyozaiDefIdx;
            // The default location is shown even while the location controls are hidden, so
            // switching auto-keep to "○" starts from it.
            ddmKeepSyozai.Text = mKeepSyozaiLst[keepSyozaiDefIdx].syozai_name;

            //持物カテゴリ情報退避
            lblGrpName.Text = MotiGrpInf.moti_grp_name;

            // Clears the designer's sample text and shows the placeholder image until an image is
            // loaded or chosen.
            txbCtgrName.Text = "";
            picFace.Image = (Image)Pb.bmpUnkMono.Clone();
            if (MotiCtgrInf != null)
            {
                lblTitle.Text = "持物カテゴリ　編集";
                //DBに接続
                ret = Pb.ConnectDB(0, "", "", "", "");
                if (ret == -1)
                {
                    Pb._method = "MMotiCtgr_Edit_CONDB";
                    Pb.Error_Entry("", "DBの接続に失敗しました。");
                    CmnMsgBox.Show("データベース接続に失敗しました。", 2);
                    return;
                }

                //m_moti_ctgrを取得
                mMotiCtgr = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, MotiCtgrInf.moti_grp_id, MotiCtgrInf.moti_ctgr_id)[0];

                Pb.DisConnectDB();

                txbCtgrName.Text = mMotiCtgr.moti_ctgr_name;
                orgCtgrName = mMotiCtgr.moti_ctgr_name;
                // Load_Image fills Pb.bmpCapture. picFace gets a clone so that Dispose_Image can
                // free Pb's bitmap while the form keeps its own copy.
                Pb.Load_Image(mMotiCtgr.image);
                // Disposes the placeholder clone set above before replacing it.
                if (picFace.Image != null)
                {
                    picFace.Image.Dispose();
                    picFace.Image = null;
                }
                picFace.Image = (Image)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();

                // 自動預かり初期値
                if(mMotiCtgr.auto_keep_flg == "○")
                {
                    ddmAutoKeep.Text = "○";
                    ddmAutoKeepIdx = 1;
                    for(int i=0;i < mKeepSyozaiLst.Count; i ++)
                    {
                        if (mKeepSyozaiLst[i].keep_syozai_id == mMotiCtgr.keep_syozai_id)
                        {
                            ddmKeepSyozai.Text = mKeepSyozaiLst[i].syozai_name;
                            ddmKeepSyozaiIdx = i;
                            break;
                        }
                    }
                    lblKeepSyozai.Visible = true;
                    ddmKeepSyozai.Visible = true;
                    ddmKeepSyozaibtn.Visible = true;
                }else{
                    ddmAutoKeep.Text = "×";
                    ddmAutoKeepIdx = 0;
                    lblKeepSyozai.Visible = false;
                    ddmKeepSyozai.Visible = false;
                    ddmKeepSyozaibtn.Visible = false;
                }
                
            }

            // Setting Checked raises rdb1_CheckedChanged, which shows pnlBasic and hides pnlPic.
            rdb1.Checked = true;

            //TextBoxのイベント定義
            txbCtgrName.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbCtgrName.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbCtgrName.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);

            // The camera button is shown only when CameraUse is 1.
            if (Pb.setSys.CameraUse == 1)
            {
                btnCam.Visible = true;
            }

            this.TopMost = true;
            this.BringToFront();

            // The designer already enabled the timer with no Interval set, so it ticks at the
            // Windows Forms default of 100 ms.
            timImgGet.Start();
        }

        /// <summary>
        /// 画面表示後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F06_MMotiCtgr_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load because a control can't take focus until the
            // form is visible.
            txbCtgrName.Focus();
        }

        /// <summary>
        /// 画面クローズ時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F06_MMotiCtgr_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the cloned bitmaps this form owns.
            if (picFace.Image != null)
            {
                picFace.Image.Dispose();
                picFace.Image = null;
            }
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }

            Pb.M_Cam_Order_End();

            GC.Collect();

            // Stops further ticks, so the timer doesn't load images into the form after it has
            // closed.
            timImgGet.Stop();
        }

        /// <summary>
        /// 保存ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only the category name is required; each missing field adds one line to the message.
            List<string> errMsg = new List<string>();

            if (txbCtgrName.Text == "")
            {
                errMsg.Add("・カテゴリ名");
            }

            if (errMsg.Count > 0)
            {
                // With an empty name the message is the header line followed by "・カテゴリ名", each
                // ending in CRLF.
                string msg = "以下の項目が入力されていません。入力してください。" + "\r\n";
                for (int i = 0; i < errMsg.Count; i++)
                {
                    msg += errMsg[i] + "\r\n";
                }

                CmnMsgBox.Show(msg, 3);
                return;
            }

            //DBに接続
            int ret = Pb.ConnectDB(0, "", "", "", "");
            if (ret == -1)
            {
                Pb._method = "MMotiCtgr_Apply_CONDB1";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nデータベース接続に失敗しました。", 2);
                return;
            }
            else
            {
                // The duplicate check runs only when the name differs from the loaded one, so
                // saving an edit with an unchanged name skips it. A return value of 1 means the
                // name already exists.
                if (orgCtgrName != txbCtgrName.Text)
                {
                    int DoumeiChk = Pb.Get_m_moti_ctgr_DoumeiChk(out Pb.Cmn.ErrTxt1, txbCtgrName.Text);
                    if (DoumeiChk == 1)
                    {
                        CmnMsgBox.Show(string.Format("カテゴリ名[{0}]は既に登録されています！", txbCtgrName.Text), 3);
                        return;
                    }
                }
                Pb.DisConnectDB();
            }

            // Asks for confirmation only after validation; answering No ends the save with nothing
            // written.
            DialogResult result = CmnMsgBox.Show("保存しますか？", 0);

            if (result == DialogResult.No) return;

            //DBに接続
            ret = Pb.ConnectDB(0, "", "", "", "");
            // A fresh connection for the write; the insert or update and the later commit or
            // rollback all run on it.
            if (ret == -1)
            {
                Pb._method = "MMotiCtgr_Apply_CONDB2";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nデータベース接続に失敗しました。", 2);
                return;
            }

            //トランザクション開始
            Pb.DbCon.Transaction_Bigin();

            // Commit needs both flags true; either failure leads to the rollback at the end.
            bool DbAddUpd = true;
            bool imgCopy = true;

            DateTime NowDt = DateTime.Now;

            // New local record built from the form; this.mMotiCtgr still refers to the loaded
            // record.
            m_Moti_Ctgr mMotiCtgr = new m_Moti_Ctgr();
            if (MotiCtgrInf == null)
            {
                mMotiCtgr.moti_grp_id = MotiGrpInf.moti_grp_id;
                // The new id is the current time as a 14-digit yyyyMMddHHmmss string.
                mMotiCtgr.moti_ctgr_id = NowDt.ToString("yyyyMMddHHmmss");
                // The next display number is the group's current count plus one, so with 3
                // categories the new one gets 4.
                mMotiCtgr.moti_ctgr_no = Pb.Get_m_moti_ctgr_Count(out Pb.Cmn.ErrTxt1, MotiGrpInf.moti_grp_id) + 1;
                mMotiCtgr.moti_ctgr_name = txbCtgrName.Text;
                mMotiCtgr.auto_keep_flg = ddmAutoKeep.Text;
                if(mMotiCtgr.auto_keep_flg == "○")
                {
                    mMotiCtgr.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
                } else {
                    mMotiCtgr.keep_syozai_id = "";
                }
                // Path relative to the server share: svDataPicPreset\<group id>_<category id>.jpg.
                // Upload later prefixes it with \\<SvrIP>\.
                mMotiCtgr.image = Pb.svDataPicPreset + @"\" + mMotiCtgr.moti_grp_id + "_" + mMotiCtgr.moti_ctgr_id + ".jpg";
                // Both timestamps use DateTime.ToString, so their format follows the current
                // culture.
                mMotiCtgr.add_dt = NowDt.ToString();
                mMotiCtgr.add_staff = lblStaff.Text;
                mMotiCtgr.add_pgm = "MMotiCtgr_Edit";
                mMotiCtgr.add_terminal = Pb.setSys.TabletId;
                mMotiCtgr.upd_dt = NowDt.ToString();
                mMotiCtgr.upd_staff = "";
                mMotiCtgr.upd_pgm = "";
                mMotiCtgr.upd_terminal = "";
                mMotiCtgr.proc_flg = "";
                mMotiCtgr.data_flg = "";

                //m_moti_ctgrに登録
                Pb.Ins_m_moti_ctgr(mMotiCtgr, out Pb.Cmn.ErrTxt1);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MMotiCtgr_Add_Apply_DBINS";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                    DbAddUpd = false;
                }

            }
            //持物カテゴリ編集の場合
            else
            {

                // Edit keeps the stored id and number; the add_* fields are not set on this
                // object.
                mMotiCtgr.moti_grp_id = MotiGrpInf.moti_grp_id;
                mMotiCtgr.moti_ctgr_id = this.mMotiCtgr.moti_ctgr_id;
                mMotiCtgr.moti_ctgr_no = this.mMotiCtgr.moti_ctgr_no;
                mMotiCtgr.moti_ctgr_name = txbCtgrName.Text;
                mMotiCtgr.auto_keep_flg = ddmAutoKeep.Text;
                if (mMotiCtgr.auto_keep_flg == "○")
                {
                    mMotiCtgr.keep_syozai_id = mKeepSyozaiLst[ddmKeepSyozaiIdx].keep_syozai_id;
                }
                else
                {
                    mMotiCtgr.keep_syozai_id = "";
                }
                // Rebuilt from the same ids, so in edit mode the path matches the stored image
                // path.
                mMotiCtgr.image = Pb.svDataPicPreset + @"\" + mMotiCtgr.moti_grp_id + "_" + mMotiCtgr.moti_ctgr_id + ".jpg";
                mMotiCtgr.upd_dt = NowDt.ToString();
                mMotiCtgr.upd_staff = lblStaff.Text;
                mMotiCtgr.upd_pgm = "MMotiCtgr_Edit";
                mMotiCtgr.upd_terminal = Pb.setSys.TabletId;
                mMotiCtgr.proc_flg = "";
                mMotiCtgr.data_flg = "";

                //m_moti_ctgrを更新
                Pb.Upd_m_moti_ctgr(mMotiCtgr, out Pb.Cmn.ErrTxt1);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MMotiCtgr_Edit_Apply_DBUPD";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("持物カテゴリの更新に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                    DbAddUpd = false;
                }
            }

            //DB登録/更新成功時
            if (DbAddUpd)
            {
                // In add mode with no chosen image, the placeholder is copied to imgPath and
                // uploaded, so every new category gets an image file on the server.
                if (MotiCtgrInf == null && tempPath == "")
                {
                    Pb.Cmn.File.FileCopy(Pb.bmpUnkMonoPath, imgPath, out Pb.Cmn.ErrTxt1, 5);
                    tempPath = imgPath;
                }

                // In edit mode with no new image nothing is copied, and the server image at the
                // record's path stays as it is.
                if (MotiCtgrInf != null && tempPath == "")
                {
                    imgCopy = true;
                }else{
                    //使用可能なSQLServerのIPアドレスか確認
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply pr = ping.Send(Pb.setSys.SvrIP, 200);

                    if (pr.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        //画像保存先フォルダチェック
                        string imagePath;
                        // Checks that the preset folder exists on the share, \\<SvrIP>\ followed
                        // by svDataPicPreset, before copying into it.
                        imagePath = string.Format(@"\\{0}\", Pb.setSys.SvrIP) + Pb.svDataPicPreset;
                        if (System.IO.Directory.Exists(imagePath))
                        {
                            //サーバ側の蓄積フォルダにコピー
                            imagePath = string.Format(@"\\{0}\", Pb.setSys.SvrIP) + mMotiCtgr.image;
                            // Copies the chosen image to the record's path on the share; a failure
                            // keeps the DB change from being committed.
                            Pb.Cmn.File.FileCopy(tempPath, imagePath, out Pb.Cmn.ErrTxt1, 5);
                            if (Pb.Cmn.ErrTxt1 != "")
                            {
                                imgCopy = false;
                                Pb._method = "MMotiCtgr_Apply_IMGCPY";
                                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                                CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\n画像の転送に失敗しました。", 2);
                            }
                        }
                        else
                        {
                            imgCopy = false;
                            Pb._method = "MMotiCtgr_Apply_IMGDIRNON";
                            Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", imagePath));
                            CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nプリセット画像保存先フォルダが見つかりませんでした。", 2);
                        }
                    }
                    else
                    {
                        imgCopy = false;
                        Pb._method = "MMotiCtgr_Apply_PINGOUT";
                        Pb.Error_Entry("", string.Format("Pingが通りませんでした {0}", Pb.setSys.SvrIP));
                        CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nサーバにPingが通りませんでした。", 2);
                    }
                }
            }

            //修正成功時
            if (DbAddUpd)
            {
                // Success path: commit, disconnect and close the form. Every failure above falls
                // through to the rollback below.
                if (imgCopy)
                {
                    //トランザクションコミット
                    if (Pb.DbCon.Transaction_Commit() == -1)
                    {
                        Pb._method = "MMotiCtgr_Apply_COMMIT";
                        Pb.Error_Entry("", "コミットに失敗しました。");
                        CmnMsgBox.Show("持物カテゴリの登録に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                        Pb.DisConnectDB();
                        return;
                    }
                    Pb.DisConnectDB();
                    this.Close();
                    return;
                }
            }

            //修正失敗時
            Pb.DbCon.Transaction_Rollback();
            Pb.DisConnectDB();
        }

        /// <summary>
        /// 戻るボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before closing only when BackMessage is 1.
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult result = CmnMsgBox.Show("持物カテゴリ一覧に戻りますか？", 0);
                if (result == DialogResult.No) return;
            }

            this.Close();
        }

        /// <summary>
        /// 基本情報ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdb1_CheckedChanged(object sender, EventArgs e)
        {
            // rdb1 and rdb2 are the only radio buttons in pnlMain, so rdb1 being unchecked means
            // rdb2 is checked. That is why this handler alone switches both panels and
            // rdb2_CheckedChanged is empty.
            if (rdb1.Checked)
            {
                rdb1.BackColor = Color.LightSkyBlue;
                rdb2.BackColor = Color.WhiteSmoke;
                pnlBasic.Visible = true;
                pnlPic.Visible = false;
            }
            else
            {
                rdb1.BackColor = Color.WhiteSmoke;
                rdb2.BackColor = Color.LightSkyBlue;
                pnlPic.Visible = true;
                pnlBasic.Visible = false;
            }
        }
        /// <summary>
        /// プリセット用画像ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdb2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the camera program if no process with that name is running, then writes an empty
        /// Mines_Cam.txt and copies it into C:\WMWork\. Both blocks swallow every exception, so a
        /// click never throws.
        /// </summary>
        private void btnCam_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName("Mines_Camera");
                if (ps.Length < 1)
                {
                    System.Diagnostics.Process.Start(@"C:\Mines_Camera\Mines_Camera.exe");
                }
            }
            catch
            {

            }

            try
            {
                string CCopyFile = "Mines_Cam.txt";
                string svPath = System.Windows.Forms.Application.StartupPath + "\\tmp\\" + CCopyFile;
                string tmpPath = @"C:\WMWork\" + CCopyFile;
                // The tmp folder is created first because StreamWriter fails when the directory is
                // missing.
                if (!System.IO.Directory.Exists(Application.StartupPath + @"\tmp\"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + @"\tmp\");
                }
                System.IO.StreamWriter swB = new System.IO.StreamWriter(Application.StartupPath + @"\tmp\" + CCopyFile);
                swB.Write("");
                swB.Close();
                Pb.Cmn.File.FileCopy(svPath, tmpPath, out Pb.Cmn.ErrTxt1, 5);

            }
            catch
            {

            }

            return;
        }

        private void btnImgLoad_Click(object sender, EventArgs e)
        {
            // Opens a file dialog starting in "pic", relative to the current directory, showing
            // jpg, png and bmp files.
            Pb.M_Cam_Order_Minimized();

            OpenFileDialog frm1 = new OpenFileDialog();

            //初期ディレクトリ設定
            frm1.InitialDirectory = "pic";

            //表示ファイル種類設定
            frm1.Filter = "画像ファイル|*.jpg;*.png;*.bmp";

            //ダイアログ表示
            DialogResult dr = frm1.ShowDialog();

            //キャンセル以外の場合
            if (dr != DialogResult.Cancel)
            {
                // The path is relative to the current directory. The doubled backslashes stay
                // literal in verbatim strings, and Windows accepts them as separators.
                System.IO.Directory.CreateDirectory(@"pic\\tmp\\");

                // The temp name keeps the picked file's extension, so photo.png becomes temp.png.
                // On save it is copied under the record's .jpg name.
                tempPath = @".\pic\\tmp\\temp" + System.IO.Path.GetExtension(frm1.FileName);

                // Deletes the previous temp file with the same extension before copying the new
                // one.
                if (System.IO.File.Exists(tempPath))
                {
                    System.IO.File.Delete(tempPath);
                }

                Pb.Cmn.File.FileCopy(frm1.FileName, tempPath, out Pb.Cmn.ErrTxt1, 5);

                // BmpCaptureLoad fills Pb.bmpCapture, and picFace takes a clone before Pb's copy
                // is disposed.
                Pb.BmpCaptureLoad(tempPath);

                picFace.Image = (Image)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
        }

        /// <summary>
        /// The timer stops itself at the start because a tick can sleep and retry for seconds. It
        /// restarts before the early returns, at the end of a successful pickup and in the catch
        /// block. Stage one moves freshly stamped jpgs out of ImgDir2; stage two picks one jpg from
        /// ImgDir and loads it as the image.
        /// </summary>
        private void timImgGet_Tick(object sender, EventArgs e)
        {
            timImgGet.Stop();
            try
            {
                string[] Sourcejpg = Pb.Cmn.File.GetFiles_FromDirectory(Pb.setSys.ImgDir2, out Pb.Cmn.ErrTxt1, "*.jpg");
                // A null list, which the file helper returns, skips this tick.
                if (Sourcejpg == null)
                {
                    timImgGet.Start();
                    return;
                }

                for (int i = 0; i < Sourcejpg.Length; i++)
                {
                    string filename = Pb.Cmn.File.GetElement_EndofPath(Sourcejpg[i], out Pb.Cmn.ErrTxt1);
                    filename = Pb.Cmn.File.GetNoExtension_FromFile(filename, out Pb.Cmn.ErrTxt1);

                    // Only names that are timestamps count: 14 digits become "yyyy/MM/dd
                    // HH:mm:ss", 17 digits add ".fff", and any other length is skipped.
                    if (filename.Length >= 14)
                    {
                        if (filename.Length == 14)
                        {
                            filename = filename.Substring(0, 4) + "/" + filename.Substring(4, 2) + "/" + filename.Substring(6, 2) + " "
                                     + filename.Substring(8, 2) + ":" + filename.Substring(10, 2) + ":" + filename.Substring(12, 2);
                        }
                        else if (filename.Length == 17)
                        {
                            filename = filename.Substring(0, 4) + "/" + filename.Substring(4, 2) + "/" + filename.Substring(6, 2) + " "
                                     + filename.Substring(8, 2) + ":" + filename.Substring(10, 2) + ":" + filename.Substring(12, 2) +
                                       "." + filename.Substring(14, 3);
                        }
                        else
                        {
                            continue;
                        }

                        DateTime chkDt1 = DateTime.Now;

                        //ファイル名からDateTime取得
                        try
                        {
                            // Names that don't parse as a date are skipped.
                            chkDt1 = DateTime.Parse(filename);
                        }
                        catch
                        {
                            continue;
                        }

                        DateTime chkDt = System.DateTime.Now;

                        //1秒前以内のファイルの場合
                        DateTime Sabun = chkDt.AddSeconds(-1);

                        // Moves only files stamped within the last second, or later, that are not
                        // cFileCopy; older files stay in ImgDir2.
                        if (chkDt1 > Sabun && cFileCopy != Sourcejpg[i])
                        {
                            string fileMove = Pb.setSys.ImgDir + "\\" + Pb.Cmn.File.GetElement_EndofPath(Sourcejpg[i], out Pb.Cmn.ErrTxt1);

                            int moveCnt = 0;

                            // Retries the move up to 501 times (moveCnt 0 to 500), sleeping 10 ms
                            // after each failure, about 5 seconds at worst.
                            do{
                                //OUTファイルを一時退避
                                Pb.Cmn.File.FileMove(Sourcejpg[i], fileMove, out Pb.Cmn.ErrTxt1, true, 5);
                                
                                if (Pb.Cmn.ErrTxt1 == ""){
                                    break;
                                }else{
                                    Thread.Sleep(10);
                                }

                                moveCnt++;
                            }while (moveCnt <= 500);

                            // ErrTxt1 holds the result of the last attempt, so it is non-empty
                            // only when every retry failed.
                            if(Pb.Cmn.ErrTxt1 != "")
                            {
                                CmnMsgBox.Show("撮影画像の移動に失敗しました", 2);
                                timImgGet.Start();
                                return;
                            }
                        }
                    }
                }

                //---2---
                string[] Sourcejpg2 = Pb.Cmn.File.GetFiles_FromDirectory(ImgDir, out Pb.Cmn.ErrTxt1, "*.jpg");
                // Nothing to pick up: restart and wait for the next tick.
                if (Sourcejpg2.Length == 0)
                {
                    timImgGet.Start();
                    return;
                }
                //ソートを行うために、配列をListに変換する
                List<string[]> list = new List<string[]>();

                // リストに各ファイルの情報を追加する 
                for (int i = 0; i < Sourcejpg2.Length; i++)
                {
                    //ファイルの最終更新時刻をDateTime型で取得
                    DateTime dt = System.IO.File.GetLastWriteTime(Sourcejpg2[i]);
                    //DateTime文字列に変換
                    string date = dt.ToString();
                    // Each entry is a path and its last write time as a culture-formatted string,
                    // the form Pb.CompareByUpdDt sorts on.
                    list.Add(new string[] { Sourcejpg2[i], date });
                }

                // ↑でListに追加した情報を更新日時でソートする
                list.Sort(Pb.CompareByUpdDt);

                // Takes the first file after sorting by update time.
                ImgFile2 = list[0][0];

                if (System.IO.File.Exists(ImgFile2))
                {
                    // Up to 100 move attempts with 1 ms sleeps; mvLastCnt becomes 1 only when a
                    // move succeeds.
                    int mvStfCnt = 0;
                    int mvLastCnt = 0;
                    do
                    {
                        Pb.Cmn.File.FileMove(ImgFile2, imgPath, out Pb.Cmn.ErrTxt1, true, 5);
                        if (Pb.Cmn.ErrTxt1 == "")
                        {
                            mvLastCnt = 1;
                            break;
                        }
                        else
                        {
                            Thread.Sleep(1);
                        }

                        mvStfCnt++;
                    } while (mvStfCnt < 100);

                    if(mvLastCnt == 1)
                    {
                        Pb.BmpCaptureLoad(imgPath);
                    } else
                    {
                        CmnMsgBox.Show("撮影失敗", 2);
                        // Plays the failure sound through the hidden media player by setting its
                        // URL, but only when that file exists.
                        if (Pb.setSys.AddNgSE != "" && System.IO.File.Exists(Pb.setSys.AddNgSE))
                        {
                            this.WMP1.URL = Pb.setSys.AddNgSE;
                        }
                        timImgGet.Start();
                        return;
                    }

                    // Frees the previous clone before showing the new capture.
                    if (picFace.Image != null)
                    {
                        picFace.Image.Dispose();
                        picFace.Image = null;
                    }
                    picFace.Image = (Image)Pb.bmpCapture.Clone();
                    Pb.Dispose_Image();
                    // Marks the captured file as the image to upload on the next save.
                    tempPath = imgPath;
                    if (Pb.setSys.AddOkSE != "" && System.IO.File.Exists(Pb.setSys.AddOkSE))
                    {
                        this.WMP1.URL = Pb.setSys.AddOkSE;
                    }

                    timImgGet.Start();
                }

            }
            catch (Exception)
            {
                // Any exception restarts polling, so one bad file doesn't stop image pickup.
                timImgGet.Start();
            }
        }

        /// <summary>
        /// The two subtractions give the label's screen position, and the menu opens 5 px left of
        /// it and just below it. For a label at screen (300, 400) with height 31 that is (295,
        /// 431).
        /// </summary>
        private void ddmAutoKeep_Click(object sender, EventArgs e)
        {
            Label sender2 = ddmAutoKeep;
            int sousa_x, sousa_y;
            CmnDropDownMenu ddl;

            // ラベル表示座標計算
            sousa_x = (this.Location.X - sender2.PointToClient(this.Location).X) - 5;
            sousa_y = (this.Location.Y - sender2.PointToClient(this.Location).Y) + sender2.Height;

            // Offers Pb.marubatuLst with the current index; the choice comes back through the
            // _Select event.
            ddl = new CmnDropDownMenu(sender2, Pb.marubatuLst, sender2.Width, sousa_x, sousa_y, ref this.ddmAutoKeepIdx, "", false, 0, "", true);
            ddl._Select += ev_AutoKeepSelect;
            ddl.Show();

        }

        // 自動預かりドロップダウン表示値選択時
        private void ev_AutoKeepSelect(string Val1, int selIdx, string sikibetu)
        {
            // Shows or hides the location controls to match the choice. Hiding them keeps
            // ddmKeepSyozaiIdx, but save ignores it unless the text is "○".
            this.ddmAutoKeep.Text = Val1;
            this.ddmAutoKeepIdx = selIdx;

            if(Val1 == "○")
            {
                lblKeepSyozai.Visible = true;
                ddmKeepSyozai.Visible = true;
                ddmKeepSyozaibtn.Visible = true;
            }else
            {
                lblKeepSyozai.Visible = false;
                ddmKeepSyozai.Visible = false;
                ddmKeepSyozaibtn.Visible = false;
            }
           

        }

        /// <summary>
        /// Same placement as the auto-keep menu, offering the keep-location names.
        /// </summary>
        private void ddmKeepSyozai_Click(object sender, EventArgs e)
        {
            Label sender2 = ddmKeepSyozai;
            int sousa_x, sousa_y;
            CmnDropDownMenu ddl;

            // ラベル表示座標計算
            sousa_x = (this.Location.X - sender2.PointToClient(this.Location).X) - 5;
            sousa_y = (this.Location.Y - sender2.PointToClient(this.Location).Y) + sender2.Height;
            ddl = new CmnDropDownMenu(sender2, keepSyozaiLst, sender2.Width, sousa_x, sousa_y, ref this.ddmKeepSyozaiIdx, "", false, 0, "", true);
            ddl._Select += ev_KeepSyozaiSelect;
            ddl.Show();

        }

        // 預かり品所在ドロップダウン表示値選択時
        private void ev_KeepSyozaiSelect(string Val1, int selIdx, string sikibetu)
        {
            // The stored index addresses mKeepSyozaiLst when save looks up keep_syozai_id.
            this.ddmKeepSyozai.Text = Val1;
            this.ddmKeepSyozaiIdx = selIdx;
        }
    }
}
