/*
 * Runs the start screen: a staff list, a list of users that can be taken offline, and buttons to
 * get or send offline data. Whether the marker file Pb.OffLineFile exists decides the mode. The
 * file is created when F06_OffLineDataGet returns 1 and deleted when F07_OffLineDataSend returns
 * 1. Show_Upd rebuilds both lists and the button states when the form is first shown, after each
 * of those actions, and after returning from the menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CmnProc;
using Mines_Public;

namespace MinesApp001_Main
{
    /// <summary>
    /// Mine's開始画面（運用担当者の選択・オフラインデータの取得／送信）
    /// </summary>
    public partial class F00_Login : Form
    {
        private MinesPub Pb;
        private List<m_Staff> staffLst;                 //スタッフ一覧
        private List<user_OffLine> userOffLineLst;      //オフライン取得の利用者一覧

        /// <summary>
        /// Shows the form modally and disposes it once it closes.
        /// </summary>
        public static void ShowForm(MinesPub pb)
        {
            F00_Login frm = new F00_Login(pb);
            frm.ShowDialog();
            frm.Dispose();
        }

        public F00_Login()
        {
            InitializeComponent();
        }

        public F00_Login(MinesPub pb)
        {
            InitializeComponent();

            Pb = pb;
        }

        private void F00_Login_Load(object sender, EventArgs e)
        {
            // This stops the grids from adding columns of their own, so only the designer columns,
            // bound by DataPropertyName, appear.
            dgvStaff.AutoGenerateColumns = false;
            dgvUser.AutoGenerateColumns = false;
        }

        private void F00_Login_Shown(object sender, EventArgs e)
        {
            Show_Upd();
        }

        /// <summary>
        /// 画面更新（オフライン状態・スタッフ一覧・利用者一覧）
        /// </summary>
        private void Show_Upd()
        {
            //オフライン中は送信のみ、オンライン中は取得のみ
            bool offLine = File.Exists(Pb.OffLineFile);
            pnlMain.BackColor = offLine ? Pb.OffLineClr1 : Color.GhostWhite;
            btnDataGet.Enabled = !offLine;
            btnDataSend.Enabled = offLine;

            //スタッフ一覧
            dgvStaff.DataSource = null;
            // A non-empty ErrTxt1 means failure. The error is logged under the method name
            // Login_Get_m_staff, and the staff grid stays empty.
            staffLst = Pb.Get_m_staff(out Pb.Cmn.ErrTxt1);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "Login_Get_m_staff";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("スタッフリストの取得に失敗しました。", 2, "");
                return;
            }
            //DB切断
            Pb.DisConnectDB();
            dgvStaff.DataSource = staffLst;

            //利用者一覧（オフライン取得の選択用）
            dgvUser.DataSource = null;
            // In offline mode the user list is not loaded, and its grid stays empty.
            if (offLine) return;
            if (Pb.ConnectDB(0, "", "", "", "") == -1)
            {
                CmnMsgBox.Show("DB接続に失敗しました", CmnMsgBoxBtn.Error, "");
                return;
            }
            userOffLineLst = Pb.Get_user_OffLineNow(out Pb.Cmn.ErrTxt1);
            Pb.DisConnectDB();
            // A null list means the fetch failed; an empty list is still bound.
            if (userOffLineLst == null)
            {
                CmnMsgBox.Show("利用者データ取得に失敗しました", CmnMsgBoxBtn.OK, "");
                return;
            }
            // Null select values become "" so that the toggle in dgvUser_CellClick and the "○"
            // check in btnDataGet_Click always compare against a known value.
            for (int i = 0; i < userOffLineLst.Count; i++)
            {
                if (userOffLineLst[i].select == null) userOffLineLst[i].select = "";
            }
            dgvUser.DataSource = userOffLineLst;
        }

        /// <summary>
        /// スタッフ選択 → メニュー
        /// </summary>
        private void dgvStaff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex < 0) return;

            //運用担当者（性別アイコン Pb.bmpStaff もこれで決まる）
            Pb.loginStaff = staffLst[e.RowIndex];

            // The login form is hidden while the menu runs, then shown again and refreshed.
            this.Visible = false;
            F01_Menu.ShowForm(Pb);
            this.Visible = true;

            Show_Upd();
        }

        /// <summary>
        /// 利用者の選択（○）切替
        /// </summary>
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first column (選択) toggles the mark between "○" and "".
            if (e.RowIndex < 0 || e.ColumnIndex != 0) return;

            userOffLineLst[e.RowIndex].select = userOffLineLst[e.RowIndex].select == "" ? "○" : "";
            // The grid is bound to a plain List, which sends no change notifications, so it has to
            // be repainted by hand.
            dgvUser.Refresh();
        }

        /// <summary>
        /// データ取得（オフライン開始）
        /// </summary>
        private void btnDataGet_Click(object sender, EventArgs e)
        {
            if (userOffLineLst == null || !userOffLineLst.Exists(u => u.select == "○"))
            {
                CmnMsgBox.Show("利用者が選択されていません。\r\n利用者を選択してください。", CmnMsgBoxBtn.OK, "");
                return;
            }
            if (CmnMsgBox.Show("選択した利用者のデータを取得しますか？", CmnMsgBoxBtn.YesNo, "") == DialogResult.No) return;

            // Close releases the handle on the empty file that File.Create opens.
            if (F06_OffLineDataGet.ShowForm(Pb, userOffLineLst) == 1) File.Create(Pb.OffLineFile).Close();

            Show_Upd();
        }

        /// <summary>
        /// データ送信（オフライン終了）
        /// </summary>
        private void btnDataSend_Click(object sender, EventArgs e)
        {
            if (CmnMsgBox.Show("データを送信しますか？", CmnMsgBoxBtn.YesNo, "") == DialogResult.No) return;

            if (F07_OffLineDataSend.ShowForm(Pb) == 1) File.Delete(Pb.OffLineFile);

            Show_Upd();
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // When BackMessage is 1, a yes/no confirmation is asked before closing.
            if (Pb.setSys.BackMessage == 1)
            {
                if (CmnMsgBox.Show("Mine'sを終了しますか？", CmnMsgBoxBtn.YesNo, "") == DialogResult.No) return;
            }
            this.Close();
        }
    }
}
