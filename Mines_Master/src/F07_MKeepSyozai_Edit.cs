/*
 * Adds or edits one record of the m_keep_syozai table in a modal form: with no dgvMKeepSyozai row
 * passed it registers a new record, otherwise it edits the one whose id that row carries. ShowForm
 * builds the form around the shared MinesPub object; Load fills the staff name and photo, and in
 * edit mode it reads the record and remembers its original name and short name. Save checks both
 * fields are filled, checks changed values for duplicates, asks for confirmation and then inserts
 * or updates inside a transaction. The database connection is opened and closed around each step
 * rather than kept open while the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mines_Public;
using CmnProc;
using AxWMPLib;

namespace Mines_Master
{
    public class F07_MKeepSyozai_Edit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private Label label4;
        private Label label3;
        private RadioButton rdb1;
        private Panel pnlBasic;
        private Label label1;
        private Label lblSyozaiName;
        private TextBox txbSyozaiName;
        private Button btnBack;
        private Button btnApply;
        private Label lblStaff;
        private PictureBox picStaff;
        private Label lblStaffT;
        private Label lblTitle;
        private AxWindowsMediaPlayer WMP1;
        private Label lblSyozaiName2;
        private TextBox txbSyozaiName2;
        private Label label2;
        private Label label5;

        private MinesPub                    Pb;                 // 共通クラス
        /// <summary>
        /// Null selects add mode; otherwise its keep_syozai_id picks the record loaded in Load and
        /// written back on save.
        /// </summary>
        private dgvMKeepSyozai              keepSyozaiInf;     // 預かり品所在情報

        // 保管場所情報
        m_keep_syozai     mKeepSyozai;

        // 変更前情報
        string  orgSyozaiName;
        /// <summary>
        /// Stay null in add mode, so a non-empty entry never equals them and is always checked for
        /// duplicates.
        /// </summary>
        string  orgSyozaiName2;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F07_MKeepSyozai_Edit));
            this.pnlMain = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.rdb1 = new RadioButton();
            this.pnlBasic = new Panel();
            this.label1 = new Label();
            this.lblSyozaiName = new Label();
            this.txbSyozaiName = new TextBox();
            this.btnBack = new Button();
            this.btnApply = new Button();
            this.lblStaff = new Label();
            this.picStaff = new PictureBox();
            this.lblStaffT = new Label();
            this.lblTitle = new Label();
            this.txbSyozaiName2 = new TextBox();
            this.lblSyozaiName2 = new Label();
            this.label2 = new Label();
            this.WMP1 = new AxWindowsMediaPlayer();
            this.label5 = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).BeginInit();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.BackColor = Color.GhostWhite;
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.WMP1);
            this.pnlMain.Controls.Add(this.rdb1);
            this.pnlMain.Controls.Add(this.pnlBasic);
            this.pnlMain.Controls.Add(this.btnBack);
            this.pnlMain.Controls.Add(this.btnApply);
            this.pnlMain.Controls.Add(this.lblStaff);
            this.pnlMain.Controls.Add(this.picStaff);
            this.pnlMain.Controls.Add(this.lblStaffT);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Location = new Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(950, 670);
            this.pnlMain.TabIndex = 1;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(440, 72);
            this.label4.Name = "label4";
            this.label4.Size = new Size(140, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "は必須項目です";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(423, 75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "☆";
            //
            // rdb1
            //
            this.rdb1.Appearance = Appearance.Button;
            this.rdb1.BackColor = Color.LightSkyBlue;
            this.rdb1.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.rdb1.Location = new Point(10, 45);
            this.rdb1.Name = "rdb1";
            this.rdb1.Size = new Size(190, 50);
            this.rdb1.TabIndex = 3;
            this.rdb1.TabStop = true;
            this.rdb1.Text = "基本情報";
            this.rdb1.TextAlign = ContentAlignment.MiddleCenter;
            this.rdb1.UseVisualStyleBackColor = false;
            //
            // pnlBasic
            //
            this.pnlBasic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlBasic.Controls.Add(this.label5);
            this.pnlBasic.Controls.Add(this.label2);
            this.pnlBasic.Controls.Add(this.lblSyozaiName2);
            this.pnlBasic.Controls.Add(this.txbSyozaiName2);
            this.pnlBasic.Controls.Add(this.label1);
            this.pnlBasic.Controls.Add(this.lblSyozaiName);
            this.pnlBasic.Controls.Add(this.txbSyozaiName);
            this.pnlBasic.Location = new Point(5, 100);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new Size(940, 515);
            this.pnlBasic.TabIndex = 7;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(29, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(20, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "☆";
            //
            // lblSyozaiName
            //
            this.lblSyozaiName.AutoSize = true;
            this.lblSyozaiName.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblSyozaiName.Location = new Point(44, 40);
            this.lblSyozaiName.Name = "lblSyozaiName";
            this.lblSyozaiName.Size = new Size(85, 24);
            this.lblSyozaiName.TabIndex = 3;
            this.lblSyozaiName.Text = "所在名";
            //
            // txbSyozaiName
            //
            this.txbSyozaiName.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.txbSyozaiName.Location = new Point(186, 37);
            this.txbSyozaiName.MaxLength = 50;
            this.txbSyozaiName.Name = "txbSyozaiName";
            this.txbSyozaiName.Size = new Size(311, 31);
            this.txbSyozaiName.TabIndex = 4;
            //
            // btnBack
            //
            this.btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBack.BackColor = Color.Salmon;
            this.btnBack.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new Point(804, 620);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(140, 45);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            //
            // btnApply
            //
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnApply.BackColor = Color.PaleGreen;
            this.btnApply.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnApply.Location = new Point(325, 620);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(300, 45);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "保存";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            //
            // lblStaff
            //
            this.lblStaff.BorderStyle = BorderStyle.FixedSingle;
            this.lblStaff.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblStaff.Location = new Point(374, 0);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new Size(175, 42);
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "左衛門三郎二郎";
            this.lblStaff.TextAlign = ContentAlignment.MiddleCenter;
            //
            // picStaff
            //
            this.picStaff.BorderStyle = BorderStyle.FixedSingle;
            this.picStaff.Location = new Point(548, 0);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new Size(56, 42);
            this.picStaff.SizeMode = PictureBoxSizeMode.Zoom;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            //
            // lblStaffT
            //
            this.lblStaffT.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblStaffT.Location = new Point(295, 0);
            this.lblStaffT.Name = "lblStaffT";
            this.lblStaffT.Size = new Size(80, 42);
            this.lblStaffT.TabIndex = 1;
            this.lblStaffT.Text = "スタッフ：";
            this.lblStaffT.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("MS UI Gothic", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(283, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "預かり品所在\u3000追加";
            //
            // txbSyozaiName2
            //
            this.txbSyozaiName2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.txbSyozaiName2.Location = new Point(186, 93);
            this.txbSyozaiName2.MaxLength = 2;
            this.txbSyozaiName2.Name = "txbSyozaiName2";
            this.txbSyozaiName2.Size = new Size(150, 31);
            this.txbSyozaiName2.TabIndex = 5;
            //
            // lblSyozaiName2
            //
            this.lblSyozaiName2.AutoSize = true;
            this.lblSyozaiName2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblSyozaiName2.Location = new Point(44, 96);
            this.lblSyozaiName2.Name = "lblSyozaiName2";
            this.lblSyozaiName2.Size = new Size(60, 24);
            this.lblSyozaiName2.TabIndex = 6;
            this.lblSyozaiName2.Text = "略称";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(342, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "（2文字まで）";
            //
            // WMP1
            //
            this.WMP1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.WMP1.Enabled = true;
            this.WMP1.Location = new Point(7, 633);
            this.WMP1.Name = "WMP1";
            this.WMP1.OcxState = ((AxHost.State)(resources.GetObject("WMP1.OcxState")));
            this.WMP1.Size = new Size(38, 32);
            this.WMP1.TabIndex = 11;
            this.WMP1.Visible = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(29, 96);
            this.label5.Name = "label5";
            this.label5.Size = new Size(20, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "☆";
            //
            // F07_MKeepSyozai_Edit
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SlateGray;
            this.ClientSize = new Size(960, 680);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F07_KeepSyozai_Edit";
            this.Text = "F07_KeepSyozai_Edit";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.F07_KeepSyozai_Edit_FormClosing);
            this.Load += new EventHandler(this.F07_KeepSyozai_Edit_Load);
            this.Shown += new EventHandler(this.F07_KeepSyozai_Edit_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WMP1)).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// 画面表示
        /// </summary>
        public static void ShowForm(MinesPub pb, dgvMKeepSyozai keepsyozai = null)
        {
            // ShowDialog blocks, so the caller resumes only after this form closes.
            var frm = new F07_MKeepSyozai_Edit(pb, keepsyozai);
            frm.ShowDialog();
        }


        /// <summary>
        /// 初期動作
        /// </summary>
        public F07_MKeepSyozai_Edit()
        {
            // Builds only the controls; Pb and keepSyozaiInf stay null with this constructor.
            InitializeComponent();
            return;
        }


        /// <summary>
        /// 初期動作
        /// </summary>
        public F07_MKeepSyozai_Edit(MinesPub pb, dgvMKeepSyozai keepsyozai)
        {
            //initialized
            InitializeComponent();

            // コンストラクタで受け取った情報を退避
            this.Pb = pb;
            this.keepSyozaiInf = keepsyozai;

            // 基本情報入力パネルのレイアウト
            this.pnlBasic.Location = new Point(5, 100);
            // Sets again the same location and size that InitializeComponent gives the panel.
            this.pnlBasic.Size = new Size(940, 515);
            return;
        }



        /// <summary>
        /// フォームロード時
        /// </summary>
        private void F07_KeepSyozai_Edit_Load(object sender, EventArgs e)
        {
            // ログインスタッフ名に苗字、名前が設定 されていない場合はユーザー名を表示
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // An empty staff_name_2 falls back to staff_name, and the label text is later saved as
            // add_staff or upd_staff.
            if (lblStaff.Text == "") {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            // 写真表示
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            // 各項目初期化
            txbSyozaiName.Text = "";

            // 保管場所情報確認（nullは登録）
            if (keepSyozaiInf != null) {
                // Edit mode: the title changes and the existing record is loaded.
                lblTitle.Text = "預かり品所在　編集";

                // データベース接続
                int ret = Pb.ConnectDB(0, "", "", "", "");
                // ConnectDB returns -1 on failure; the form closes before any read, so the record
                // fields are never filled.
                if (ret == -1) {
                    Pb._method = "MKeepSyozai_Edit_CONDB";
                    Pb.Error_Entry("", "DBの接続に失敗しました。");
                    CmnMsgBox.Show("データベース接続に失敗しました。", 2, "");
                    this.Close();
                    return;
                }

                // 保管場所情報を取得
                mKeepSyozai = Pb.Get_m_keep_syozai(out Pb.Cmn.ErrTxt1, 1, keepSyozaiInf.keep_syozai_id)[0];

                // データベースから切断
                Pb.DisConnectDB();

                // 所在名、略称の設定
                txbSyozaiName.Text = mKeepSyozai.syozai_name;
                // These originals let save skip the duplicate check when a value is left
                // unchanged.
                orgSyozaiName = mKeepSyozai.syozai_name;
                txbSyozaiName2.Text = mKeepSyozai.syozai_name2;
                orgSyozaiName2 = mKeepSyozai.syozai_name2;
            }

            // 画面初期化
            rdb1.Checked = true;                // 基本情報のボタンON
            // マウスクリック時にソフトウエアキーボードを表示
            txbSyozaiName.MouseClick += Pb.txb_SoftKeyboard_Run;
            // The handlers are attached here, and Load runs once per form, so each is attached
            // once.
            txbSyozaiName2.MouseClick += Pb.txb_SoftKeyboard_Run;
            // TEXT変更時に入力値チェック
            txbSyozaiName.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
            // Both check handlers run on every text change of both boxes.
            txbSyozaiName.TextChanged += Pb.Cmn.Text.txt_TextChanged_FileNameChk;
            txbSyozaiName2.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
            txbSyozaiName2.TextChanged += Pb.Cmn.Text.txt_TextChanged_FileNameChk;

            // 画面の最前面に表示させる
            TopMost = true;             // 一番上にする
            // TopMost keeps this full-screen, borderless form above other windows.
            this.BringToFront();
            return;
        }


        /// <summary>
        /// フォーム表示完了後
        /// </summary>
        private void F07_KeepSyozai_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because the text box can take focus only once the form is
            // visible.
            txbSyozaiName.Focus();
            return;
        }


        /// <summary>
        /// フォーム終了時
        /// </summary>
        private void F07_KeepSyozai_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 画像の解放
            if (picStaff.Image != null)
            {
                // The image is a clone of Pb.bmpStaff owned by this form, so disposing it leaves
                // the shared bitmap intact.
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }
            return;
        }


        /*************************************************/
        /**                                             **/
        /**      ボタンクリック                         **/
        /**                                             **/
        /*************************************************/
        /// <summary>
        /// 「戻る」ボタン
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // 確認メッセージを出す場合
            if (Pb.setSys.BackMessage == 1) {
                // Asks only when BackMessage is 1; answering No keeps the form open with its
                // input.
                DialogResult ret = CmnMsgBox.Show("預かり品所在一覧に戻りますか？", 0, "");
                if (ret == DialogResult.No) {
                    return;
                }
            }

            this.Close();
            return;
        }


        /// <summary>
        /// 「保存」ボタン
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            List<string> errRec;
            string s;
            int i;

            // Collects the label of each empty required field for a single message.
            errRec = new List<string>();

            // 入力必須項目の確認
            if (txbSyozaiName.Text == "") {
                errRec.Add("・所在名");
            }
            if (txbSyozaiName2.Text == "") {
                errRec.Add("・略称");
            }

            // 入力必須項目のチェック
            if (errRec.Count > 0) {
                // With both fields empty the message gets two lines, "・所在名" and "・略称", after the
                // heading.
                s = "以下の項目が入力されていません。入力してください。\r\n";
                for (i=0; i < errRec.Count; i++) {
                    s = s + errRec[i] + "\r\n";
                }
                CmnMsgBox.Show(s, 3, "");
                return;
            }

            // データベース接続
            int ret = Pb.ConnectDB(0, "", "", "", "");
            // On connection failure the form stays open so the user can try again.
            if (ret == -1) {
                Pb._method = "MKeepSyozai_Apply_CONDB1";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("預かり品所在の登録に失敗しました。\r\nデータベース接続に失敗しました。", 2, "");
                return;
            }

            // 入力した所在名と変更前所在名が異なる場合は登録済みであるかどうかをチェック
            if (orgSyozaiName != txbSyozaiName.Text) {
                // A result of 1 means the name is already registered; the connection is closed
                // before returning.
                ret = Pb.Get_m_keep_syozai_DoumeiChk1(out Pb.Cmn.ErrTxt1, txbSyozaiName.Text);
                if (ret == 1) {
                    CmnMsgBox.Show(string.Format("所在名[{0}]は既に登録されています！", txbSyozaiName.Text), 3, "");
                    Pb.DisConnectDB();
                    return;
                }
            }

            // 入力した略称と変更前略称が異なる場合は登録済みであるかどうかをチェック
            if (orgSyozaiName2 != txbSyozaiName2.Text) {
                // The same check for the short name, which the text box limits to two characters.
                ret = Pb.Get_m_keep_syozai_DoumeiChk2(out Pb.Cmn.ErrTxt1, txbSyozaiName2.Text);
                if (ret == 1) {
                    CmnMsgBox.Show(string.Format("略称[{0}]は既に登録されています！", txbSyozaiName2.Text), 3, "");
                    Pb.DisConnectDB();
                    return;
                }
            }

            // データベースから切断
            Pb.DisConnectDB();

            // 確認メッセージ
            DialogResult ret2 = CmnMsgBox.Show("保存しますか？", 0, "");
            // The connection was closed before this prompt, so it is not held while the user
            // decides.
            if (ret2 == DialogResult.No) {
                return;
            }

            // データベース接続
            ret = Pb.ConnectDB(0, "", "", "", "");
            if (ret == -1) {
                Pb._method = "MKeepSyozai_Apply_CONDB2";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("預かり品所在の登録に失敗しました。\r\nデータベース接続に失敗しました。", 2, "");
                return;
            }

            // トランザクション開始
            Pb.DbCon.Transaction_Bigin();

            // エラーの場合はロールバックする為のフラグ
            bool OkFlg = true;
            // OkFlg turns false when the insert or update reports an error, which selects rollback
            // below.
            bool CommitFlg = true;

            // A single timestamp feeds the new id and the add and update times, so they agree.
            DateTime now = DateTime.Now;

            // 預かり品所在テーブルの設定
            m_keep_syozai record = new m_keep_syozai();

            // 登録の場合
            if (keepSyozaiInf == null) {
                // The id is the current time as a 14-digit yyyyMMddHHmmss string.
                record.keep_syozai_id    = now.ToString("yyyyMMddHHmmss");
                // The new number is the current row count plus one, read inside the transaction;
                // with 3 rows the new record gets 4.
                record.syozai_no         = Pb.Get_m_keep_syozai_Count(out Pb.Cmn.ErrTxt1, "") + 1;
                record.syozai_name       = txbSyozaiName.Text;
                record.syozai_name2      = txbSyozaiName2.Text;

                // ToString without a format uses the current culture's date and time format,
                // unlike the id.
                record.add_dt            = now.ToString();
                record.add_staff         = lblStaff.Text;
                record.add_pgm           = "MKeepSyozai_Edit";
                record.add_terminal      = Pb.setSys.TabletId;
                record.upd_dt            = now.ToString();
                record.upd_staff         = "";
                record.upd_pgm           = "";
                record.upd_terminal      = "";
                record.proc_flg          = "";
                record.data_flg          = "";

                // Failure is reported through ErrTxt1, not a return value; any non-empty text
                // counts as an error.
                Pb.Ins_m_keep_syozai(record, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "") {
                    Pb._method = "MKeepSyozai_Add_Apply_DBINS";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("預かり品所在の登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                    OkFlg = false;
                }
            }
            // 変更の場合
            else {
                // Id and syozai_no come from the loaded record, so editing changes only the names
                // and update fields.
                record.keep_syozai_id   = keepSyozaiInf.keep_syozai_id;
                record.syozai_no        = mKeepSyozai.syozai_no;
                record.syozai_name      = txbSyozaiName.Text;
                record.syozai_name2     = txbSyozaiName2.Text;

                record.upd_dt           = now.ToString();
                record.upd_staff        = lblStaff.Text;
                record.upd_pgm          = "MKeepSyozai_Edit";
                record.upd_terminal     = Pb.setSys.TabletId;
                record.proc_flg         = "";
                record.data_flg         = "";

                Pb.Upd_m_keep_syozai(record, out Pb.Cmn.ErrTxt1, false);
                if (Pb.Cmn.ErrTxt1 != "") {
                    Pb._method = "MKeepSyozai_Edit_Apply_DBUPD";
                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("預かり品所在の更新に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                    OkFlg = false;
                }
            }

            // Commits only when the write succeeded.
            if (OkFlg) {
                if (CommitFlg) {
                    // コミット
                    ret = Pb.DbCon.Transaction_Commit();
                    // The connection is closed whatever the commit result; on failure the form
                    // stays open.
                    Pb.DisConnectDB();
                    if (ret == -1) {
                        Pb._method = "MKeepSyozai_Apply_COMMIT";
                        Pb.Error_Entry("", "コミットに失敗しました。");
                        CmnMsgBox.Show("預かり品所在の登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                        return;
                    }
                    // Closing on success returns control to the ShowForm caller.
                    this.Close();
                }
                else {
                    // ロールバック
                    Pb.DbCon.Transaction_Rollback();
                    Pb.DisConnectDB();
                }
            }
            else {
                // ロールバック
                Pb.DbCon.Transaction_Rollback();
                // After a failed write nothing is committed, and the form stays open with the
                // entered values.
                Pb.DisConnectDB();
            }
            return;
        }

    }
}
