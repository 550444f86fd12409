/*
 * Shows an enlarged copy of an item's image beside its details, turning the item's group, keep
 * location, color and status ids into names from the master lists passed in. The constructor fills
 * the labels and, depending on mode, shows one or two check buttons whose captions reflect the
 * item's current check flags. Each button stores a result code and closes the form. The FormClosed
 * handler disposes the cloned image and then raises _FormClose with that code, so a caller must
 * subscribe before the form closes to learn which button was pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CmnProc;
using Mines_Public;

namespace MinesApp003_Motimono
{
    /// <summary>
    /// 持物画像の拡大表示（持物の詳細つき）
    /// </summary>
    public partial class F02_ImageZoom : Form
    {
        /// <summary>
        /// 画面終了通知 chk 0:閉じるのみ 1:チェック(1) 2:チェック２
        /// </summary>
        public delegate void FormClose(int chk);
        public event FormClose _FormClose;

        /// <summary>
        /// Stays 0 unless a check button was pressed, so any other way of closing reports 0.
        /// </summary>
        private int RetVal = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">0:参照 1:チェック 2:前回持物の登録チェック</param>
        public F02_ImageZoom(int mode, Image img, MinesPub pb, dgvNyusyo nyusyo, List<d_motimono> motiLst, int idx,
                             List<m_keep_syozai> keepSyozaiLst, List<m_Moti_Grp> motiGrpLst, List<m_color> colorLst, List<m_moti_status> motiStatusLst)
        {
            InitializeComponent();

            this.Width = CmnData.ScreenWidth;
            this.Height = CmnData.ScreenHeight;

            // idx must be a valid index into motiLst, or this throws before any label is set.
            d_motimono moti = motiLst[idx];

            lblUser.Text = nyusyo.user_name_2;
            if (lblUser.Text == "")
            {
                lblUser.Text = nyusyo.user_name;
            }
            // Cloned so that disposing it on close leaves the caller's img untouched.
            picImg.Image = (Image)img.Clone();

            // 持物詳細
            string grp = "", keep = "×", color = "", status = "";
            foreach (m_Moti_Grp g in motiGrpLst)
                if (g.moti_grp_id == moti.moti_grp_id) grp = g.moti_grp_name;
            // Flagged with no matching location shows "○"; not flagged shows "×".
            if (moti.keep_flg == "○")
            {
                keep = "○";
                foreach (m_keep_syozai k in keepSyozaiLst)
                    if (k.keep_syozai_id == moti.keep_syozai_id) keep = k.syozai_name;
            }
            // Each of the three color ids is looked up in turn and the names are joined with
            // trailing spaces, e.g. matches A and B give "A B ".
            foreach (string id in new string[] { moti.color_id, moti.color_id2, moti.color_id3 })
                foreach (m_color c in colorLst)
                    if (c.color_id == id) color += c.color_name + " ";
            foreach (m_moti_status s in motiStatusLst)
                if (s.moti_status_id == moti.moti_status) status = s.status_name;
            lblInf.Text = string.Format("持物名：{0}\r\n\r\nグループ：{1}\r\n\r\nメモ：{2}\r\n\r\n預かり：{3}\r\n\r\n色：{4}\r\n\r\n状態：{5}",
                                        moti.moti_name, grp, moti.tokki, keep, color, status);

            // チェックボタン
            if (mode == 1)
            {
                // With this option two separate checks are offered; a caption switches to 解除 when
                // its flag is already "○".
                if (pb.Options.V7OPT0006)
                {
                    btnChk.Text = moti.chk_flg == "○" ? "チェック １ 解除" : "チェック １";
                    btnChk2.Text = moti.chk_flg2 == "○" ? "チェック ２ 解除" : "チェック ２";
                    btnChk2.Visible = true;
                }
                else
                {
                    btnChk.Text = moti.chk_flg == "○" ? "チェック 解除" : "チェック";
                }
                btnChk.Visible = true;
            }
            else if (mode == 2)
            {
                // Mode 2 reuses btnChk, so it also returns 1; mode 0 shows no check button.
                btnChk.Text = moti.chk_flg == "○" ? "登録チェック 解除" : "登録チェック";
                btnChk.Visible = true;
            }
        }

        private void btnChk_Click(object sender, EventArgs e)
        {
            RetVal = 1;
            this.Close();
        }

        private void btnChk2_Click(object sender, EventArgs e)
        {
            RetVal = 2;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            RetVal = 0;
            this.Close();
        }

        private void F02_ImageZoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (picImg.Image != null)
            {
                picImg.Image.Dispose();
                picImg.Image = null;
            }
            if (_FormClose != null)
            {
                _FormClose(RetVal);
            }
        }
    }
}
