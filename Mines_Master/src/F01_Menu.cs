/*
 * Runs a modal master-maintenance menu that ShowForm opens with a MinesPub instance, which holds
 * the logged-in staff, staff icon, system settings and option flags. Load shows the staff name and
 * a cloned icon, sizes the buttons from pnlBasic's width and sets each button's visibility from
 * Pb.SmartMode and Pb.Options. The staff and user buttons hide the menu while another form runs
 * modally, then close or re-show it depending on that form's result. Most other buttons only show
 * a message that the feature is unavailable, and FormClosing disposes the cloned icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Mines_Public;
using CmnProc;

namespace Mines_Master
{
    public partial class F01_Menu : Form
    {
        /// <summary>
        /// Assigned only by the MinesPub constructor, and Load reads it without a null check, so
        /// the form must be built through that constructor.
        /// </summary>
        private MinesPub Pb;

        /// <summary>
        /// ShowDialog blocks until the menu closes, so the caller resumes only after the user
        /// leaves the master menu.
        /// </summary>
        public static void ShowForm(MinesPub pb)
        {
            F01_Menu f1 = new F01_Menu(pb);

            f1.ShowDialog();
        }

        /// <summary>
        /// Builds the controls only; Pb stays null on this path.
        /// </summary>
        public F01_Menu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent before Pb is stored, so every control exists
        /// by the time Load uses Pb.
        /// </summary>
        public F01_Menu(MinesPub pb) : this()
        {
            Pb = pb;
        }


        /// <summary>
        /// フォームロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_Menu_Load(object sender, EventArgs e)
        {
            // The second staff name is preferred for display.
            lblStaff.Text = Pb.loginStaff.staff_name_2;

            // Testing the label rather than the field means a null name also falls back, since a
            // control's Text reads back as empty once set to null.
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }

            //スタッフアイコン
            picStaff.Image = (Image)Pb.bmpStaff.Clone();

            // ボタンの幅を調整
            int HBase = (pnlBasic.Width - 30) / 2;
            // Two buttons per row share the width minus 30, and three per row share it minus 40,
            // leaving 10-pixel margins and gaps; with Width 940, HBase = 455 and VBase = 300.
            int VBase = (pnlBasic.Width - 40) / 3;

            //----基本マスタ
            // スタッフ・利用者
            this.btnMStaff.Width = HBase;
            // Places the user button 10 pixels right of the staff button at the panel's top offset
            // of 5; with HBase 455 that is X = 10 + 455 + 10 = 475.
            this.btnMUser.Location = new Point(this.btnMStaff.Location.X + this.btnMStaff.Width + 10, 5);
            this.btnMUser.Width = HBase;

            // 居室
            this.btnMRoom.Width = VBase;

            //----持物系
            // 持物グループ・預かり品所在
            this.btnMMotiGrp.Width = VBase;

            this.btnMKeepSyozai.Width = VBase;
            // Each button's X is computed from the width of the one before it, so that width must
            // be set first; with VBase 300 this gives X = 320.
            this.btnMKeepSyozai.Location = new Point( this.btnMMotiGrp.Location.X + this.btnMMotiGrp.Width + 10, 5);

            // 色・柄・特徴
            this.btnMColor.Width = VBase;

            this.btnMGara.Width = VBase;
            // Same chaining as above: the pattern button follows the colour button, so the colour
            // button's width must already be set.
            this.btnMGara.Location = new Point(this.btnMColor.Location.X + this.btnMColor.Width + 10, 5);

            this.btnMTokutyo.Width = VBase;
            this.btnMTokutyo.Location = new Point(this.btnMGara.Location.X + this.btnMGara.Width + 10, 5);

            // 持物状態・持物リスト区分
            this.btnMMotiStatus.Width = VBase;
            
            this.btnMMotiListKubun.Width = VBase;
            // Positioned from the item-status button in panel1.
            this.btnMMotiListKubun.Location = new Point(this.btnMMotiStatus.Location.X + this.btnMMotiStatus.Width + 10, 5);

            // 貴重品チェック時間帯・場所


            this.btnMKityoKubun.Width = VBase;

            this.btnMBasyo.Width = VBase;
            // Positioned from the valuables time-slot button in panel2.
            this.btnMBasyo.Location = new Point(this.btnMKityoKubun.Location.X + this.btnMKityoKubun.Width + 10, 5);




            // 表示する機能制限
            // スマート版では使えない機能
            if (Pb.SmartMode)
            {
                // Hiding a button leaves its slot empty; the remaining buttons keep the positions
                // computed above.
                btnMMotiGrp.Visible = false;
                btnMKeepSyozai.Visible = false;
            }
            else
            {
                // Set explicitly in both branches, so visibility follows SmartMode rather than
                // whatever the designer left.
                btnMMotiGrp.Visible = true;
                btnMKeepSyozai.Visible = true;
            }

            // オプションによる表示制御
            if (Pb.Options.V7OPT0007 || Pb.Options.V7OPT0009)
            {
                // 持物状態
                btnMMotiStatus.Visible = true;
            }
            else
            {
                // Shown when either option 0007 or 0009 is on, and hidden only when both are off.
                btnMMotiStatus.Visible = false;
            }

            if (Pb.Options.V7OPT0008)
            {
                // 持物リスト区分
                btnMMotiListKubun.Visible = true;
            }
            else
            {
                btnMMotiListKubun.Visible = false;
            }

            if (Pb.Options.V7OPT0010)
            {
                //貴重品場所・時間帯
                btnMKityoKubun.Visible = true;
                // Option 0010 controls both buttons in panel2 together.
                btnMBasyo.Visible = true;
            }
            else
            {
                btnMKityoKubun.Visible = false;
                btnMBasyo.Visible = false;
            }

            if (Pb.Options.V7OPT0015)
            {
                //柄
                btnMGara.Visible = true;
            }
            else
            {
                btnMGara.Visible = false;
            }

            if (Pb.Options.V7OPT0016)
            {
                //特徴
            btnMTokutyo.Visible = true;
            }
            else
            {
                btnMTokutyo.Visible = false;
            }

            // TopMost is applied after layout and visibility are done, so the menu stays above
            // other windows while it is open.
            this.TopMost = true;

            // 最前列に持ってくる
            this.BringToFront();            
        }


        /// <summary>
        /// フォームが表示されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_Menu_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the copy made by Clone in Load, leaving Pb.bmpStaff itself untouched.
        /// </summary>
        private void F01_Menu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ここに記述し、リソース開放を検知できるようにしておく。
            if (picStaff.Image != null)
            {
                // 画像を破棄する
                picStaff.Image.Dispose();
                // Clearing the reference stops the picture box from painting an image that has
                // already been disposed.
                picStaff.Image = null;
            }
        }
        /// <summary>
        /// スタッフボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMStaff_Click(object sender, EventArgs e)
        {
            // マスタメニューを非表示する
            this.Visible = false;

            // スタッフマスタを表示
            int res = F02_MStaff.ShowForm(Pb);

            // 終了
            if (res == 1)
            {
                // A result of 1 from the staff form closes this menu too; any other result returns
                // to it.
                this.Close();
            }

            // マスタメニューを表示する
            this.Visible = true;
        }

        /// <summary>
        /// 利用者ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMUser_Click(object sender, EventArgs e)
        {
            // マスタメニューを非表示する
            this.Visible = false;

            // 利用者マスタを表示
            int res = F03_MUser.ShowForm(Pb);

            // 終了
            if (res == 1)
            {
                // Same rule as the staff button: 1 closes the menu, any other result returns to
                // it.
                this.Close();
            }

            // マスタメニューを表示する
            this.Visible = true;
        }

        /// <summary>
        /// 居室ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMRoom_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
        }

        /// <summary>
        /// 持物グループボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMMotiGrp_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「持物グループ/カテゴリマスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 預かり品所在ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMKeepSyozai_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「預かり品所在マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// メニューへボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToMenu_Click(object sender, EventArgs e)
        {
            //戻り時メッセージ設定否か
            if( Pb.setSys.BackMessage == 1)
            {
                // Only a BackMessage setting of 1 asks for confirmation; any other value closes
                // straight away.
                DialogResult res;

                res = CmnMsgBox.Show("メニューに戻りますか？", 0, "");

                // Only an explicit No cancels; any other answer falls through to Close.
                if (res == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();

        }


        /// <summary>
        /// No confirmation or processing happens here; it only shows a message.
        /// </summary>
        private void btnOffLineReset_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「作業状態解除」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 色ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMColor_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「色マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 柄ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMGara_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「柄マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 特徴ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMTokutyo_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「特徴マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 持物状態マスタメンテナンスボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMMotiStatus_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「持物状態マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 持物リスト区分ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMMotiListKubun_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「持物リスト区分マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 貴重品時間帯ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMKityoKubun_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「貴重品チェック時間帯マスタメンテナンス」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 場所ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMBasyo_Click(object sender, EventArgs e)
        {
            // 体験版では使用不可
            CmnMsgBox.Show("「場所マスタメンテナンス」は体験版では使用できません。", 3, "");
        }
    }
}
