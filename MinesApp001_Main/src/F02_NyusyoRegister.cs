/*
 * Registers a person's admission. On load, the form fills in the staff name and picture, starts
 * the connection-status timer and fills the time fields with the current date and hour. Several
 * labels act as dropdowns or calendars; each one's callback writes the chosen value back into the
 * label's text. The apply button reads those texts and inserts a d_nyusyo row, then a
 * d_nyusyo_sche row with the same nyusyo_id. It stops at the first failure, reported through
 * Pb.Cmn.ErrTxt1, and otherwise hands over to the belongings edit form before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using Mines_Public;       //共通クラス
using CmnProc;            //デリゲート

namespace MinesApp001_Main
{
    /// <summary>
    /// 入所登録
    /// </summary>
    public partial class F02_NyusyoRegister : Form
    {
        /// <summary>
        /// Shared object holding the database access, the error text, the login staff and the
        /// choice lists. It is set only by the constructor that takes pb, and Load and every
        /// handler read it.
        /// </summary>
        private MinesPub Pb;
        /// <summary>
        /// Zero means no row filter on the user list; any other value indexes Pb.lstGyou.
        /// </summary>
        int ddmGyouIdx = 0;                 //行ドロップダウン選択Index
        /// <summary>
        /// Kept parallel to ddmUserIdLst, so the index the dropdown returns picks the matching ID.
        /// </summary>
        List<string> ddmUserLst;            //ドロップダウン利用者リスト
        List<string> ddmUserIdLst;          //ドロップダウン利用者IDリスト
        /// <summary>
        /// Stays empty until a user is picked, and btnApply_Click refuses to register while it is
        /// empty.
        /// </summary>
        string userId = "";                 //選択した利用者ID

        /// <summary>
        /// Shows the form modally and disposes it once the dialog returns.
        /// </summary>
        public static void ShowForm(MinesPub pb)
        {
            F02_NyusyoRegister frm = new F02_NyusyoRegister(pb);
            frm.ShowDialog();
            frm.Dispose();
        }

        public F02_NyusyoRegister()
        {
            InitializeComponent();
        }

        public F02_NyusyoRegister(MinesPub pb)
        {
            InitializeComponent();

            Pb = pb;
        }

        private void F02_NyusyoRegister_Load(object sender, EventArgs e)
        {
            //スタッフセット
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // Falls back to staff_name when the second name is empty.
            if (lblStaff.Text == "") lblStaff.Text = Pb.loginStaff.staff_name;
            // A clone is used so that FormClosing can dispose this copy without touching
            // Pb.bmpStaff.
            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();
            //通信状態表示の開始
            timPingChk.Start();
            // When the offline file exists, the status label is hidden, but the timer keeps
            // updating it.
            if (File.Exists(Pb.OffLineFile)) lblSvrPing.Visible = false;

            //初期値：入所日・退所予定日は現在時刻
            DateTime now = DateTime.Now;
            // The list is rebuilt before index 0 is read as the default row.
            Pb.ddmGyouCreate();
            ddmGyou.Text = Pb.lstDdmGyou[0];
            cldrInDt.Text = now.ToString("yyyy/MM/dd");
            ddmInDtH.Text = now.ToString("HH");
            // Minutes start at 00; at 14:37 the in time shows 14 and 00.
            ddmInDtM.Text = "00";
            // The planned leave time defaults to the same day and hour as the admission.
            cldrOutPlan.Text = cldrInDt.Text;
            ddmOutPlanH.Text = ddmInDtH.Text;
            ddmOutPlanM.Text = "00";
            ddmNyuyoku.Text = Pb.marubatuLst[0];
            ddmSougei.Text = Pb.marubatuLst[0];

            txbTokki.MouseClick += new MouseEventHandler(Pb.txb_SoftKeyboard_Run);
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_TokusyuChk);           // 特殊文字チェック
            txbTokki.TextChanged += new EventHandler(Pb.Cmn.Text.txt_TextChanged_FileNameChk);          // ファイル名NGチェック
        }

        private void F02_NyusyoRegister_Shown(object sender, EventArgs e)
        {
            TopMost = true;
            this.BringToFront();

            Pb.Cmn.SplashStop2();
        }

        private void F02_NyusyoRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the clone made in Load.
            if (picStaff.Image != null) picStaff.Image.Dispose();
            picStaff.Image = null;

            timPingChk.Stop();
        }

        #region 入力

        /// <summary>
        /// ドロップダウン表示（ラベルの直下）
        /// </summary>
        private void Ddm_Show(Label ddm, List<string> lst, CmnDropDownMenu.Selecter ev)
        {
            // PointToClient(Location) equals the form's location minus the label's screen origin,
            // so this yields the label's screen left minus 5; a label at screen x 230 gives 225.
            // The y value is the label's bottom edge, which places the menu just below the label.
            int x = Location.X - ddm.PointToClient(Location).X - 5;
            int y = Location.Y - ddm.PointToClient(Location).Y + ddm.Height;
            // Gives -1 when the label text is not in the list; it is passed by ref to the menu.
            int idx = lst.IndexOf(ddm.Text);

            CmnDropDownMenu wfDDM = new CmnDropDownMenu(ddm, lst, ddm.Width, x, y, ref idx, "", true);
            wfDDM._Select += ev;
            wfDDM.Show();
        }

        /// <summary>
        /// 行（かな）
        /// </summary>
        private void ddmGyou_Click(object sender, EventArgs e)
        {
            // Rebuilt on each click, the same as in Load.
            Pb.ddmGyouCreate();
            Ddm_Show(ddmGyou, Pb.lstDdmGyou, (val, selIdx, id) =>
            {
                ddmGyou.Text = val;
                // The index must be stored before ddmUser_Click runs, because that method filters
                // by it.
                ddmGyouIdx = selIdx;
                //行を選ぶとその行の利用者を表示
                ddmUser_Click(null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// 利用者
        /// </summary>
        private void ddmUser_Click(object sender, EventArgs e)
        {
            //利用者マスターの取得
            List<m_User> m_UserLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1);
            // On failure, the method logs and returns before the lists are rebuilt, so the
            // previous lists stay in place.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoRegister_Get_m_user";
                Pb.Error_Entry("", "利用者取得に失敗");
                CmnMsgBox.Show("利用者リストの取得に失敗しました。", 2, "");
                return;
            }
            //DB切断
            Pb.DisConnectDB();

            ddmUserLst = new List<string>();
            ddmUserIdLst = new List<string>();
            for (int i = 0; i < m_UserLst.Count; i++)
            {
                //行の絞り込み（カナの先頭文字を全角ひらがなにして比較）
                if (ddmGyouIdx > 0)
                {
                    // The first character of the kana is converted to wide hiragana, so a
                    // half-width katakana ｱ becomes あ, and then looked up in the selected row's
                    // array.
                    string kn = Strings.StrConv(m_UserLst[i].user_kana.Substring(0, 1), VbStrConv.Wide | VbStrConv.Hiragana, 0);
                    if (Array.IndexOf(Pb.lstGyou[ddmGyouIdx], kn) < 0) continue;
                }
                string name = m_UserLst[i].user_name;
                // The second name is shown when it is not empty.
                if (m_UserLst[i].user_name_2 != "") name = m_UserLst[i].user_name_2;

                ddmUserLst.Add(name);
                ddmUserIdLst.Add(m_UserLst[i].user_id);
            }

            Ddm_Show(ddmUser, ddmUserLst, (val, selIdx, id) =>
            {
                ddmUser.Text = val;
                // Maps the chosen position to its ID through the parallel list.
                userId = ddmUserIdLst[selIdx];
            });
        }

        /// <summary>
        /// 時・分・入浴・送迎
        /// </summary>
        private void ddm_Click(object sender, EventArgs e)
        {
            Label ddm = (Label)sender;
            List<string> lst = Pb.marubatuLst;
            // Bath and transport labels keep the default list; hour and minute labels switch to
            // their own lists.
            if (ddm == ddmInDtH || ddm == ddmOutPlanH) lst = Pb.HourLst;
            if (ddm == ddmInDtM || ddm == ddmOutPlanM) lst = Pb.MinuteLst;

            Ddm_Show(ddm, lst, (val, selIdx, id) => ddm.Text = val);
        }

        /// <summary>
        /// 入所日・退所予定日
        /// </summary>
        private void cldr_Click(object sender, EventArgs e)
        {
            Label cldr = (Label)sender;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;

            // Opens at the date parsed from the label, positioned below it the same way as
            // Ddm_Show.
            CmnCalender Clder = new CmnCalender(x, y, DateTime.Parse(cldr.Text), 2);
            Clder._Select += (val) => cldr.Text = val.ToString("yyyy/MM/dd");
            Clder.Show();
        }

        #endregion

        #region ボタン

        /// <summary>
        /// 登録
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (userId == "")
            {
                CmnMsgBox.Show("利用者を選択してください。", 3, "");
                return;
            }
            if (CmnMsgBox.Show("登録しますか？", 0, "") == DialogResult.No) return;

            DateTime now = DateTime.Now;

            //-----入所データ-----
            d_nyusyo ins = new d_nyusyo();
            ins.user_id = userId;
            // A timestamp down to milliseconds, 17 digits long, serves as the new admission key.
            ins.nyusyo_id = now.ToString("yyyyMMddHHmmssfff");
            // Joins the date, hour and minute texts, for example "…/dd 14 : 30 : 00", parses the
            // result and reformats it as yyyy/MM/dd HH:mm:ss.
            ins.in_dt = DateTime.Parse(string.Format("{0} {1}:{2}:00", cldrInDt.Text, ddmInDtH.Text, ddmInDtM.Text)).ToString("yyyy/MM/dd HH:mm:ss");
            ins.out_dt = "";
            ins.in_chk_staff = Pb.loginStaff.staff_id;
            ins.out_chk_staff = "";
            ins.tokki = txbTokki.Text;
            ins.nyuyoku = ddmNyuyoku.Text;
            ins.sougei = ddmSougei.Text;
            // Uses the culture's default DateTime format, unlike in_dt.
            ins.add_dt = now.ToString();
            ins.add_staff = lblStaff.Text;
            ins.add_pgm = "Main_NyusyoRegister";
            ins.add_terminal = Pb.setSys.TabletId;
            ins.upd_dt = now.ToString();
            ins.upd_staff = "";
            ins.upd_pgm = "";
            ins.upd_terminal = "";
            ins.proc_flg = "";
            ins.data_flg = "";

            // A non-empty ErrTxt1 after the call means the insert failed.
            Pb.Ins_d_nyusyo(ins, out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoRegister_Apply_DBINS_d_nyusyo";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("入所データの登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                return;
            }

            //-----入所予定データ-----
            d_nyusyo_sche sche = new d_nyusyo_sche();
            // The schedule row shares user_id and nyusyo_id with the admission row, and its
            // planned in time equals the actual in time.
            sche.user_id = ins.user_id;
            sche.nyusyo_id = ins.nyusyo_id;
            sche.in_plan = ins.in_dt;
            sche.out_plan = DateTime.Parse(string.Format("{0} {1}:{2}:00", cldrOutPlan.Text, ddmOutPlanH.Text, ddmOutPlanM.Text)).ToString("yyyy/MM/dd HH:mm:ss");
            sche.out_plan_2 = "";
            sche.tokki = "";
            sche.add_dt = ins.add_dt;
            sche.add_staff = ins.add_staff;
            sche.add_pgm = ins.add_pgm;
            sche.add_terminal = ins.add_terminal;
            sche.upd_dt = ins.upd_dt;
            sche.upd_staff = "";
            sche.upd_pgm = "";
            sche.upd_terminal = "";
            sche.proc_flg = "";
            sche.data_flg = "";

            Pb.Ins_d_nyusyo_sche(sche, out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoRegister_Apply_DBINS_d_nyusyo_sche";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("予定データの登録に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                return;
            }
            // The connection is closed only after both inserts succeed.
            Pb.DisConnectDB();

            //-----持物登録へ（登録処理直後）-----
            dgvNyusyo dn = new dgvNyusyo();
            dn.user_id = ins.user_id;
            dn.nyusyo_id = ins.nyusyo_id;
            dn.in_dt = ins.in_dt;
            dn.out_plan = sche.out_plan;
            dn.out_dt = "";
            dn.in_chk_staff = ins.in_chk_staff;
            dn.user_name = ddmUser.Text;
            dn.tokki = ins.tokki;
            dn.sougei = ins.sougei;

            // Starts the splash and hides this form before the belongings form opens modally;
            // Close runs after that form returns.
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);
            this.Visible = false;
            MinesApp003_Motimono.F01_MotimonoEdit.ShowForm(Pb, dn, 0);

            this.Close();
        }

        /// <summary>
        /// 戻る
        /// </summary>
        private void btnToLogin_Click(object sender, EventArgs e)
        {
            // Only a setting of 1 asks for confirmation; any other value closes at once.
            if (Pb.setSys.BackMessage == 1)
            {
                if (CmnMsgBox.Show("メニューへ戻りますか？", 0, "") == DialogResult.No) return;
            }
            this.Close();
        }

        /// <summary>
        /// Pingタイマー
        /// </summary>
        private void timPingChk_Tick(object sender, EventArgs e)
        {
            // Reads Pb.SvrPing on every tick; no interval is set, so the timer uses its default.
            if (Pb.SvrPing)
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
    }
}
