/*
 * Shows a grid of stay records and opens a follow-up screen for the clicked row, chosen by Mode.
 * The three-argument constructor stores the shared Pb object and Mode, then sets the title. Load
 * prepares the grid, the staff header and the click-to-close handlers for the search panel. Shown
 * runs btnSearchClear_Click, which resets the panel fields and calls btnSearch_Click.
 * btnSearch_Click turns the panel fields into a search_nyusyo, fetches rows, adds belongings
 * counts, binds DgvNyusyoLst and colours each row. The dropdown and calendar callbacks write the
 * index and date fields that btnSearch_Click later reads, and FormClosing disposes the row bitmaps
 * and the staff image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.VisualBasic;

using Mines_Public;       //共通クラス
using CmnProc;            //デリゲート
using MinesApp003_Motimono;   //持物編集
using MinesApp004_KaigoKiroku; //介護記録一覧
using Mines_Master; //マスター

namespace MinesApp001_Main
{
    public partial class F03_NyusyoView : Form
    {
        /// <summary>
        /// Indexed by Mode, with indexes 0 to 6, to set lblTitle; a mode outside that range makes
        /// the constructor throw IndexOutOfRangeException.
        /// </summary>
        string[] titleAry = { "入所データ一覧", "入所情報編集", "入所データ削除", "退所", "持物編集", "介護記録", "持物未チェックリスト"};

        /// <summary>
        /// Shared object that supplies database calls, login staff, settings, error logging and
        /// drag-scroll handlers; every handler here reads it.
        /// </summary>
        private MinesPub Pb;
        /// <summary>
        /// Picks the title, the branch taken in dgvNyusyo_CellClick and, for 6, the preset
        /// conditions in btnSearchClear_Click.
        /// </summary>
        private int Mode;
        /// <summary>
        /// Stays true until Shown has finished its first search; while true, chb_CheckedChanged2
        /// only recolours, so the checkbox changes made in Clear_pnlSerch do not each start a
        /// search.
        /// </summary>
        bool flgLoad = true;  //初回ロードフラグ
        /// <summary>
        /// Index into Pb.lstDdmGyou and Pb.lstGyou; 0 means no kana-row filter, because
        /// Create_ddmSUserLst filters only when it is above 0.
        /// </summary>
        int ddmSGyouIdx;  //ドロップダウン選択Index
        /// <summary>
        /// Display names, kept index-aligned with ddmSUserIdLst by Create_ddmSUserLst.
        /// </summary>
        List<string> ddmSUserLst;  //ドロップダウン利用者リスト
        /// <summary>
        /// -1 means no user chosen; it is set together with ddmSUser.Text by ev_SUserSelect and
        /// cleared together in Clear_pnlSerch and ev_SGyouSelect.
        /// </summary>
        int ddmSUserIdx = -1;  
        /// <summary>
        /// btnSearch_Click reads the ID at ddmSUserIdx here when the user label has text.
        /// </summary>
        List<string> ddmSUserIdLst;  //ドロップダウン利用者IDリスト
        /// <summary>
        /// Start with the current time of day; Clear_pnlSerch replaces them with the day's 00:00:00
        /// and 23:59:59 bounds before any search runs.
        /// </summary>
        DateTime cldrSInPlan1Dt = DateTime.Now;  //カレンダー選択
        DateTime cldrSInPlan2Dt = DateTime.Now;
        /// <summary>
        /// Range starts at the start of the day and range ends at 23:59:59, so a range from day D
        /// to day D covers every time within D.
        /// </summary>
        DateTime cldrSInDt1Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 00:00:00");
        DateTime cldrSInDt2Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 23:59:59");
        DateTime cldrSOutPlan1Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 00:00:00");
        DateTime cldrSOutPlan2Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 23:59:59");
        DateTime cldrSOutDt1Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 00:00:00");
        DateTime cldrSOutDt2Dt = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd") + " 23:59:59");
        /// <summary>
        /// One staff name list serves both the receiving-staff and the sending-staff dropdowns.
        /// </summary>
        List<string> ddmSStaffLst;  //ドロップダウンスタッフリスト
        /// <summary>
        /// -1 means no staff chosen; each index points into ddmSStaffLst and ddmSStaffIdLst.
        /// </summary>
        int ddmSInChkStaffIdx = -1;
        int ddmSOutChkStaffIdx = -1;
        /// <summary>
        /// Parallel to ddmSStaffLst; btnSearch_Click takes staff IDs from here.
        /// </summary>
        List<string> ddmSStaffIdLst;  //ドロップダウンスタッフIDリスト

        /// <summary>
        /// Bound to dgvRegister; dgvNyusyo_CellClick looks up the clicked row by the grid row
        /// index, and FormClosing disposes each element's bmp.
        /// </summary>
        List<dgvNyusyo> DgvNyusyoLst;  //表示一覧

        /// <summary>
        /// The grid's own scroll bars, found among its child controls; Pb's handlers are attached
        /// to their VisibleChanged events.
        /// </summary>
        VScrollBar vsBar;
        HScrollBar hsBar;

        /// <summary>
        /// Opens the screen modally; the call returns only after the form closes.
        /// </summary>
        public static void ShowForm(MinesPub pb, int mode, Color bkClr)
        {
            F03_NyusyoView frm = new F03_NyusyoView(pb, mode, bkClr);
            frm.ShowDialog();
        }

        /// <summary>
        /// Leaves Pb and Mode unset; Load and the other handlers read Pb, so a working screen needs
        /// the three-argument constructor.
        /// </summary>
        public F03_NyusyoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitializeComponent first, because the title, panel colour and grid child controls
        /// it touches are created there.
        /// </summary>
        public F03_NyusyoView(MinesPub pb, int mode, Color bkClr)
        {
            InitializeComponent();

            Pb = pb;
            Mode = mode;
            // The caller's colour fills the main panel; the form's own SlateGray shows only in the
            // 5-pixel margin around it.
            pnlMain.BackColor = bkClr;

            //タイトルセット
            lblTitle.Text = titleAry[mode];

            //スクロールバー取得
            foreach (Control c in dgvRegister.Controls)
            {
                // A DataGridView holds its scroll bars as child controls, so the loop picks up
                // both of them once the designer has created the grid.
                if (c is VScrollBar)
                {
                    vsBar = (VScrollBar)c;
                    vsBar.VisibleChanged += Pb.vsBar_VisibleChanged;
                }
                if (c is HScrollBar)
                {
                    hsBar = (HScrollBar)c;
                    hsBar.VisibleChanged += Pb.hsBar_VisibleChanged;
                }
            }
            // Drag-scroll handlers on Pb; they drive Pb.flgDrag, which dgvNyusyo_CellClick checks
            // so that a drag does not count as a row click.
            dgvRegister.MouseDown += Pb.dgvScroll_MouseDown;
            dgvRegister.MouseMove += Pb.dgvScroll_MouseMove;
            dgvRegister.MouseUp += Pb.dgvScroll_MouseUp;
            // pb and Pb refer to the same object at this point.
            dgvRegister.MouseWheel += pb.dgv_MouseWheel;
        }

        /// <summary>
        /// ロード
        /// </summary>
        private void F03_NyusyoView_Load(object sender, EventArgs e)
        {
            //スタッフセット
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // Falls back to the main staff name when the second name is empty.
            if (lblStaff.Text == "") lblStaff.Text = Pb.loginStaff.staff_name;
            // The clone gives this form its own Bitmap, which FormClosing disposes without
            // touching Pb.bmpStaff.
            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();
            //通信状態表示の開始
            timPingChk.Start();

            // With auto-generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            dgvRegister.AutoGenerateColumns = false;
            dgvRegister.AllowUserToResizeColumns = false;
            dgvRegister.AllowUserToResizeRows = false;

            //テーブルグリッドサイズ変更
            dgvRegister.RowTemplate.Height = (dgvRegister.Height - dgvRegister.ColumnHeadersHeight) / 8;
            // These fonts replace the header and cell fonts set in the designer.
            dgvRegister.ColumnHeadersDefaultCellStyle.Font = new Font("", 14);
            dgvRegister.DefaultCellStyle.Font = new Font("", 16, FontStyle.Bold);

            //条件ペイン設定
            pnlSearch.Width = 800;
            pnlSearch.Height = 435;
            pnlSearch.Location = new Point(chbSearchPanel.Location.X + chbSearchPanel.Width + 2, chbSearchPanel.Location.Y);

            //持物編集プログラムの有無を判別し、持物編集ボタンの表示を切り替える
            if (File.Exists(Pb.SubApp_Moti))
            {
                // Index 8 in the designer's column order is the hidden 物数/残 column bound to
                // moti_su; it is shown only when the belongings program file exists.
                dgvRegister.Columns[8].Visible = true;
            }
            

            //検索フォームクリック時のSearchPanel表示イベント
            foreach (Control c in Pb.Cmn.GetAllControls(this))
            {
                // Every control on the form gets a handler that closes the search panel on click;
                // the lines after this one take it off again where a click must not close the
                // panel.
                c.Click += new EventHandler(SearchPanel_VisibleF);
            }
            // Removing works with a new delegate because delegates with the same target and method
            // compare equal.
            chbSearchPanel.Click -= new EventHandler(SearchPanel_VisibleF);
            pnlSearch.Click -= new EventHandler(SearchPanel_VisibleF);
            // Clicks inside the panel (date pickers, dropdowns, buttons) must keep it open.
            foreach (Control c in Pb.Cmn.GetAllControls(pnlSearch))
            {
                c.Click -= new EventHandler(SearchPanel_VisibleF);
            }

            //オフラインの場合は通信確認を非表示にする。
            if (File.Exists(Pb.OffLineFile))
            {
                // With the offline marker file present, the ping label stays hidden, though the
                // timer keeps updating its text and colour.
                lblSvrPing.Visible = false;
            }
        }

        private void F03_NyusyoView_Shown(object sender, EventArgs e)
        {

            // The first search runs here, once the form is on screen; flgLoad is still true, so
            // the checkbox changes inside Clear_pnlSerch do not add extra searches.
            btnSearchClear_Click(null, EventArgs.Empty);


            // Ends the splash started by the calling screen; clearing flgLoad afterwards lets
            // later 入所中/退所済み toggles search at once.
            Pb.Cmn.SplashStop2();
            flgLoad = false;
        }

        private void F03_NyusyoView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unbinds the grid before the row bitmaps are disposed, so the grid no longer holds
            // the list whose images are freed.
            dgvRegister.DataSource = null;
            if (DgvNyusyoLst != null)
            {
                for (int i = 0; i < DgvNyusyoLst.Count; i++)
                {
                    if (DgvNyusyoLst[i].bmp != null)
                    {
                        DgvNyusyoLst[i].bmp.Dispose();
                        DgvNyusyoLst[i].bmp = null;
                    }
                }
            }
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }

            // Stops the ping timer so that no Tick runs against a closing form.
            timPingChk.Stop();
        }

        #region その他メソッド

        /// <summary>
        /// 検索条件のクリア
        /// </summary>
        private void Clear_pnlSerch()
        {
            // One DateTime.Now feeds both bounds, so the start and end of the day always come from
            // the same date.
            DateTime DtNow = DateTime.Now;

            // Rebuilds the kana-row list and selects entry 0, which Create_ddmSUserLst treats as
            // no filter.
            Pb.ddmGyouCreate();
            ddmSGyou.Text = Pb.lstDdmGyou[0];
            ddmSGyouIdx = 0;

            ddmSUser.Text = "";
            ddmSUserIdx = -1;
            // The default is stays in progress only. After load, each change to these two
            // checkboxes fires chb_CheckedChanged2, which runs a search.
            chbSNyusyoTyu.Checked = true;
            chbSTaisyo.Checked = false;

            // For a day D, day is D 00:00:00 and day2 is D 23:59:59.
            DateTime day = DateTime.Parse(DtNow.ToString("yyyy/MM/dd") + " 00:00:00");
            DateTime day2 = DateTime.Parse(DtNow.ToString("yyyy/MM/dd") + " 23:59:59");

            // Every date-range checkbox is cleared, so the shown dates do not filter until their
            // boxes are ticked.
            chbSInPlan1.Checked = false;
            cldrSInPlan1Dt = day;
            cldrSInPlan1.Text = day.ToString("yyyy/MM/dd");

            chbSInPlan2.Checked = false;
            cldrSInPlan2Dt = day2;
            cldrSInPlan2.Text = day2.ToString("yyyy/MM/dd");

            chbSInDt1.Checked = false;
            cldrSInDt1Dt = day;
            cldrSInDt1.Text = day.ToString("yyyy/MM/dd");

            chbSInDt2.Checked = false;
            cldrSInDt2Dt = day2;
            cldrSInDt2.Text = day2.ToString("yyyy/MM/dd");

            chbSOutPlan1.Checked = false;
            cldrSOutPlan1Dt = day;
            cldrSOutPlan1.Text = day.ToString("yyyy/MM/dd");

            chbSOutPlan2.Checked = false;
            cldrSOutPlan2Dt = day2;
            cldrSOutPlan2.Text = day2.ToString("yyyy/MM/dd");

            chbSOutDt1.Checked = false;
            cldrSOutDt1Dt = day;
            cldrSOutDt1.Text = day.ToString("yyyy/MM/dd");

            chbSOutDt2.Checked = false;
            cldrSOutDt2Dt = day2;
            cldrSOutDt2.Text = day2.ToString("yyyy/MM/dd");

            // Staff text and index are cleared together; btnSearch_Click uses an index only when
            // the text is non-empty.
            ddmSInChkStaff.Text = "";
            ddmSInChkStaffIdx = -1;
            ddmSOutChkStaff.Text = "";
            ddmSOutChkStaffIdx = -1;

            // These two fire chb_CheckedChanged, which only recolours them and does not search.
            chbSMotiZan.Checked = false;
            chbSTaisyoYoteiToday.Checked = false;
        }

        /// <summary>
        /// ddmSUserLst作成
        /// </summary>
        private void Create_ddmSUserLst()
        {
            //利用者マスターの取得
            List<m_User> m_UserLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1);
            // On failure, existing lists are kept. They are created empty only if none exist yet,
            // so ddmSUser_Click can still read Count.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoView_Get_m_user";
                Pb.Error_Entry("", "利用者取得に失敗");
                CmnMsgBox.Show("利用者リストの取得に失敗しました。", 2, "");
                if (ddmSUserLst == null)
                {
                    ddmSUserLst = new List<string>();
                    ddmSUserIdLst = new List<string>();
                }
                return;
            }
            //DB切断
            Pb.DisConnectDB();

            // Filters users by the chosen kana row. Pb.lstGyou[ddmSGyouIdx] lists the characters
            // of that row, and a user matches when the first character of user_kana, converted to
            // full-width hiragana, equals one of them; for example, half-width ｶ or katakana カ
            // both become か.
            if (ddmSGyouIdx > 0)
            {
                string[] stAry = Pb.lstGyou[ddmSGyouIdx];

                List<m_User> mu = new List<m_User>();

                for (int i = 0; i < m_UserLst.Count; i++)
                {
                    for (int j = 0; j < stAry.Length; j++)
                    {
                        // Requires user_kana to have at least one character, since Substring(0, 1)
                        // throws on an empty string.
                        string kn = m_UserLst[i].user_kana.Substring(0, 1);

                        kn = Strings.StrConv(kn, VbStrConv.Wide | VbStrConv.Hiragana, 0);

                        if (kn == stAry[j])
                        {
                            mu.Add(m_UserLst[i]);
                        }
                    }
                }

                // Replaces the fetched list with the filtered users in their original order.
                m_UserLst = mu.ToArray().ToList();
            }

            // New lists every call, so names and IDs stay index-aligned with the freshly fetched
            // master.
            ddmSUserLst = new List<string>();
            ddmSUserIdLst = new List<string>();

            for (int i = 0; i < m_UserLst.Count; i++)
            {
                string name = m_UserLst[i].user_name;
                // The second name is shown when present; otherwise user_name is used.
                if (m_UserLst[i].user_name_2 != "") name = m_UserLst[i].user_name_2;

                ddmSUserLst.Add(name);
                ddmSUserIdLst.Add(m_UserLst[i].user_id);
            }
        }

        /// <summary>
        /// ddmSStaffLst作成
        /// </summary>
        private void Create_ddmSStaffLst()
        {
            //スタッフマスターの取得
            List<m_Staff> m_StaffLst = Pb.Get_m_staff(out Pb.Cmn.ErrTxt1);
            // Same failure handling as the user list: old lists are kept, and empty ones are
            // created only on first use.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoView_Get_m_staff";
                Pb.Error_Entry("", "スタッフ取得に失敗");
                CmnMsgBox.Show("スタッフリストの取得に失敗しました。", 2, "");
                if (ddmSStaffLst == null)
                {
                    ddmSStaffLst = new List<string>();
                    ddmSStaffIdLst = new List<string>();
                }
                return;
            }
            //DB切断
            Pb.DisConnectDB();

            ddmSStaffLst = new List<string>();
            ddmSStaffIdLst = new List<string>();

            for (int i = 0; i < m_StaffLst.Count; i++)
            {
                string name = m_StaffLst[i].staff_name;
                // The second staff name is shown when present, mirroring the user list.
                if (m_StaffLst[i].staff_name_2 != "") name = m_StaffLst[i].staff_name_2;

                ddmSStaffLst.Add(name);
                ddmSStaffIdLst.Add(m_StaffLst[i].staff_id);
            }
        }

        #endregion

        #region 検索パネルイベント

        /// <summary>
        /// チェックボックス条件
        /// </summary>
        private void chbSearchPanel_CheckedChanged(object sender, EventArgs e)
        {
            // BringToFront puts the panel above the grid, which it overlaps.
            if (chbSearchPanel.Checked)
            {
                pnlSearch.Visible = true;
                pnlSearch.BringToFront();
            }
            else pnlSearch.Visible = false;
        }

        /// <summary>
        /// 画面クリック時のSearchPanel表示イベント
        /// </summary>
        private void SearchPanel_VisibleF(object sender, EventArgs e)
        {
            // Unchecking the toggle fires chbSearchPanel_CheckedChanged, which hides the panel.
            if (chbSearchPanel.Checked)
            {
                chbSearchPanel.Checked = false;
            }
        }

        /// <summary>
        /// 検索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //入所者チェックがない場合
            if (chbSNyusyoTyu.Checked == false && chbSTaisyo.Checked == false)
            {
                // With neither stay-state box ticked there is nothing to query: the grid is
                // emptied and the summary strip hidden.
                dgvRegister.DataSource = null;
                pnlSearchJouken.Visible = false;
                return;
            }

            // The summary strip shows, as labels, which conditions the current result used.
            pnlSearchJouken.Visible = true;

            ////検索条件セット
            search_nyusyo search = new search_nyusyo();

            //チェック中央に文字「入所中」を表示
            search.NyusyoTyu = chbSNyusyoTyu.Checked;
            // Each summary label is hidden first and shown only when its condition is set, so
            // labels from a previous search do not linger.
            lblSNyusyo.Visible = false;
            if (search.NyusyoTyu) lblSNyusyo.Visible = true;

            //退所済みチェック中央に文字「退所済み」を表示
            search.Taisyo = chbSTaisyo.Checked;
            lblSTaisyo.Visible = false;
            if (search.Taisyo) lblSTaisyo.Visible = true;

            //利用者ID
            search.User = "";
            lblSUser1.Visible = false;
            lblSUser2.Visible = false;
            // The text and the index are set together by ev_SUserSelect, so non-empty text implies
            // a valid index into ddmSUserIdLst.
            if (ddmSUser.Text != "")
            {
                search.User = ddmSUserIdLst[ddmSUserIdx];

                lblSUser1.Visible = true;
                lblSUser2.Visible = true;
                lblSUser2.Text = ddmSUser.Text;
            }
            //入所予定日
            search.chbInPlan1 = chbSInPlan1.Checked;
            // The planned-entry inputs sit in panel1, which is hidden in the designer, so these
            // boxes stay at the false set by Clear_pnlSerch; no summary label is built for them.
            search.InPlan1 = cldrSInPlan1Dt;
            search.chbInPlan2 = chbSInPlan2.Checked;
            search.InPlan2 = cldrSInPlan2Dt;
            ////入所日
            search.chbInDt1 = chbSInDt1.Checked;
            search.InDt1 = cldrSInDt1Dt;
            search.chbInDt2 = chbSInDt2.Checked;
            search.InDt2 = cldrSInDt2Dt;
            lblSInDt1.Visible = false;
            lblSInDt2.Visible = false;
            // Builds the range text: start only gives "D1 ～ ", end only gives " ～ D2", and both
            // give "D1 ～ D2".
            string inDt = "";
            if (search.chbInDt1)
            {
                inDt = search.InDt1.ToString("yyyy/MM/dd");
                if (search.chbInDt2 == false) inDt += " ～ ";
            }
            if (search.chbInDt2)
            {
                inDt += search.InDt2.ToString(" ～ yyyy/MM/dd");
            }
            if (inDt != "")
            {
                lblSInDt1.Visible = true;
                lblSInDt2.Visible = true;
                lblSInDt2.Text = inDt;
            }
            //退所予定日
            search.chbOutPlan1 = chbSOutPlan1.Checked;
            search.OutPlan1 = cldrSOutPlan1Dt;
            search.chbOutPlan2 = chbSOutPlan2.Checked;
            search.OutPlan2 = cldrSOutPlan2Dt;
            lblSOutPlan1.Visible = false;
            lblSOutPlan2.Visible = false;
            // Same range text scheme as the entry date.
            string outPlan = "";
            if (search.chbOutPlan1)
            {
                outPlan = search.OutPlan1.ToString("yyyy/MM/dd");
                if (search.chbOutPlan2 == false) outPlan += " ～ ";
            }
            if (search.chbOutPlan2)
            {
                outPlan += search.OutPlan2.ToString(" ～ yyyy/MM/dd");
            }
            if (outPlan != "")
            {
                lblSOutPlan1.Visible = true;
                lblSOutPlan2.Visible = true;
                lblSOutPlan2.Text = outPlan;
            }
            //退所日
            search.chbOutDt1 = chbSOutDt1.Checked;
            search.OutDt1 = cldrSOutDt1Dt;
            search.chbOutDt2 = chbSOutDt2.Checked;
            search.OutDt2 = cldrSOutDt2Dt;
            lblSOutDt1.Visible = false;
            lblSOutDt2.Visible = false;
            // Same range text scheme for the leave date.
            string outDt = "";
            if (search.chbOutDt1)
            {
                outDt = search.OutDt1.ToString("yyyy/MM/dd");
                if (search.chbOutDt2 == false) outDt += " ～ ";
            }
            if (search.chbOutDt2)
            {
                outDt += search.OutDt2.ToString(" ～ yyyy/MM/dd");
            }
            if (outDt != "")
            {
                lblSOutDt1.Visible = true;
                lblSOutDt2.Visible = true;
                lblSOutDt2.Text = outDt;
            }

            //受入スタッフ
            search.InChkStaff = "";
            lblSInChkStaff1.Visible = false;
            lblSInChkStaff2.Visible = false;
            if (ddmSInChkStaff.Text != "")
            {
                // Receiving and sending staff both take their IDs from the same shared staff ID
                // list.
                search.InChkStaff = ddmSStaffIdLst[ddmSInChkStaffIdx];

                lblSInChkStaff1.Visible = true;
                lblSInChkStaff2.Visible = true;
                lblSInChkStaff2.Text = ddmSInChkStaff.Text;
            }
            //送出スタッフ
            search.OutChkStaff = "";
            lblSOutChkStaff1.Visible = false;
            lblSOutChkStaff2.Visible = false;
            if (ddmSOutChkStaff.Text != "")
            {
                search.OutChkStaff = ddmSStaffIdLst[ddmSOutChkStaffIdx];

                lblSOutChkStaff1.Visible = true;
                lblSOutChkStaff2.Visible = true;
                lblSOutChkStaff2.Text = ddmSOutChkStaff.Text;
            }
            //持物残あり
            search.MotiZan = chbSMotiZan.Checked;
            lblSMotiZan.Visible = false;
            if (search.MotiZan) lblSMotiZan.Visible = true;

            //本日・明日
            search.TaisyoToday = chbSTaisyoYoteiToday.Checked;
            lblSTaisyoYoteiToday.Visible = false;
            if (search.TaisyoToday) lblSTaisyoYoteiToday.Visible = true;


            //一覧表取得
            dgvRegister.DataSource = null;
            DgvNyusyoLst = Pb.Get_d_nyusyo_Search(search, out Pb.Cmn.ErrTxt1, 1);

            // On failure, the method returns with the grid unbound and the new summary still
            // visible.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "NyusyoView_Get_d_nyusyo_Search";
                Pb.Error_Entry("", "入所データ取得失敗\r\n" + Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("入所データ取得に失敗しました。", 2, "");
                return;
            }

            //持物作成
            for (int i = 0; i < DgvNyusyoLst.Count; i++)
            {
                //持物数取得
                int motiSu = Pb.Get_d_motimono_Val(out Pb.Cmn.ErrTxt1, DgvNyusyoLst[i].user_id, DgvNyusyoLst[i].nyusyo_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "NyusyoView_Get_d_motimono_Val";
                    Pb.Error_Entry("", "持物数取得失敗\r\n" + Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("持物数取得に失敗しました。", 2, "");
                    return;
                }

                //持物未チェック数取得
                int motiZan = Pb.Get_d_motimono_ZanVal(out Pb.Cmn.ErrTxt1, DgvNyusyoLst[i].user_id, DgvNyusyoLst[i].nyusyo_id);
                if (Pb.Cmn.ErrTxt1 != "")
                {
                    Pb._method = "NyusyoView_Get_d_motimono_ZanVal";
                    Pb.Error_Entry("", "持物チェック残数取得失敗\r\n" + Pb.Cmn.ErrTxt1);
                    CmnMsgBox.Show("持物チェック残数取得に失敗しました。", 2, "");
                    return;
                }

                // Stored as "total/unchecked"; for example, 5 items with 2 unchecked gives "5/2".
                DgvNyusyoLst[i].moti_su = motiSu.ToString() + "/" + motiZan.ToString();

                // The 持物残あり filter is applied here rather than in the query: rows with no
                // unchecked items are dropped. The i-- keeps the row that shifts into slot i from
                // being skipped; for example, with [A(0), B(3)], A is removed at i = 0 and B is
                // then checked at i = 0.
                if (search.MotiZan && motiZan == 0)
                {
                    DgvNyusyoLst.RemoveAt(i);
                    i--;
                }

            }

            ////一覧表表示
            dgvRegister.DataSource = DgvNyusyoLst;

            //退所済み色変更
            for (int i = 0; i < dgvRegister.Rows.Count; i++)
            {
                // Rows with an empty out_dt take the 入所中 label's colour; any other value takes the
                // 退所 label's colour. The selection colours match, so a selected row keeps its
                // state colour.
                if (DgvNyusyoLst[i].out_dt == "")
                {
                    dgvRegister.Rows[i].DefaultCellStyle.BackColor = lblSNyusyo.BackColor;
                    dgvRegister.Rows[i].DefaultCellStyle.SelectionBackColor = lblSNyusyo.BackColor;
                    dgvRegister.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    dgvRegister.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else if (DgvNyusyoLst[i].out_dt != "")
                {
                    dgvRegister.Rows[i].DefaultCellStyle.BackColor = lblSTaisyo.BackColor;
                    dgvRegister.Rows[i].DefaultCellStyle.SelectionBackColor = lblSTaisyo.BackColor;
                    dgvRegister.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    dgvRegister.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }

            }

            //検索条件画面を閉じる
            chbSearchPanel.Checked = false;
        }

        /// <summary>
        /// 検索条件クリア
        /// </summary>
        private void btnSearchClear_Click(object sender, EventArgs e)
        {
            // Called from Shown and from the 検索クリア button.
            Clear_pnlSerch();
            // The unchecked-belongings list starts from left stays that still have unchecked
            // items.
            if (Mode == 6) //持物未チェックリスト
            {
                chbSNyusyoTyu.Checked = false;
                chbSTaisyo.Checked = true;
                chbSMotiZan.Checked = true;
            }

            // Searches explicitly, because during load flgLoad blocks the checkbox-driven
            // searches, and the conditions may not have changed at all.
            btnSearch_Click(null, EventArgs.Empty);
        }

        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the two 'other condition' toggle buttons; it only shows the checked state
            // by colour.
            CheckBox chb = (CheckBox)sender;

            if (chb.Checked)
            {
                chb.BackColor = Color.LightSkyBlue;
            }
            else
            {
                chb.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Used by 入所中 and 退所済み: same recolouring, plus an immediate search once loading is over.
        /// </summary>
        private void chb_CheckedChanged2(object sender, EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;

            if (chb.Checked)
            {
                chb.BackColor = Color.LightSkyBlue;
            }
            else
            {
                chb.BackColor = Color.WhiteSmoke;
            }
            if (flgLoad) return;

            btnSearch_Click(null, EventArgs.Empty);
        }


        /// <summary>
        /// 業
        /// </summary>
        private void ddmSGyou_Click(object sender, EventArgs e)
        {
            // Rebuilt on every open, so the list matches Pb's current data.
            Pb.ddmGyouCreate();

            Label ddm = ddmSGyou;
            // Location minus ddm.PointToClient(Location) is the label's on-screen top-left; for
            // example, a label at screen (400, 300) with height 35 gives x = 395 and y = 335, just
            // under the label.
            int x = Location.X - ddm.PointToClient(Location).X - 5;
            int y = Location.Y - ddm.PointToClient(Location).Y + ddm.Height;
            CmnDropDownMenu ddmGyou = new CmnDropDownMenu(ddm, Pb.lstDdmGyou, ddm.Width, x, y, ref ddmSGyouIdx, "", false, 0, "", true);
            ddmGyou._Select += new CmnDropDownMenu.Selecter(ev_SGyouSelect);
            ddmGyou.Show();

        }

        /// <summary>
        /// A new kana row invalidates the chosen user, so the user is cleared and the user dropdown
        /// opens at once with the filtered list.
        /// </summary>
        private void ev_SGyouSelect(string Val1, int selIdx, string id)
        {
            ddmSGyou.Text = Val1;
            ddmSGyouIdx = selIdx;
            ddmSUser.Text = "";
            ddmSUserIdx = -1;

            ddmSUser_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// 利用者
        /// </summary>
        private void ddmSUser_Click(object sender, EventArgs e)
        {
            // Rebuilt on each open, so the list follows the current kana row and master data.
            Create_ddmSUserLst();

            Label ddm = ddmSUser;
            int x = Location.X - ddm.PointToClient(Location).X - 5;
            int y = Location.Y - ddm.PointToClient(Location).Y + ddm.Height;

            // The list may have shrunk after another kana row was picked. A stale index past its
            // end is reset to -1 and the name is cleared.
            if (ddmSUserIdx > ddmSUserLst.Count - 1) { ddmSUserIdx = -1; ddm.Text = ""; }

            CmnDropDownMenu ddmUser = new CmnDropDownMenu(ddm, ddmSUserLst, ddm.Width, x, y, ref ddmSUserIdx, "", true, 0, "", true);
            ddmUser._Select += new CmnDropDownMenu.Selecter(ev_SUserSelect);
            ddmUser.Show();

        }

        /// <summary>
        /// Text and index are written together; btnSearch_Click depends on that pairing.
        /// </summary>
        private void ev_SUserSelect(string Val1, int selIdx, string id)
        {
            ddmSUser.Text = Val1;
            ddmSUserIdx = selIdx;
        }

        /// <summary>
        /// 入所予定日１
        /// </summary>
        private void chbSInPlan1pnl_Click(object sender, EventArgs e)
        {
            // The small panel around the checkbox toggles it, so clicking anywhere on the 25×25
            // frame works.
            chbSInPlan1.Checked = !chbSInPlan1.Checked;
        }
        private void cldrSInPlan1_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSInPlan1;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            // The calendar opens on the label's date; if TryParse fails, the out argument is set
            // to DateTime.MinValue, not to Now.
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SInPlan1Select);
            Clder.Show();
        }

        /// <summary>
        /// Stores the picked value as returned by the calendar.
        /// </summary>
        private void ev_SInPlan1Select(DateTime Val1)
        {
            cldrSInPlan1Dt = Val1;
            cldrSInPlan1.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 入所予定日２
        /// </summary>
        private void chbSInPlan2pnl_Click(object sender, EventArgs e)
        {
            chbSInPlan2.Checked = !chbSInPlan2.Checked;
        }
        private void cldrSInPlan2_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSInPlan2;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SInPlan2Select);
            Clder.Show();
        }

        /// <summary>
        /// Stores the picked value as returned, unlike the other range ends, which force 23:59:59.
        /// </summary>
        private void ev_SInPlan2Select(DateTime Val1)
        {
            cldrSInPlan2Dt = Val1;
            cldrSInPlan2.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 入所日１
        /// </summary>
        private void chbSInDt1pnl_Click(object sender, EventArgs e)
        {
            // Ticking this makes btnSearch_Click send cldrSInDt1Dt as the entry-date start.
            chbSInDt1.Checked = !chbSInDt1.Checked;
        }

        /// <summary>
        /// Both the date label and its □ button are wired to this handler in the designer.
        /// </summary>
        private void cldrSInDt1_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSInDt1;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SInDt1Select);
            Clder.Show();
        }

        /// <summary>
        /// Range start: the calendar's value is stored unchanged.
        /// </summary>
        private void ev_SInDt1Select(DateTime Val1)
        {
            cldrSInDt1Dt = Val1;
            cldrSInDt1.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 入所日２
        /// </summary>
        private void chbSInDt2pnl_Click(object sender, EventArgs e)
        {
            chbSInDt2.Checked = !chbSInDt2.Checked;
        }

        private void cldrSInDt2_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSInDt2;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SInDt2Select);
            Clder.Show();
        }

        /// <summary>
        /// Range end: re-parsed to 23:59:59 of the picked day, so records at any time on that day
        /// fall inside the range.
        /// </summary>
        private void ev_SInDt2Select(DateTime Val1)
        {
            cldrSInDt2Dt = DateTime.Parse(Val1.ToString("yyyy/MM/dd") + " 23:59:59");
            cldrSInDt2.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 退所予定日１
        /// </summary>
        private void chbSOutPlan1pnl_Click(object sender, EventArgs e)
        {
            chbSOutPlan1.Checked = !chbSOutPlan1.Checked;
        }
        /// <summary>
        /// Same calendar flow as the other date labels, for the planned-leave start.
        /// </summary>
        private void cldrSOutPlan1_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSOutPlan1;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SOutPlan1Select);
            Clder.Show();
        }

        /// <summary>
        /// Planned-leave start, stored as returned.
        /// </summary>
        private void ev_SOutPlan1Select(DateTime Val1)
        {
            cldrSOutPlan1Dt = Val1;
            cldrSOutPlan1.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 退所予定日２
        /// </summary>
        private void chbSOutPlanpnl_Click(object sender, EventArgs e)
        {
            chbSOutPlan2.Checked = !chbSOutPlan2.Checked;
        }
        private void cldrSOutPlan2_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSOutPlan2;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SOutPlan2Select);
            Clder.Show();
        }

        /// <summary>
        /// Planned-leave end, pushed to 23:59:59 so the whole end day is included.
        /// </summary>
        private void ev_SOutPlan2Select(DateTime Val1)
        {
            cldrSOutPlan2Dt = DateTime.Parse(Val1.ToString("yyyy/MM/dd") + " 23:59:59");
            cldrSOutPlan2.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 退所日１
        /// </summary>
        private void chbSOutDt1pnl_Click(object sender, EventArgs e)
        {
            chbSOutDt1.Checked = !chbSOutDt1.Checked;
        }
        private void cldrSOutDt1_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSOutDt1;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SOutDt1Select);
            Clder.Show();
        }

        /// <summary>
        /// Leave-date start, stored as returned.
        /// </summary>
        private void ev_SOutDt1Select(DateTime Val1)
        {
            cldrSOutDt1Dt = Val1;
            cldrSOutDt1.Text = Val1.ToString("yyyy/MM/dd");
        }
        /// <summary>
        /// 退所日２
        /// </summary>
        private void chbSOutDt2pnl_Click(object sender, EventArgs e)
        {
            chbSOutDt2.Checked = !chbSOutDt2.Checked;
        }

        private void cldrSOutDt2_Click(object sender, EventArgs e)
        {
            Label cldr = cldrSOutDt2;
            int x = Location.X - cldr.PointToClient(Location).X - 5;
            int y = Location.Y - cldr.PointToClient(Location).Y + cldr.Height;
            DateTime dt = DateTime.Now;
            if (cldr.Text != "") DateTime.TryParse(cldr.Text, out dt);

            CmnCalender Clder = new CmnCalender(x, y, dt, 2);
            Clder._Select += new CmnCalender.Selecter(ev_SOutDt2Select);
            Clder.Show();
        }

        /// <summary>
        /// Leave-date end, pushed to 23:59:59 of the picked day.
        /// </summary>
        private void ev_SOutDt2Select(DateTime Val1)
        {
            cldrSOutDt2Dt = DateTime.Parse(Val1.ToString("yyyy/MM/dd") + " 23:59:59");
            cldrSOutDt2.Text = Val1.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 受入スタッフ
        /// </summary>
        private void ddmSInChkStaff_Click(object sender, EventArgs e)
        {
            // Rebuilding here replaces the list that both staff indexes point into; a stored index
            // stays numerically the same while the list is new.
            Create_ddmSStaffLst();

            Label ddm = ddmSInChkStaff;
            int x = Location.X - ddm.PointToClient(Location).X - 5;
            int y = Location.Y - ddm.PointToClient(Location).Y + ddm.Height;

            CmnDropDownMenu ddmInStaff = new CmnDropDownMenu(ddm, ddmSStaffLst, ddm.Width, x, y, ref ddmSInChkStaffIdx, "", true, 0, "", true);
            ddmInStaff._Select += new CmnDropDownMenu.Selecter(ev_SInChkStaffSelect);
            ddmInStaff.Show();

        }

        private void ev_SInChkStaffSelect(string Val1, int selIdx, string id)
        {
            ddmSInChkStaff.Text = Val1;
            ddmSInChkStaffIdx = selIdx;
        }

        /// <summary>
        /// 送出スタッフ
        /// </summary>
        private void ddmSOutChkStaff_Click(object sender, EventArgs e)
        {
            // Same shared staff list as the receiving-staff dropdown.
            Create_ddmSStaffLst();

            Label ddm = ddmSOutChkStaff;
            int x = Location.X - ddm.PointToClient(Location).X - 5;
            int y = Location.Y - ddm.PointToClient(Location).Y + ddm.Height;

            CmnDropDownMenu ddmOutStaff = new CmnDropDownMenu(ddm, ddmSStaffLst, ddm.Width, x, y, ref ddmSOutChkStaffIdx, "", true, 0, "", true);
            ddmOutStaff._Select += new CmnDropDownMenu.Selecter(ev_SOutChkStaffSelect);
            ddmOutStaff.Show();

        }

        private void ev_SOutChkStaffSelect(string Val1, int selIdx, string id)
        {
            ddmSOutChkStaff.Text = Val1;
            ddmSOutChkStaffIdx = selIdx;
        }

        #endregion

        #region パネル以外のボタン
        
        /// <summary>
        /// 戻る
        /// </summary>
        private void btnToLogin_Click(object sender, EventArgs e)
        {
            //ログアウト確認メッセージ
            if (Pb.setSys.BackMessage == 1)
            {
                // Asks for confirmation only when the setting BackMessage is 1; No cancels, and
                // any other answer closes the form, which runs FormClosing.
                DialogResult rs = CmnMsgBox.Show("メニューへ戻りますか？", 0, "");
                if (rs == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            Close();
        }

        /// <summary>
        /// 一覧画面選択時
        /// </summary>
        private void dgvNyusyo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //ドラッグ時は発火させない
            if (Pb.flgDrag) return;

            // A header click has row index -1 and is ignored.
            if (e.RowIndex == -1) return;
            if (dgvRegister.Rows.Count == 0) return;
            // Takes the last selected row; with MultiSelect off and full-row selection there is at
            // most one, and if none is selected idx stays 0.
            int idx = 0;
            foreach (DataGridViewRow r in dgvRegister.SelectedRows)
            {
                idx = r.Index;
            }
            // Valid because the grid is bound directly to DgvNyusyoLst in list order.
            dgvNyusyo dnLst = DgvNyusyoLst[idx];

            switch (Mode)
            {
                //入所情報編集
                case 1:
                    // Re-reads the record so an edit is not opened on a row deleted from another
                    // place; a null or empty result counts as deleted, and the grid is refreshed.
                    List<d_nyusyo> delChk;
                    delChk = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, dnLst.user_id, dnLst.nyusyo_id);
                    if (delChk == null || delChk.Count == 0)
                    {
                        CmnMsgBox.Show("既に削除されています。", 3, "");
                        btnShowUpd_Click(null, EventArgs.Empty);
                        return;
                    }

                    // The splash covers the switch, and this form is hidden while the modal editor
                    // runs and shown again once it returns. The common tail then stops the splash
                    // and refreshes.
                    Pb.Cmn.SplashStart2();
                    Thread.Sleep(500);
                    this.Visible = false;
                    F04_NyusyoEdit.ShowForm(Pb, dnLst);
                    this.Visible = true;
                    break;

                //入所削除
                case 2:
                    // Deletion runs in order: belongings rows, then the stay row, then the image
                    // folder. Each step runs only if the one before it succeeded, tracked by
                    // flgMoti and flgEnd.
                    DialogResult rs = CmnMsgBox.Show(string.Format("選択した入所データを削除しますか？"), 0, "");
                    if (rs == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    bool flgEnd = true;
                    bool flgMoti = true;

                    //持物の削除
                    List<d_motimono> dmLst = Pb.Get_d_motimono(out Pb.Cmn.ErrTxt1, 1, dnLst.user_id, dnLst.nyusyo_id, "");
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        Pb._method = "NyusyoDel_Apply_MotiGet";
                        Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                        CmnMsgBox.Show("入所データの削除に失敗しました。\r\n持物データの取得に失敗しました", 2, "");
                        flgMoti = false;
                    }
                    else if (!(dmLst == null || dmLst.Count == 0))
                    {
                        // Deletes the belongings one at a time and stops at the first failure.
                        for (int i = 0; i < dmLst.Count; i++)
                        {
                            Pb.Del_d_motimono(dnLst.user_id, dnLst.nyusyo_id, dmLst[i].moti_id, out Pb.Cmn.ErrTxt1);
                            if (Pb.Cmn.ErrTxt1 != "")
                            {
                                Pb._method = "NyusyoDel_Apply_MotiDel";
                                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                                CmnMsgBox.Show("入所データの削除に失敗しました。\r\n持物データの削除に失敗しました", 2, "");
                                flgMoti = false;
                                break;
                            }
                        }
                    }

                    // When a belongings row could not be read or deleted above, the stay row and
                    // the image folder are kept.
                    if (flgMoti)
                    {
                        Pb.Del_d_nyusyo(dnLst.user_id, dnLst.nyusyo_id, out Pb.Cmn.ErrTxt1);
                        if (Pb.Cmn.ErrTxt1 != "")
                        {
                            Pb._method = "NyusyoDel_Apply_DBDEL";
                            Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                            CmnMsgBox.Show("入所データの削除に失敗しました。\r\nデータベース登録に失敗しました。", 2, "");
                            flgEnd = false;
                        }
                    }

                    if (flgEnd)
                    {
                        if (flgMoti)
                        {
                            //持物画像削除
                            string p = Pb.XmlDir_Motimono + string.Format(@"\{0}_{1}", dnLst.user_id, dnLst.nyusyo_id);
                            if (Directory.Exists(p))
                            {
                                Pb.Cmn.File.DirectoryDelete(p, out Pb.Cmn.ErrTxt1);
                                if (Pb.Cmn.ErrTxt1 != "")
                                {
                                    Pb._method = "NyusyoDel_Apply_ImgDel";
                                    Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                                    CmnMsgBox.Show("入所データの削除に失敗しました。\r\n持物画像削除に失敗しました。", 2, "");
                                    flgEnd = false;
                                }
                            }
                        }
                    }

                    // Refreshes here. The break then runs the common tail, which stops the splash
                    // and refreshes again.
                    btnShowUpd_Click(null, EventArgs.Empty);

                    break;

                case 3: //退所

                    // Leaving a stay goes through the belongings program; without its file, only
                    // the common tail runs.
                    if (File.Exists(Pb.SubApp_Moti))
                    {
                        int tenid = 0;

                        Pb.Cmn.SplashStart2();
                        Thread.Sleep(500);
                        this.Visible = false;
                        tenid = MinesApp003_Motimono.F01_MotimonoEdit.ShowForm(Pb, dnLst, 2);
                        this.Visible = true;

                        // A return value of 1 closes this list too, and the method returns before
                        // the common tail.
                        if (tenid == 1)
                        {
                            Close();
                            return;
                        }
                    }

                    break;

                    //持物編集
                case 4:

                    int tenId1 = 0;

                    Pb.Cmn.SplashStart2();
                    Thread.Sleep(500);
                    this.Visible = false;
                    // Opens the belongings editor with mode argument 1; a result of 1 closes this
                    // screen as well.
                    tenId1 = MinesApp003_Motimono.F01_MotimonoEdit.ShowForm(Pb, dnLst, 1); 
                    this.Visible = true;

                    if (tenId1 == 1)
                    {
                        Close();
                        return;
                    }
                    break;

                    //介護記録
                case 5:
                    //DB接続
                    int connFlg = Pb.ConnectDB(0, "", "", "", "");
                    if (connFlg == -1)
                    {
                        Pb._method = "NyusyoView_Motimono_CONDB";
                        Pb.Error_Entry("", "DB接続に失敗");
                        CmnMsgBox.Show("DB接続に失敗しました。持物編集を行えません。", 2, "");
                        return;
                    }

                    // Confirms the record still exists before locking the user.
                    List<d_nyusyo> dnLstDel = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, dnLst.user_id, dnLst.nyusyo_id);
                    if (dnLstDel == null || dnLstDel.Count == 0)
                    {
                        CmnMsgBox.Show("既に削除されています。", 3, "");
                        btnShowUpd_Click(null, EventArgs.Empty);
                        return;
                    }

                    List<m_User> m_UserLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, dnLst.user_id);
                    if (m_UserLst == null || m_UserLst.Count == 0) return;

                    string[] fAry = null;
                    string ipFlg = "";

                    // proc_flg holds a lock written as "TabletId|IP|staff name|0", the same layout
                    // set below.
                    if (m_UserLst[0].proc_flg != "")
                    {
                        fAry = m_UserLst[0].proc_flg.Split('|');
                        ipFlg = "処理";
                    }
                    //ロックが入っていたら編集できなくする
                    if (fAry != null)
                    {
                        // Refuses when the lock belongs to another tablet or another staff member;
                        // the same tablet and staff may enter again.
                        if (fAry[0] != Pb.setSys.TabletId || fAry[2] != Pb.loginStaff.staff_name)
                        {
                            string prl = string.Format("端末ID[{0}]\r\nスタッフ[{1}]", fAry[0], fAry[2]);
                            CmnMsgBox.Show(string.Format("他の端末で{0}中なので、持物編集を行えません。\r\n{1}", ipFlg, prl), 2, "");
                            return;
                        }
                    }

                    //tabletidへ端末情報とスタッフ情報を設定してロック
                    string ipPrl = string.Format("{0}|{1}|{2}|0",
                                                 Pb.setSys.TabletId,
                                                 Pb.Cmn.Data.Get_IPAddress(),
                                                 Pb.loginStaff.staff_name);

                    m_User upd_m_User = new m_User();
                    upd_m_User.user_id = dnLst.user_id;
                    upd_m_User.proc_flg = ipPrl;
                    Pb.Upd_m_user(upd_m_User, out Pb.Cmn.ErrTxt1);
                    Pb.DisConnectDB();

                    this.Visible = false;
                    // connFlg is reused for the child screen's result; 1 closes this list too.
                    connFlg = MinesApp004_KaigoKiroku.F01_KaigoKirokuList.ShowForm(Pb, dnLst);
                    this.Visible = true;

                    if (connFlg == 1)
                    {
                        Close();
                        return;
                    }
                    break;


                    //持物未チェックリスト
                case 6:

                    int tenId2 = 0;

                    Pb.Cmn.SplashStart2();
                    Thread.Sleep(500);
                    this.Visible = false;
                    // Unchecked-belongings mode opens the belongings editor with mode argument 3,
                    // and a result of 1 closes this screen.
                    tenId2 = MinesApp003_Motimono.F01_MotimonoEdit.ShowForm(Pb, dnLst, 3);
                    this.Visible = true;

                    if (tenId2 == 1)
                    {
                        Close();
                        return;
                    }

                    break;
            }

            // Common tail for the cases that end with break: stops the splash and reloads the
            // grid, so changes made in the child screens appear.
            Pb.Cmn.SplashStop2();
            btnShowUpd_Click(null, EventArgs.Empty);
        }
        
        /// <summary>
        /// 画面更新
        /// </summary>
        private void btnShowUpd_Click(object sender, EventArgs e)
        {
            // Reruns the search with the panel values currently on screen.
            btnSearch_Click(null, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Pingタイマー
        /// </summary>
        private void timPingChk_Tick(object sender, EventArgs e)
        {
            // Only shows Pb.SvrPing, which this form never sets; with no Interval set in the
            // designer, the timer ticks every 100 ms by default.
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

        /// <summary>
        /// Wired to the summary strip's Paint event; it draws nothing, so the panel paints with its
        /// default look.
        /// </summary>
        private void pnlSearchJouken_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
