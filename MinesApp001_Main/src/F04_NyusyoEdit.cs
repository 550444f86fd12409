/*
 * Lets staff edit one stay: its admission date and time, its planned discharge date and time,
 * special notes, bathing on the admission day and transport. Load uses the user id and stay id
 * passed in to fetch the user master, the stay row and its schedule row through Pb, then writes
 * their values into label-style pickers. Each picker opens a popup calendar or dropdown whose
 * callback writes the chosen text, and for dropdowns the index, back into the form. Saving
 * rebuilds timestamps from the label text and updates the stay row and then the schedule row,
 * closing only after both succeed. A timer shows server reachability, and closing disposes the
 * cloned images and stops it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MinesApp001_Main
{
    public partial class F04_NyusyoEdit : Form
    {
        #region "共有変数＆定数"

        /// <summary>
        /// Set only by the two-argument constructor; Load and every handler read it, so a form
        /// built with the parameterless constructor has nothing here for Load to use.
        /// </summary>
        private Mines_Public.MinesPub       Pb;                     // 共通クラス
        /// <summary>
        /// Supplies the user_id and nyusyo_id keys for all three lookups in Load.
        /// </summary>
        private Mines_Public.dgvNyusyo      NyusyoInf;              // 遷移時引継ぎ情報
        private Mines_Public.m_User         mUser;                  // 利用者マスタ
        private Mines_Public.d_nyusyo       dNyusyo;                // 入所データ
        private Mines_Public.d_nyusyo_sche  dNyushoSche;            // 入所データ予定

        /// <summary>
        /// Written by the calendar callback; saving reads cldrInDt.Text, not this value.
        /// </summary>
        private DateTime cldrInDtDt = DateTime.Now;                 // 入所日カレンダーの選択値

        /// <summary>
        /// Selected index of the admission-hour dropdown, passed by ref when the dropdown opens;
        /// Load fills the label text but leaves this at -1 until the first pick.
        /// </summary>
        private int ddmInDtHIdx = -1;
        private int ddmInDtMIdx = -1;
        private DateTime cldrOutPlanDt = DateTime.Now;              // 退所予定日カレンダーの選択値
        private int ddmOutPlanHIdx = -1;                             // 退所予定日ドロップダウンの選択値（時）
        private int ddmOutPlanMIdx = -1;                             // 退所予定日ドロップダウンの選択値（分）
        private int ddmNyuyokuTojituIdx = -1;                        // 入所当日入浴ドロップダウンの選択値
        private int ddmSougeiIdx = -1;                               // 送迎ドロップダウンの選択値
        /// <summary>
        /// Set in Load when the option is on: 0 for "有り" and 1 for "無し", matching the order of the
        /// list built in ddmOutPlanON_Click.
        /// </summary>
        private int ddmOutPlanONIdx = -1;                               // 退所予定有無ドロップダウンの選択値

        #endregion

        #region "初期処理設定"
        // -------------------------------------------------
        // コンストラクト
        // -------------------------------------------------
        public F04_NyusyoEdit()
        {
            // Builds the controls only; Pb and NyusyoInf stay null.
            InitializeComponent();
        }

        // -------------------------------------------------
        // コンストラクト
        // -------------------------------------------------
        public F04_NyusyoEdit(Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo d)
        {
            // Controls must exist before Load runs, and Load relies on the two fields set next.
            InitializeComponent();

            Pb = pb;
            NyusyoInf = d;
        }

        /// <summary>
        /// Each of the three lookups can stop Load early after logging and showing a message; the
        /// fields after that point stay null, and btnApply_Click then closes without saving.
        /// </summary>
        private void F04_NyusyoEdit_Load(object sender, EventArgs e)
        {
            //-----職員アカウント情報の設定を行う-----
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // An empty staff_name_2 falls back to staff_name; the same label text later goes into
            // upd_staff.
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }

            //-----職員アカウントイメージを取込む-----
            picStaff.Image = (Bitmap)(Pb.bmpStaff.Clone());
            //-----通信状態表示の開始-----
            timPingChk.Start();

            // 利用者マスタの取得
            List<Mines_Public.m_User> mlst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id);
            // A null or empty result counts as missing; Pb._method is set first so Error_Entry
            // records which lookup failed.
            if (mlst == null || mlst.Count == 0)
            {
                Pb._method = "NyusyoEdit_GetMUser";
                Pb.Error_Entry("", "利用者情報無し");

                CmnProc.CmnMsgBox.Show("該当利用者データがありませんでした。", 2);
                return;
            }
            // Only the first row is used when the lookup returns more than one.
            mUser = mlst[0];
            // 入所データの取得
            List<Mines_Public.d_nyusyo> nlst = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, NyusyoInf.nyusyo_id);
            // Keyed by both user id and stay id, so a user with several stays gets this one.
            if (nlst == null || nlst.Count == 0)
            {
                Pb._method = "NyusyoEdit_GetDNyusyo";
                Pb.Error_Entry("", "入所情報無し");

                CmnProc.CmnMsgBox.Show("入所データがありませんでした。", 2);
                return;
            }
            dNyusyo = nlst[0];

            // 入所データ予定の取得
            List<Mines_Public.d_nyusyo_sche> slst = Pb.Get_d_nyusyo_sche(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, NyusyoInf.nyusyo_id);
            // A stay without a schedule row stops Load here, after the stay row is already held in
            // dNyusyo.
            if (slst == null || slst.Count == 0)
            {
                Pb._method = "NyusyoEdit_GetDNyusyo_sche";
                Pb.Error_Entry("", "入所予定無し");

                CmnProc.CmnMsgBox.Show("予定データがありませんでした。", 2);
                return;
            }
            dNyushoSche = slst[0];

            //-----利用者情報の設定を行う-----
            Pb.Load_Image(mUser.image, -1, 0, 0);
            // Load_Image fills the shared Pb.bmpCapture; it is cloned before Dispose_Image
            // releases it, so the picture box owns its own copy, which FormClosing disposes.
            picUser.Image = (Image)(Pb.bmpCapture.Clone());
            Pb.Dispose_Image();

            txbUserName.Text = mUser.user_name_2;
            if (txbUserName.Text == "")
            {
                txbUserName.Text = mUser.user_name;
            }
            lblKokyakuNo.Text = string.Format("（顧客No. {0}）", mUser.kokyaku_no);

            // The stored admission timestamp is split into a date label plus two-digit hour and
            // minute labels, which btnApply_Click joins again.
            DateTime wk_date = System.DateTime.Parse(dNyusyo.in_dt);
            cldrInDt.Text = wk_date.ToString("yyyy/MM/dd");
            ddmInDtH.Text = wk_date.ToString("HH");
            ddmInDtM.Text = wk_date.ToString("mm");
            // Parsing a date-only string gives today at midnight, so with no stored plan the
            // pickers show today, hour "00" and minute "00".
            wk_date = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            // Only a non-empty out_plan replaces the default; an unparsable value makes
            // DateTime.Parse throw.
            if (dNyushoSche.out_plan != "")
            {
                wk_date = System.DateTime.Parse(dNyushoSche.out_plan);
            }
            cldrOutPlan.Text = wk_date.ToString("yyyy/MM/dd");
            ddmOutPlanH.Text = wk_date.ToString("HH");
            ddmOutPlanM.Text = wk_date.ToString("mm");

            txbTokki.Text = dNyusyo.tokki;
            ddmNyuyokuTojitu.Text = dNyusyo.nyuyoku;
            ddmSougei.Text = dNyusyo.sougei;

            //-----各コントロールのイベントへのEVENT追加-----
            txbTokki.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            // Handlers are added once per form because Load runs once; both checks run on every
            // text change of the notes box.
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);           // 特殊文字チェック
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);          // ファイル名NGチェック

            //-----オフラインでの動かし方判別-----
            if (File.Exists(Pb.OffLineFile))
            {
                // 通信状態ラベル非表示
                lblSvrPing.Visible = false;
            }
            // 退所予定有無
            if (Pb.Options.V7OPT0011 == true)
            {
                // With the option on, the has/none toggle is shown and its state comes from
                // whether a planned discharge is stored.
                ddmOutPlanON.Visible = true;
                this.ddmOutPlanONbtn.Visible = true;

                if (dNyushoSche.out_plan == "")
                {
                    this.ddmOutPlanON.Text = "無し";
                    this.ddmOutPlanONIdx = 1;
                }
                else
                {
                    this.ddmOutPlanON.Text = "有り";
                    this.ddmOutPlanONIdx = 0;
                }
                // Calling the callback directly applies the same enable/disable rule to pnlOutPlan
                // that a user pick would.
                ev_OutPlanONSelect(this.ddmOutPlanON.Text, ddmOutPlanONIdx, "");

                // Puts the panel 10 px right of the toggle; with the designer sizes that is 220 +
                // 85 + 10 = 315.
                this.pnlOutPlan.Location = new System.Drawing.Point(this.ddmOutPlanON.Location.X + this.ddmOutPlanON.Width + 10, this.pnlOutPlan.Location.Y);

            }
            else
            {
                this.ddmOutPlanON.Visible = false;
                this.ddmOutPlanONbtn.Visible = false;

                // With the toggle hidden, the panel moves left into its place, starting at x =
                // 220.
                this.pnlOutPlan.Location = new System.Drawing.Point(this.ddmOutPlanON.Location.X, this.pnlOutPlan.Location.Y);

            }
       }
        /// <summary>
        /// TopMost keeps this form above others, then the splash screen started elsewhere is
        /// closed.
        /// </summary>
        private void F04_NyusyoEdit_Shown(object sender, EventArgs e)
        {
            TopMost = true;
            this.BringToFront();

            //-----ProtoTypeスプラッシュ画面を非表示-----
            Pb.Cmn.SplashStop2();
        }

        #endregion

        #region "終了処理"
        /// <summary>
        /// Both images are clones made in Load, so the form disposes them itself.
        /// </summary>
        private void F04_NyusyoEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null when Load returned before the user picture was set, hence the checks.
            if (this.picStaff.Image != null)
            {
                this.picStaff.Image.Dispose();
                this.picStaff.Image = null;
            }
            if (this.picUser.Image != null)
            {
                this.picUser.Image.Dispose();
                this.picUser.Image = null;
            }
            // Stops the status updates once the form starts closing.
            timPingChk.Stop();
        }
        #endregion

        #region " ボタン制御処理 "

        #region "＜下部ボタン系＞"

        // -------------------------------------------------
        // 適用ボタン押下時
        // -------------------------------------------------
        private void btnApply_Click(object sender, EventArgs e)
        {
            DialogResult DR;

            // Load ended early when a record was missing, so there is nothing to save.
            if (this.dNyusyo == null || this.dNyushoSche == null)
            {
                this.Close();
                return;
            }

            // A No answer leaves the form open with the edits intact.
            DR = CmnProc.CmnMsgBox.Show("保存しますか？", 0);
            if (DR == DialogResult.No)
            {
                return;
            }

            //-----入所情報を更新する-----
            Mines_Public.d_nyusyo ins = new Mines_Public.d_nyusyo();
            // A new row carries the keys from the loaded row; fields not set here are left at
            // their defaults on the object passed to Upd_d_nyusyo.
            ins.user_id = this.dNyusyo.user_id;
            ins.nyusyo_id = this.dNyusyo.nyusyo_id;
            // Joins the label texts, for example hour "09" and minute "30" give "… 09:30:00", then
            // reformats to a fixed yyyy/MM/dd HH:mm:ss layout.
            DateTime dt = System.DateTime.Parse(string.Format("{0} {1}:{2}:00", cldrInDt.Text, ddmInDtH.Text, ddmInDtM.Text));
            ins.in_dt = dt.ToString("yyyy/MM/dd HH:mm:ss");
            ins.tokki = this.txbTokki.Text;
            ins.nyuyoku = this.ddmNyuyokuTojitu.Text;
            ins.sougei = this.ddmSougei.Text;

            // Uses the current culture's default DateTime format, unlike the fixed layout used for
            // in_dt.
            ins.upd_dt = System.DateTime.Now.ToString();
            ins.upd_pgm = "Main_NyusyoEdit";
            ins.upd_staff = lblStaff.Text;
            ins.upd_terminal = Pb.setSys.TabletId;

            // Failure is signalled only through a non-empty Pb.Cmn.ErrTxt1.
            Pb.Upd_d_nyusyo(ins, out Pb.Cmn.ErrTxt1, false);

            // A failed stay update is logged and shown. Save then stops and the form stays open
            // with the edits.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoEdit_Apply_DBUPD_d_nyusyo";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);

                CmnProc.CmnMsgBox.Show("入所データの更新に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                return;
            }

            //-----入所情報予定を更新する-----
            Mines_Public.d_nyusyo_sche slw = new Mines_Public.d_nyusyo_sche();
            // The schedule row is keyed by the same user id and stay id as the stay row just
            // saved.
            slw.user_id = ins.user_id;
            slw.nyusyo_id = ins.nyusyo_id;
            // Built from the labels even when the toggle says none; the next check clears it in
            // that case.
            DateTime dw = System.DateTime.Parse(string.Format("{0} {1}:{2}:00", cldrOutPlan.Text, ddmOutPlanH.Text, ddmOutPlanM.Text));
            slw.out_plan = dw.ToString("yyyy/MM/dd HH:mm:ss");
            // With the option off, the label values are always saved, so a stay that had no plan
            // gets today at 00:00 once saved.
            if (Pb.Options.V7OPT0011 == true && this.ddmOutPlanON.Text == "無し")
            {
                slw.out_plan = "";
            }

            slw.upd_dt = System.DateTime.Now.ToString();
            slw.upd_pgm = "Main_NyusyoEdit";
            slw.upd_staff = lblStaff.Text;
            slw.upd_terminal = Pb.setSys.TabletId;

            // Runs only after the stay update succeeded.
            Pb.Upd_d_nyusyo_sche(slw, out Pb.Cmn.ErrTxt1, false);

            // On failure the stay row is already written; the form stays open, so saving again
            // rewrites both rows.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoEdit_Apply_DBUPD_d_nyusyo_sche";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);

                CmnProc.CmnMsgBox.Show("予定データの更新に失敗しました。\r\nデータベース登録に失敗しました。", 2);
                return;
            }

            // Closing here runs FormClosing and ends the ShowDialog call in ShowForm.
            this.Close();

        }

        // -------------------------------------------------
        // 戻るボタン押下時
        // -------------------------------------------------
        private void btnToLogin_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult DR;

            // The confirmation depends on the BackMessage setting; any value other than 1 returns
            // without asking.
            if (Pb.setSys.BackMessage == 1)
            {
                DR = CmnProc.CmnMsgBox.Show("入所データ一覧に戻りますか？", 0);
                if (DR == DialogResult.No)
                {
                    return;
                }
            }

            //-----独占解除-----
            dokusen_kaijo();

            this.Close();
        }

        // -------------------------------------------------
        // void    dokusen_kaijo()
        // 処理内容 :  独占処理解除
        // -------------------------------------------------
        private void dokusen_kaijo()
        {

        }
        #endregion

        #region "＜電子ドロップダウン系＞"

        // -------------------------------------------------
        // 入所日 カレンダ以下ボタン押下時
        // -------------------------------------------------
        private void cldrInDt_Click(object sender, EventArgs e)
        {
            // vl_ctl.PointToClient(this.Location) is the form origin minus the control's screen
            // origin, so the two sums give the control's screen X minus 5 and its screen Y plus
            // its height: a label at screen (225, 179) and 31 px tall opens the popup at (220,
            // 210).
            Label vl_ctl = this.cldrInDt;
            // カレンダの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // カレンダの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;

            // 初期表示日付
            DateTime vl_Dt = DateTime.Now;
            // On a failed parse TryParse sets vl_Dt to DateTime.MinValue, so the calendar then
            // opens on that date rather than today.
            if (vl_ctl.Text != "")
            {
                DateTime.TryParse(vl_ctl.Text, out vl_Dt);
            }

            // 臨海場カレンダ表示
            CmnProc.CmnCalender wfCal = new CmnProc.CmnCalender(vl_FrmX, vl_FrmY, vl_Dt, 2);
            // The calendar reports through this callback; it does not return a value.
            wfCal._Select += new CmnProc.CmnCalender.Selecter(ev_InDtSelect);
            wfCal.Show();
        }

        // -------------------------------------------------
        // 入所日 臨海窓カレンダから返信
        // -------------------------------------------------
        private void ev_InDtSelect(DateTime Val1)
        {
            // The label keeps the yyyy/MM/dd form that btnApply_Click parses.
            this.cldrInDtDt = Val1;
            this.cldrInDt.Text = Val1.ToString("yyyy/MM/dd");
        }
        // -------------------------------------------------
        // 入所時 時ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmInDtH_Click(object sender, EventArgs e)
        {
            // Same placement rule as the calendar; the list is Pb.HourLst and the current index is
            // handed over by ref.
            Label vl_ctl = this.ddmInDtH;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.HourLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmInDtHIdx);
            // The callback writes both the text and the index, so the next open receives the
            // latest index.
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_InDtHSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 入所時 時ドロップダウンから返信
        // -------------------------------------------------
        private void ev_InDtHSelect(string Val1, int selIdx, string id)
        {
            // The chosen text goes straight into the timestamp built on save, so it must be an
            // hour that DateTime.Parse accepts.
            this.ddmInDtH.Text = Val1;
            this.ddmInDtHIdx = selIdx;
        }

        // -------------------------------------------------
        // 入所時 分ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmInDtM_Click(object sender, EventArgs e)
        {
            // Same as the hour picker but with Pb.MinuteLst and its own index field.
            Label vl_ctl = this.ddmInDtM;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.MinuteLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmInDtMIdx);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_InDtMSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 入所時 分ドロップダウンから返信
        // -------------------------------------------------
        private void ev_InDtMSelect(string Val1, int selIdx, string id)
        {
            this.ddmInDtM.Text = Val1;
            this.ddmInDtMIdx = selIdx;
        }

        // -------------------------------------------------
        // 退所予定日 カレンダ以下ボタン押下時
        // -------------------------------------------------
        private void cldrOutPlan_Click(object sender, EventArgs e)
        {
            // Mirrors cldrInDt_Click for the planned discharge date, which lives inside
            // pnlOutPlan.
            Label vl_ctl = this.cldrOutPlan;
            // カレンダの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // カレンダの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;

            // 初期表示日付
            DateTime vl_Dt = DateTime.Now;
            if (vl_ctl.Text != "")
            {
                // As with the admission date, an unparsable label opens the calendar at
                // DateTime.MinValue.
                DateTime.TryParse(vl_ctl.Text, out vl_Dt);
            }

            // 臨海場カレンダ表示
            CmnProc.CmnCalender wfCal = new CmnProc.CmnCalender(vl_FrmX, vl_FrmY, vl_Dt, 2);
            wfCal._Select += new CmnProc.CmnCalender.Selecter(ev_OutPlanSelect);
            wfCal.Show();
        }

        // -------------------------------------------------
        // 退所予定日 臨海窓カレンダから返信
        // -------------------------------------------------
        private void ev_OutPlanSelect(DateTime Val1)
        {
            // The label, not this field, feeds out_plan on save.
            this.cldrOutPlanDt = Val1;
            this.cldrOutPlan.Text = Val1.ToString("yyyy/MM/dd");
        }

        // -------------------------------------------------
        // 退所予定日 時ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmOutPlanH_Click(object sender, EventArgs e)
        {
            // Opened by both the label and button4; disabling pnlOutPlan disables both.
            Label vl_ctl = this.ddmOutPlanH;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.HourLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmOutPlanHIdx);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_OutPlanHSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 退所予定日 時ドロップダウンから返信
        // -------------------------------------------------
        private void ev_OutPlanHSelect(string Val1, int selIdx, string id)
        {
            this.ddmOutPlanH.Text = Val1;
            this.ddmOutPlanHIdx = selIdx;
        }

        // -------------------------------------------------
        // 退所予定日 分ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmOutPlanM_Click(object sender, EventArgs e)
        {
            // Opened by both the label and button3, with Pb.MinuteLst.
            Label vl_ctl = this.ddmOutPlanM;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.MinuteLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmOutPlanMIdx);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_OutPlanMSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 退所予定日 分ドロップダウンから返信
        // -------------------------------------------------
        private void ev_OutPlanMSelect(string Val1, int selIdx, string id)
        {
            this.ddmOutPlanM.Text = Val1;
            this.ddmOutPlanMIdx = selIdx;
        }


        // -------------------------------------------------
        // 入所当日入浴ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmNyuyokuTojitu_Click(object sender, EventArgs e)
        {
            // Choices come from Pb.marubatuLst, and the chosen text is saved as-is into nyuyoku.
            Label vl_ctl = this.ddmNyuyokuTojitu;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.marubatuLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmNyuyokuTojituIdx, "", false);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_NyuyokuTojituSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 入所当日入浴ドロップダウンから返信
        // -------------------------------------------------
        private void ev_NyuyokuTojituSelect(string Val1, int selIdx, string id)
        {
            this.ddmNyuyokuTojitu.Text = Val1;
            ddmNyuyokuTojituIdx = selIdx;
        }

        // -------------------------------------------------
        // 送迎ドロップダウン以下ボタン押下時
        // -------------------------------------------------
        private void ddmSougei_Click(object sender, EventArgs e)
        {
            // Uses the same list as the bathing picker; the chosen text is saved into sougei.
            Label vl_ctl = this.ddmSougei;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;
            // ドロップダウン表示
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    Pb.marubatuLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmSougeiIdx, "", false);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_SougeiSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 送迎ドロップダウンから返信
        // -------------------------------------------------
        private void ev_SougeiSelect(string Val1, int selIdx, string id)
        {
            this.ddmSougei.Text = Val1;
            ddmSougeiIdx = selIdx;
        }

        #endregion

        #endregion

        #region "通信OK/NG"
        // -------------------------------------------------
        // 定期監視
        // -------------------------------------------------
        private void timPingChk_Tick(System.Object sender, System.EventArgs e)
        {
            // Only reads Pb.SvrPing and checks nothing itself; in offline mode it still updates
            // the hidden label.
            if (Pb.SvrPing == true)
            {
                lblSvrPing.Text = "通信OK";
                lblSvrPing.BackColor = Color.LimeGreen;
            }
            else
            {
                lblSvrPing.Text = "通信NG";
                lblSvrPing.BackColor = Color.DarkOrange;
            }
        }
        #endregion

        /// <summary>
        /// Used only when the option is on, since the toggle is hidden otherwise.
        /// </summary>
        private void ddmOutPlanON_Click(object sender, EventArgs e)
        {
            List<string> OutPlanONLst = new List<string>();

            // List order sets the indices: "有り" is 0 and "無し" is 1, matching what Load assigns.
            OutPlanONLst.Add("有り");
            OutPlanONLst.Add("無し");

            Label vl_ctl = this.ddmOutPlanON;
            // doropdownの表示場所特定Ｘ
            int vl_FrmX = this.Location.X - vl_ctl.PointToClient(this.Location).X - 5;
            // doropdownの表示場所特定Ｙ
            int vl_FrmY = this.Location.Y - vl_ctl.PointToClient(this.Location).Y + vl_ctl.Height;

            // The ref index is the one Load set, so the dropdown first opens on the stored state.
            CmnProc.CmnDropDownMenu wfDDM =
                new CmnProc.CmnDropDownMenu(vl_ctl,
                    OutPlanONLst,
                    vl_ctl.Width,
                    vl_FrmX,
                    vl_FrmY,
                    ref this.ddmOutPlanONIdx, "", false);
            wfDDM._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_OutPlanONSelect);
            wfDDM.Show();
        }

        // -------------------------------------------------
        // 有無ドロップダウンから返信
        // -------------------------------------------------
        private void ev_OutPlanONSelect(string Val1, int idx, string id)
        {
            // Called both from the dropdown and directly from Load.
            this.ddmOutPlanON.Text = Val1;
            ddmOutPlanONIdx = idx;

            bool enabl = false;

            // An exact match on "有り" enables the panel; any other text, including "無し", disables
            // it.
            if (Val1 == "有り")
            {
                enabl = true;
            }
            // Enabled also applies to the child date, hour and minute pickers, so none of them
            // open while the plan is off.
            this.pnlOutPlan.Enabled = enabl;
        }
    }
}
