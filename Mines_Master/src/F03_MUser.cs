/*
 * Lists every user master record with a thumbnail and opens the user edit screen either to add a
 * record or to edit the clicked row. After each visit to the edit screen the list is rebuilt.
 * Create_DgvLst does the fetch-and-bind work both when the form is first shown and after each such
 * visit, keeping the bound list in dgvMUserLst. Load, FormClosing and the two exit buttons work as
 * on the staff list, with RetVal passed back through ShowForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Mines_Public;
using CmnProc;

namespace Mines_Master
{
    /// <summary>
    /// 利用者マスタ一覧（新規追加・行選択で利用者編集画面へ）
    /// </summary>
    public partial class F03_MUser : Form
    {
        private MinesPub Pb;

        /// <summary>
        /// 0:マスタメンテナンスメニューへ戻る 1:メニューへ
        /// </summary>
        private int RetVal;
        /// <summary>
        /// Kept as a field because it is the grid's data source, so a clicked row index picks the
        /// matching record; it is replaced only when a reload succeeds.
        /// </summary>
        private List<dgvMUser> dgvMUserLst;

        public static int ShowForm(MinesPub pb)
        {
            F03_MUser f = new F03_MUser(pb);
            f.ShowDialog();
            int ret = f.RetVal;
            f.Dispose();
            return ret;
        }

        public F03_MUser(MinesPub pb)
        {
            InitializeComponent();
            Pb = pb;
        }

        private void F03_MUser_Load(object sender, EventArgs e)
        {
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            this.TopMost = true;
            this.BringToFront();
        }

        private void F03_MUser_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form is first displayed, so the database is read with the
            // screen already visible.
            Create_DgvLst();
        }

        private void F03_MUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }
        }

        // 利用者一覧作成
        private void Create_DgvLst()
        {
            //DB接続
            if (Pb.ConnectDB() == -1)
            {
                Pb._method = "MUser_CONDB";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("利用者データ取得に失敗しました。\r\nデータベース接続に失敗しました。", 2, "");
                return;
            }

            //利用者マスターの取得
            List<m_User> mUserLst = Pb.Get_m_user(out Pb.Cmn.ErrTxt1);
            // Closed before the error check so the connection is released on both paths; after a
            // connect or fetch failure the method returns early and the previous list and grid
            // binding stay as they were.
            Pb.DisConnectDB();
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MUser_Get_m_user";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("利用者データ取得に失敗しました。", 2, "");
                return;
            }

            //dgv作成
            dgvMUserLst = new List<dgvMUser>();
            foreach (m_User m in mUserLst)
            {
                dgvMUser d = new dgvMUser();
                d.user_id = m.user_id;
                d.user_name = m.user_name;
                d.user_name_2 = m.user_name_2;
                d.user_kana = m.user_kana;
                d.image = m.image;
                // Scaled to 120 by 90, with a placeholder copy for unreadable files; the clone is
                // taken before Dispose_Image frees bmpCapture.
                Pb.Load_Image(m.image, 0, 120, 90);
                d.bmp = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
                dgvMUserLst.Add(d);
            }
            dgvUser.DataSource = dgvMUserLst;
        }

        // 新規追加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            F03_MUser_Edit.ShowForm(Pb);
            // Rebuilt after the edit screen's ShowForm returns, so changes made there appear in
            // the grid.
            Create_DgvLst();
        }

        // 行選択で編集
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header row was clicked, which has no record behind
            // it.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The row index maps straight into dgvMUserLst because the grid is bound to that list
            // and user-added rows are turned off.
            F03_MUser_Edit.ShowForm(Pb, dgvMUserLst[e.RowIndex]);
            Create_DgvLst();
        }

        // 戻る
        private void btnBack_Click(object sender, EventArgs e)
        {
            // With BackMessage 1 the user confirms first; answering No leaves the form open.
            if (Pb.setSys.BackMessage == 1)
            {
                if (CmnMsgBox.Show("マスタメンテナンスメニューに戻りますか？", 0, "") == DialogResult.No)
                {
                    return;
                }
            }
            RetVal = 0;
            this.Close();
        }

        // メニューへ
        private void btnToMenu_Click(object sender, EventArgs e)
        {
            if (Pb.setSys.BackMessage == 1)
            {
                if (CmnMsgBox.Show("メニューに戻りますか？", 0, "") == DialogResult.No)
                {
                    return;
                }
            }
            RetVal = 1;
            this.Close();
        }
    }
}
