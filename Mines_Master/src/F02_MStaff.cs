/*
 * Shows a read-only list of every staff master record with a thumbnail, as a modal screen that
 * reports which way the user left it. ShowForm opens the form. Load fills in the logged-in staff
 * member, and Shown reads the records from the database and binds one row object per record to the
 * grid. FormClosing frees the header picture, and the two exit buttons set RetVal, which ShowForm
 * returns.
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
    /// スタッフマスタ一覧（スタッフ編集画面は無いので一覧表示のみ）
    /// </summary>
    public partial class F02_MStaff : Form
    {
        private MinesPub Pb;

        /// <summary>
        /// 0:マスタメンテナンスメニューへ戻る 1:メニューへ
        /// </summary>
        private int RetVal;

        /// <summary>
        /// Blocks until the form closes, then returns RetVal; closing it without either button
        /// leaves the default 0, the same as back.
        /// </summary>
        public static int ShowForm(MinesPub pb)
        {
            F02_MStaff f = new F02_MStaff(pb);
            f.ShowDialog();
            int ret = f.RetVal;
            f.Dispose();
            return ret;
        }

        public F02_MStaff(MinesPub pb)
        {
            InitializeComponent();
            Pb = pb;
        }

        private void F02_MStaff_Load(object sender, EventArgs e)
        {
            // Prefers the short name and falls back to the full name when the short name is empty.
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            // Cloned because bmpStaff hands out a bitmap shared by all screens, while FormClosing
            // disposes this picture.
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            this.TopMost = true;
            this.BringToFront();
        }

        private void F02_MStaff_Shown(object sender, EventArgs e)
        {
            //DB接続
            if (Pb.ConnectDB() == -1)
            {
                Pb._method = "MStaff_CONDB";
                Pb.Error_Entry("", "DBの接続に失敗しました。");
                CmnMsgBox.Show("スタッフデータ取得に失敗しました。\r\nデータベース接続に失敗しました。", 2, "");
                return;
            }

            //スタッフマスターの取得
            List<m_Staff> mStaffLst = Pb.Get_m_staff(out Pb.Cmn.ErrTxt1);
            // The connection is closed before the error check, so it is released on both paths; an
            // empty ErrTxt1 means the fetch succeeded.
            Pb.DisConnectDB();
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MStaff_Get_m_staff";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("スタッフデータ取得に失敗しました。", 2, "");
                return;
            }

            //dgv作成
            List<dgvMStaff> dgvLst = new List<dgvMStaff>();
            foreach (m_Staff m in mStaffLst)
            {
                dgvMStaff d = new dgvMStaff();
                d.staff_id = m.staff_id;
                d.staff_name = m.staff_name;
                d.staff_name_2 = m.staff_name_2;
                d.staff_kana = m.staff_kana;
                d.image = m.image;
                // The image name is used as the path and scaled to 120 by 90; an unreadable file
                // yields a copy of the placeholder image.
                Pb.Load_Image(m.image, 0, 120, 90);
                // The clone must be taken before Dispose_Image frees bmpCapture, or the row would
                // hold a disposed bitmap.
                d.bmp = (Bitmap)Pb.bmpCapture.Clone();
                Pb.Dispose_Image();
                dgvLst.Add(d);
            }
            dgvStaff.DataSource = dgvLst;
        }

        private void F02_MStaff_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }
        }

        // 戻る
        private void btnBack_Click(object sender, EventArgs e)
        {
            // With BackMessage set to 1 the user confirms first, and answering No keeps the form
            // open with RetVal unchanged.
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
