/*
 * Creates or edits one user record and its picture. ShowForm opens the form modally. A null row
 * means add mode; otherwise the row's user_id selects the record to edit. Load clears every field,
 * and in edit mode it reads the record from the database. It splits the stored postal code on '-'
 * and the contact numbers on '|', and turns the stored index strings back into list text. The
 * dropdown and calendar labels open popups whose callbacks write both the label text and the index
 * fields. Apply checks name and kana, inserts or updates the record, then copies the picture to a
 * file named after the user id. The form closes only when both the record and the picture steps
 * succeed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;
using System.Drawing;
using System.IO;

namespace Mines_Master
{
    public partial class F03_MUser_Edit : Form
    {
        /// <summary>
        /// Shared object that supplies the lists, database calls, images and settings. Load uses it
        /// at once, so the form must be built with the two-argument constructor.
        /// </summary>
        MinesPub Pb;
        string ImgDir = @"C:\WMWork\";
        string ImgFile2 = @"C:\WMWork\WM00_OUT.jpg";
        /// <summary>
        /// Used in add mode when no picture was picked: the unknown-user image is copied here and
        /// then used as the picture source. Built from the startup folder.
        /// </summary>
        string imgPath = Application.StartupPath + @"\pic\tmp\temp.jpg";
        /// <summary>
        /// Stays empty until btnImgLoad_Click copies a chosen image into the tmp folder. Apply
        /// reads an empty value as "no new picture picked".
        /// </summary>
        string tempPath = "";
        string cFileCopy = "";

        /// <summary>
        /// Blocks until the form closes. Passing no row opens the form in add mode; passing a row
        /// opens that user for editing.
        /// </summary>
        public static void ShowForm(MinesPub pb, dgvMUser userinf = null)
        {
            F03_MUser_Edit frm = new F03_MUser_Edit(pb, userinf);
            frm.ShowDialog();
        }

        /// <summary>
        /// Its null or non-null value decides add or edit mode in both Load and Apply.
        /// </summary>
        dgvMUser UserInf;
        /// <summary>
        /// Loaded from the database in edit mode only.
        /// </summary>
        m_User mUser;

        /// <summary>
        /// These indexes point into Pb.seibetuLst, Pb.kaigodoLst and Pb.keikaiLevelLst. Apply saves
        /// the indexes, not the label text, so Load and every select callback set text and index
        /// together. ddmKaigodoIdx starts at -1, meaning no care level. That value is saved as
        /// "-1", and Load shows it again as empty text.
        /// </summary>
        int ddmSeibetuIdx = 0;
        int ddmKaigodoIdx = -1;
        int ddmKeikaiLevelIdx = 0;

        public F03_MUser_Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives both panels the same location and size so they overlap. The radio buttons then
        /// choose which panel is visible.
        /// </summary>
        public F03_MUser_Edit(MinesPub pb, dgvMUser userinf)
        {
            InitializeComponent();
            Pb = pb;
            UserInf = userinf;

            // サイズ変更
            pnlBasic.Location = new Point(5, 100);
            pnlBasic.Size = new Size(940, 515);
            pnlPic.Location = new Point(5, 100);
            pnlPic.Size = new Size(940, 515);
        }

        //********************************************************************
        //
        //ｲﾍﾞﾝﾄ処理
        //
        //--------------------------------------------------------------------
        //【Form Load】
        //--------------------------------------------------------------------
        private void F03_MUser_Edit_Load (object sender, EventArgs e)
        {
            // When staff_name_2 is empty, the display name falls back to staff_name.
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            // Cloned so the form owns its own bitmap and can dispose it in FormClosing without
            // touching Pb.bmpStaff.
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            //--------------------------------------------------------------
            //初期化
            //--------------------------------------------------------------
            txbUserName.Text = "";
            txbUserName2.Text = "";
            txbUserKana.Text = "";
            // Index 0 of these lists matches the starting value 0 of ddmSeibetuIdx and
            // ddmKeikaiLevelIdx.
            ddmSeibetu.Text  = Pb.seibetuLst[0];
            cldrSeinengappi.Text = "";
            txbYubin1.Text = "";
            txbYubin2.Text = "";
            txbJusyo.Text = "";
            txbRenrakusaki1.Text = "";
            txbRenrakusaki2.Text = "";
            txbRenrakusaki3.Text = "";
            ddmKaigodo.Text = "";
            cldrKaigodoNintei1.Text = "";
            cldrKaigodoNintei2.Text = "";
            ddmKeikaiLevel.Text = Pb.keikaiLevelLst[0];
            txbTokki.Text = "";
            txbKojinJoho.Text = "";
            // Placeholder picture shown until a stored or chosen image replaces it.
            picFace.Image = (Bitmap)Pb.bmpUnknown.Clone();
            
            if (UserInf != null)
            {
                //編集
                lblTitle.Text = "利用者　編集";
                // Takes element [0] of the result, so a record with this user_id must exist. The
                // database connection is closed right after the read.
                mUser = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, UserInf.user_id)[0];
                Pb.DisConnectDB();
                
                txbUserName.Text = mUser.user_name;
                txbUserName2.Text = mUser.user_name_2;
                txbUserKana.Text = mUser.user_kana;

                // Text that does not parse falls back to index 0. For example, "" or "abc" shows
                // Pb.seibetuLst[0]; "1" shows Pb.seibetuLst[1].
                int x = 0;
                if (!int.TryParse(mUser.seibetu, out x))
                {
                    x = 0;
                }
                ddmSeibetu.Text = Pb.seibetuLst[x];
                ddmSeibetuIdx = x;
                
                cldrSeinengappi.Text = mUser.seinengappi;

                // The stored format matches what Apply writes, for example "123-4567" gives "123"
                // and "4567". A value without '-', such as "", splits into one part, so both boxes
                // are cleared.
                string yubin  = mUser.yubin;
                string[] yubins = yubin.Split('-');
                if ((yubins == null) || (yubins.Length < 2))
                {
                    yubins = new string[] { "", "" };
                }
                txbYubin1.Text = yubins[0];
                txbYubin2.Text = yubins[1];

                txbJusyo.Text = mUser.jusyo;

                // Apply saves the three contact numbers joined by '|'. "a|b|c" fills three boxes.
                // Fewer than three parts clears all three boxes, and parts after the third are not
                // shown.
                string renrakusaki = mUser.renrakusaki;
                string[] renrakusakis = renrakusaki.Split('|');
                if ((renrakusakis == null) || (renrakusakis.Length < 3))
                {
                    renrakusakis = new string[] { "", "", "" };
                }
                txbRenrakusaki1.Text = renrakusakis[0];
                txbRenrakusaki2.Text = renrakusakis[1];
                txbRenrakusaki3.Text = renrakusakis[2];

                // "-1" keeps the empty text and index -1. Text that does not parse also gives -1
                // and empty text. "2" shows Pb.kaigodoLst[2] and sets the index to 2.
                string kaigodo = "";
                if (mUser.kaigodo != "-1")
                {
                    if (!int.TryParse(mUser.kaigodo, out x))
                    {
                        x = -1;
                    }
                    if (x > -1)
                    {
                        kaigodo = Pb.kaigodoLst[x];
                    }
                    ddmKaigodoIdx = x;
                }
                ddmKaigodo.Text = kaigodo;
                cldrKaigodoNintei1.Text  = mUser.kaigodo_nintei_1;
                cldrKaigodoNintei2.Text  = mUser.kaigodo_nintei_2;

                // Same fallback as gender: text that does not parse selects alert level 0.
                if (!int.TryParse(mUser.keikai_level, out x))
                {
                    x = 0;
                }
                ddmKeikaiLevel.Text  = Pb.keikaiLevelLst[x];
                ddmKeikaiLevelIdx = x;

                txbTokki.Text = mUser.tokki;
                txbKojinJoho.Text = mUser.kojin_joho;

                //--------------------------------------------------------------
                //利用者画像読込
                //--------------------------------------------------------------
                Pb.Load_Image(mUser.image);
                // Load_Image fills Pb.bmpCapture from the stored path. The clone must come before
                // Dispose_Image, which releases Pb's copy.
                picFace.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }

            //--------------------------------------------------------------
            //利用者基本情報表示
            //--------------------------------------------------------------
            rdb1.Checked = true;
            // Clicking any of these text boxes runs Pb's soft-keyboard handler.
            txbUserName.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbUserName2.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbUserKana.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbYubin1.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbYubin2.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbJusyo.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbRenrakusaki1.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbRenrakusaki2.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbRenrakusaki3.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbTokki.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            // These TextChanged checks are attached after the fields were filled, so values loaded
            // from the record do not pass through them; only later edits do.
            txbUserName.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbUserName.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);
            txbUserName.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_SpaceChk);
            txbUserKana.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbUserKana.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);
            txbUserKana.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_SpaceChk);
            txbUserName2.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbUserName2.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);
            txbUserName2.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_SpaceChk);
            // Postal-code and contact boxes pass each keystroke through txt_KeyPress_SujiChk.
            txbYubin1.KeyPress += new KeyPressEventHandler(Pb.Cmn.Text.txt_KeyPress_SujiChk);
            txbYubin2.KeyPress += new KeyPressEventHandler(Pb.Cmn.Text.txt_KeyPress_SujiChk);
            txbJusyo.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbJusyo.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);
            txbRenrakusaki1.KeyPress += new KeyPressEventHandler(Pb.Cmn.Text.txt_KeyPress_SujiChk);
            txbRenrakusaki2.KeyPress += new KeyPressEventHandler(Pb.Cmn.Text.txt_KeyPress_SujiChk);
            txbRenrakusaki3.KeyPress += new KeyPressEventHandler(Pb.Cmn.Text.txt_KeyPress_SujiChk);
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);

            // 撮影可否設定
            if (Pb.setSys.CameraUse == 1)
            {
                // The designer hides the camera button; it is shown only when the CameraUse
                // setting is 1.
                btnCam.Visible = true;
            }

            timImgGet.Start();
            // Keeps this form above other windows while it is open.
            this.TopMost = true;
            this.BringToFront();

        }

        private void F03_MUser_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load because the controls are visible only once the
            // form has been shown.
            txbUserName.Focus();
        }
        private void F03_MUser_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the bitmap clones this form owns, then calls Pb's camera end call and stops
            // the timer.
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
            timImgGet.Stop();
        }

        //--------------------------------------------------------------------------------------
        //【保存】
        //--------------------------------------------------------------------------------------
        private void btnApply_Click (object sender, EventArgs e)
        {

            // Name and kana are the only required fields. Each empty one adds a bullet line; if
            // both are empty, the message lists both lines and nothing is saved.
            List<string> EmptyLst = new List<string>();
            if (txbUserName.Text == "")
            {
                EmptyLst.Add("・名前");
            }
            if (txbUserKana.Text == "")
            {
                EmptyLst.Add("・フリガナ");
            }

            if (EmptyLst.Count > 0)
            {
                //入力されていないので終了
                string strMsg = "以下の項目が入力されていません。入力してください。\r\n";
                for (int i = 0; i < EmptyLst.Count; i++)
                {
                    strMsg = strMsg + EmptyLst[i] + "\r\n";
                }
                CmnMsgBox.Show(strMsg, 3);
                return;
            }

            // Only a No answer cancels; any other result goes on to save.
            DialogResult ret = CmnMsgBox.Show("保存しますか？", 0);
            if (ret == DialogResult.No)
            {
                return;
            }

            bool result = true;
            bool result2 = true;

            // dt supplies every timestamp in this save. In add mode it also forms the new user_id
            // with the pattern yyyyMMddHHmmssfff, a 17-digit string down to milliseconds.
            DateTime dt = DateTime.Now;
            m_User NewRec = new m_User();

            if (UserInf == null)
            {
                //---------------------------------------
                //新規登録
                //---------------------------------------
                NewRec.user_id           = dt.ToString("yyyyMMddHHmmssfff");
                NewRec.user_name         = txbUserName.Text;
                NewRec.user_name_2       = txbUserName2.Text;
                NewRec.user_kana         = txbUserKana.Text;
                // The picture path is built from the user id, so each user's image file is named
                // <user_id>.jpg in Pb.XmlDir_User. The update branch uses the same rule.
                NewRec.image             = Pb.XmlDir_User + "\\" + NewRec.user_id + ".jpg";
                NewRec.seibetu           = ddmSeibetuIdx.ToString();
                NewRec.seinengappi       = cldrSeinengappi.Text;
                NewRec.yubin             = txbYubin1.Text + "-" + txbYubin2.Text;
                NewRec.jusyo             = txbJusyo.Text;
                // Saved in the same '-' and '|' formats that Load splits apart.
                NewRec.renrakusaki       = txbRenrakusaki1.Text + "|" + txbRenrakusaki2.Text + "|" + txbRenrakusaki3.Text;
                NewRec.kaigodo           = ddmKaigodoIdx.ToString();
                NewRec.kaigodo_nintei_1  = cldrKaigodoNintei1.Text;
                NewRec.kaigodo_nintei_2  = cldrKaigodoNintei2.Text;
                NewRec.keikai_level      = ddmKeikaiLevelIdx.ToString();
                NewRec.aisyo_y_staff     = "";
                NewRec.aisyo_n_staff     = "";
                NewRec.aisyo_y_user      = "";
                NewRec.aisyo_n_user      = "";
                NewRec.tokki             = txbTokki.Text;
                NewRec.kojin_joho        = txbKojinJoho.Text;
                NewRec.kaisu             = "0";
                NewRec.add_dt            = dt.ToString();
                NewRec.add_staff         = lblStaff.Text;
                NewRec.add_pgm           = "MUser_Edit";
                NewRec.add_terminal      = Pb.setSys.TabletId;
                NewRec.upd_dt            = dt.ToString();
                NewRec.upd_staff         = "";
                NewRec.upd_pgm           = "";
                NewRec.upd_terminal      = "";
                NewRec.proc_flg          = "";
                NewRec.data_flg          = "";

                // Failure is reported through a non-empty Pb.Cmn.ErrTxt1. The error is logged
                // under the _method tag, result becomes false, the picture step is skipped and the
                // form stays open.
                Pb.Ins_m_user(NewRec, out Pb.Cmn.ErrTxt1);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MUser_Add_Apply_DBINS";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("利用者の登録に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                    result = false;
                }
            }
            else
            {
                //---------------------------------------
                //利用者情報更新
                //---------------------------------------
                NewRec.user_id           = UserInf.user_id;
                NewRec.user_name         = txbUserName.Text;
                NewRec.user_name_2       = txbUserName2.Text;
                NewRec.user_kana         = txbUserKana.Text;
                NewRec.image             = Pb.XmlDir_User + "\\" + NewRec.user_id + ".jpg";
                NewRec.seibetu           = ddmSeibetuIdx.ToString();
                NewRec.seinengappi       = cldrSeinengappi.Text;
                NewRec.yubin             = txbYubin1.Text + "-" + txbYubin2.Text;
                NewRec.jusyo             = txbJusyo.Text;
                NewRec.renrakusaki       = txbRenrakusaki1.Text + "|" + txbRenrakusaki2.Text + "|" + txbRenrakusaki3.Text;
                NewRec.kaigodo           = ddmKaigodoIdx.ToString();
                NewRec.kaigodo_nintei_1  = cldrKaigodoNintei1.Text;
                NewRec.kaigodo_nintei_2  = cldrKaigodoNintei2.Text;
                NewRec.keikai_level      = ddmKeikaiLevelIdx.ToString();
                NewRec.aisyo_y_staff     = "";
                NewRec.aisyo_n_staff     = "";
                NewRec.aisyo_y_user      = "";
                NewRec.aisyo_n_user      = "";
                NewRec.tokki             = txbTokki.Text;
                NewRec.kojin_joho        = txbKojinJoho.Text;
                NewRec.kaisu             = "0";
                NewRec.upd_dt            = dt.ToString();
                NewRec.upd_staff         = lblStaff.Text;
                NewRec.upd_pgm           = "MUser_Edit";
                NewRec.upd_terminal      = Pb.setSys.TabletId;
                NewRec.proc_flg          = "";
                NewRec.data_flg          = "";

                Pb.Upd_m_user(NewRec, out Pb.Cmn.ErrTxt1);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "MUser_Edit_Apply_DBUPD";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("利用者情報の更新に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                    result = false;
                }
            }

            if (result)     //ﾃﾞｰﾀﾍﾞｰｽ登録（更新）に失敗していなかった場合
            {

                //撮影した画像があるかどうか
                if ((UserInf == null) && (this.tempPath == "")) {
                    //ファイルをコピー
                    Pb.Cmn.File.FileCopy(Pb.bmpUnknownPath, this.imgPath, out Pb.Cmn.ErrTxt1, 5);
                    tempPath = imgPath;
                }

                // In edit mode with no new picture, the existing image file is left as it is and
                // counts as success.
                if ((UserInf != null) && (this.tempPath == "")) {
                    result2 = true;
                }
                else {
                    //ディレクトリが存在するかを調べる
                    string outdir = Pb.XmlDir_User;
                    // The picture is copied only if the user folder exists; the target is
                    // NewRec.image. A missing folder logs an error and sets result2 to false.
                    if (Directory.Exists(outdir))
                    {
                        //利用者画像のコピー
                        outdir = NewRec.image;
                        Pb.Cmn.File.FileCopy(this.tempPath, outdir, out Pb.Cmn.ErrTxt1, 5);
                        if (Pb.Cmn.ErrTxt1 != "")
                        {
                            result2 = false;
                            Pb._method = "MUser_Add_Apply_IMGCPY";
                            Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                            CmnMsgBox.Show("利用者の登録に失敗しました。\r\n画像の転送に失敗しました。", 2);
                        }
                    }
                    else
                    {
                        result2 = false;
                        Pb._method = "MUser_Add_Apply_IMGDIRNON";
                        Pb.Error_Entry("", string.Format("保存先のフォルダが見つかりません {0}", outdir));
                        CmnMsgBox.Show("利用者の登録に失敗しました。\r\n利用者画像保存先フォルダが見つかりませんでした。", 2);
                    }
                }
            }
            // Closes only when both the database step and the picture step succeeded; otherwise
            // the form stays open with its inputs intact.
            if (result)
            {
                if (result2)
                {
                    this.Close();
                }
            }
        }

        //--------------------------------------------------------------------------------------
        //【戻る】
        //--------------------------------------------------------------------------------------
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the BackMessage setting is 1.
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult ret = CmnMsgBox.Show("利用者一覧に戻りますか？", 0);
                if (ret == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();
        }

        //--------------------------------------------------------------
        //ラジオボタン制御
        //--------------------------------------------------------------
        private void rdb1_CheckedChanged(object sender, EventArgs e)
        {
            // rdb1 and rdb2 share pnlMain, so checking rdb2 unchecks rdb1 and this handler runs
            // for both choices. That is why rdb2_CheckedChanged is empty.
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

        private void rdb2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a message only; no capture takes place.
        /// </summary>
        private void btnCam_Click(object sender, EventArgs e)
        {
            CmnMsgBox.Show("体験版では撮影機能を使用することはできません。", 3);
        }

        private void btnImgLoad_Click(object sender, EventArgs e)
        {
            // Calls Pb's camera minimize order before the file dialog is shown.
            Pb.M_Cam_Order_Minimized();
            OpenFileDialog cDialog = new OpenFileDialog();
            cDialog.InitialDirectory = @"pic";
            cDialog.Filter = @"画像ファイル|*.jpg;*.png;*.bmp";

            DialogResult result = cDialog.ShowDialog();
            // Any result other than Cancel goes on to copy the chosen file.
            if (result != System.Windows.Forms.DialogResult.Cancel)
            {
                // The chosen file is copied as temp plus its own extension, for example photo.png
                // becomes temp.png under pic\tmp. An old file with that name is deleted first.
                // These paths are relative to the current directory, while imgPath is built from
                // the startup folder.
                Directory.CreateDirectory(@"pic\\tmp\\");
                this.tempPath =  @".\pic\\tmp\\temp" + System.IO.Path.GetExtension(cDialog.FileName);
                if (File.Exists(this.tempPath))
                {
                    File.Delete(this.tempPath);
                }
                Pb.Cmn.File.FileCopy(cDialog.FileName, this.tempPath, out Pb.Cmn.ErrTxt1, 5);

                // Loads the copy into Pb.bmpCapture, shows a clone, then releases Pb's copy, in
                // the same order Load uses.
                Pb.BmpCaptureLoad(this.tempPath);
                picFace.Image = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
            }
        }

        private void timImgGet_Tick(object sender, EventArgs e)
        {
        }

        private void ddmSeibetu_Click(object sender, EventArgs e)
        {
            // PointToClient(p) equals p minus the label's screen origin, so x works out to the
            // label's screen X minus 5, and y to its screen Y plus its height. For example, a
            // label at screen (700,180) with height 31 gives x 695 and y 211, just below the
            // label.
            Label wLbl = ddmSeibetu;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            //ﾒﾆｭｰ選択
            CmnDropDownMenu ddm = new CmnDropDownMenu(wLbl, Pb.seibetuLst, wLbl.Width, x, y, ref ddmSeibetuIdx, "", false, 0, "", true);
            ddm._Select += new CmnDropDownMenu.Selecter(this.ev_SeibetuSelect);
            ddm.Show();
        }

        private void ev_SeibetuSelect(string Val1, int selIdx, string sikibetu)
        {
            // Text and index are set together so that Apply saves the index matching what is
            // shown.
            ddmSeibetu.Text = Val1;
            ddmSeibetuIdx = selIdx;
            return;
        }

        private void cldrSeinengappi_Click(object sender, EventArgs e)
        {
            Label wLbl = cldrSeinengappi;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            // An empty birth date opens the calendar 60 years before today. DateTime.TryParse sets
            // wDt to DateTime.MinValue when the text does not parse.
            DateTime wDt = DateTime.Now.AddYears(-60);
            if (wLbl.Text != "")
            {
                DateTime.TryParse(wLbl.Text, out wDt);
            }
            CmnCalender cld = new CmnCalender(x, y, wDt, 2);
            cld._Select += new CmnCalender.Selecter(this.ev_SeinengappiSelect);
            cld.Show();
        }

        private void ev_SeinengappiSelect(DateTime Val1)
        {
            // Written as yyyy/MM/dd, the text Apply saves to seinengappi.
            cldrSeinengappi.Text = Val1.ToString("yyyy/MM/dd");
            return;
        }

        private void ddmKaigodo_Click(object sender, EventArgs e)
        {
            Label wLbl = ddmKaigodo;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            //ﾒﾆｭｰ選択
            CmnDropDownMenu ddm = new CmnDropDownMenu(wLbl, Pb.kaigodoLst, wLbl.Width, x, y, ref ddmKaigodoIdx, "", true, 0, "", true);
            ddm._Select += new CmnDropDownMenu.Selecter(this.ev_KaigodoSelect);
            ddm.Show();
        }

        private void ev_KaigodoSelect(string Val1, int selIdx, string sikibetu)
        {
            // Keeps the shown care level and ddmKaigodoIdx paired for Apply.
            ddmKaigodo.Text = Val1;
            ddmKaigodoIdx = selIdx;
            return;
        }

        private void cldrKaigodoNintei1_Click(object sender, EventArgs e)
        {
            Label wLbl = cldrKaigodoNintei1;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            // An empty certification start date opens the calendar on today.
            DateTime wDt = DateTime.Now;
            if (wLbl.Text != "")
            {
                DateTime.TryParse(wLbl.Text, out wDt);
            }
            CmnCalender cld = new CmnCalender(x, y, wDt, 2);
            cld._Select += new CmnCalender.Selecter(this.ev_KaigodoNintei1Select);
            cld.Show();
        }

        private void ev_KaigodoNintei1Select(DateTime Val1)
        {
            // Written as yyyy/MM/dd, the text Apply saves to kaigodo_nintei_1.
            cldrKaigodoNintei1.Text = Val1.ToString("yyyy/MM/dd");
            return;
        }

        private void cldrKaigodoNintei2_Click(object sender, EventArgs e)
        {
            Label wLbl = cldrKaigodoNintei2;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            // The certification end date also defaults to today and is written in the same format.
            DateTime wDt = DateTime.Now;
            if (wLbl.Text != "")
            {
                DateTime.TryParse(wLbl.Text, out wDt);
            }
            CmnCalender cld = new CmnCalender(x, y, wDt, 2);
            cld._Select += new CmnCalender.Selecter(this.ev_KaigodoNintei2Select);
            cld.Show();
        }

        private void ev_KaigodoNintei2Select(DateTime Val1)
        {
            // Written as yyyy/MM/dd, the text Apply saves to kaigodo_nintei_2.
            cldrKaigodoNintei2.Text = Val1.ToString("yyyy/MM/dd");
            return;
        }

        private void ddmKeikaiLevel_Click(object sender, EventArgs e)
        {
            Label wLbl = ddmKeikaiLevel;

            //「▼」ボタンと同じｻｲｽﾞと位置を指定
            int x = this.Location.X - wLbl.PointToClient(this.Location).X - 5;
            int y = this.Location.Y - wLbl.PointToClient(this.Location).Y + wLbl.Height;

            //ﾒﾆｭｰ選択
            CmnDropDownMenu ddm = new CmnDropDownMenu(wLbl, Pb.keikaiLevelLst, wLbl.Width, x, y, ref ddmKeikaiLevelIdx, "", false, 0, "", true);
            ddm._Select += new CmnDropDownMenu.Selecter(this.ev_KeikaiLevelSelect);
            ddm.Show();
        }

        private void ev_KeikaiLevelSelect(string Val1, int selIdx, string sikibetu)
        {
            // Sets the shown alert level and ddmKeikaiLevelIdx together; Apply saves the index as
            // keikai_level.
            ddmKeikaiLevel.Text = Val1;
            ddmKeikaiLevelIdx = selIdx;
            return;
        }
    }
}
