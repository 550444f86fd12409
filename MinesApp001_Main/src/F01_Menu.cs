/*
 * Main menu form for the logged-in staff member. Load fills in the staff name and icon, starts the
 * ping-display timer, and disables or hides buttons based on which helper executables exist, the
 * staff power value and whether the offline marker file exists. Shown then lays out the buttons
 * from the panels' current sizes and the Pb.Options flags, so it works on what Load has already
 * set. Each navigation handler hides this form, opens the next screen with the shared Pb object,
 * and shows the menu again when that call returns. FormClosing stops the timer and frees the icon
 * copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using CmnProc;
using System.Threading;
using System.IO;

namespace MinesApp001_Main
{
	/// <summary>
	/// F01_Menu の概要の説明です。
	/// </summary>
	public partial class F01_Menu : System.Windows.Forms.Form
	{
        /// <summary>
        /// 共通一式
        /// </summary>
        private Mines_Public.MinesPub Pb;

        ///-------------------------------------------------------------------------
        /// <summary>
        ///     F01_Menu クラスのインスタンスを初期化します</summary>
        ///-------------------------------------------------------------------------
        public static void ShowForm(Mines_Public.MinesPub pb)
        {
            // Pb is handed on to every screen opened from here. ShowDialog blocks until the form
            // closes, so the caller resumes only after the menu is gone.
            F01_Menu F = new F01_Menu(pb);

            F.ShowDialog();
        }

        ///-------------------------------------------------------------------------
        /// <summary>
        ///     F01_Menu クラスのインスタンスを初期化します</summary>
        ///-------------------------------------------------------------------------
        public F01_Menu()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// This is the constructor ShowForm uses. Load and every click handler read Pb, so it must
        /// be set before the form is shown.
        /// </summary>
        public F01_Menu(Mines_Public.MinesPub pb)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            //共通一式
            Pb = pb;

        }

        /// <summary>
        /// Load時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_Menu_Load(object sender, System.EventArgs e)
        {
            //運用担当者
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // staff_name_2 is preferred, and only an empty string falls back to staff_name. The
            // icon set next is a clone, so disposing it in FormClosing leaves Pb.bmpStaff itself
            // undisposed.
            if (lblStaff.Text == "") lblStaff.Text = Pb.loginStaff.staff_name;
            //性別アイコンをセット
            picStaff.Image = (Bitmap)(Pb.bmpStaff.Clone());
            //通信状態表示の開始
            this.timPingChk.Start();

            //スケジュールアプリがなければスケジュールは使えない
            if (!File.Exists(Pb.SubApp_Sche))
            {
                //スケジュール
                this.btnScheInOut.Enabled = false;
                // A missing schedule executable disables both schedule buttons and greys them out.
                this.btnScheInOut.BackColor = Color.DarkGray;
                //部屋割り
                this.btnHeyawari.Enabled = false;
                this.btnHeyawari.BackColor = Color.DarkGray;
            }
            //持ち物アプリがなければ
            if (!File.Exists(Pb.SubApp_Moti))
            {
                // The same rule applies to each helper path: the button tied to a missing
                // Pb.SubApp_* file is disabled and turned dark grey.
                this.btnMotimono.Enabled = false;
                this.btnMotimono.BackColor = Color.DarkGray;
            }
            //報告書アプリがなければ
            if (!File.Exists(Pb.SubApp_Hokoku))
            {
                this.btnHokokusyo.Enabled = false;
                this.btnHokokusyo.BackColor = Color.DarkGray;
            }
            //管理権限以下ならマスタメンテナンスを非表示にする
            if (Pb.loginStaff.power != "1") btnMaster.Visible = false;

            //オフライン状態なら好きなことをされては困るので管理者権限は取れない
            //もし、管理者モードがオフライン状態で開いたらそのまま画面を抜けさせる
            if (File.Exists(Pb.OffLineFile))
            {
                // The offline marker overrides the power check above, so master maintenance is
                // hidden even for power "1". Any other power value, including empty, has already
                // hidden it.
                btnMaster.Visible = false;
                this.pnlMain.BackColor = Pb.OffLineClr1;
                //入所データ削除はできない
                this.btnNyusyoDel.Visible = false;
                //通信状態もモードを区別するために非表示にしておく
                this.lblSvrPing.Visible = false;
            }
        }

        /// <summary>
        /// 初回表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_Menu_Shown(object sender, System.EventArgs e)
        {
            // Sizes are read from the panels at show time. pnlMain and pnlBasic are anchored on
            // all sides inside a maximized form, so real widths can differ from the 940x530 design
            // size used in the examples below.
            int wwConW = 0, wwConW2 = 0, wwLeft = 0, wwTop = 0;
            List<object> wwBtn = new List<object>();
            int wwMergin, ii;
            Button wwWkBtn;

            //スケジュールタイトル
            wwConW = (pnlSche.Width - 15) / 2;
            // The panel is split into two equal halves with 5-pixel gaps. A 940-wide pnlSche gives
            // (940-15)/2 = 462, so btnHeyawari starts at 5+462+5 = 472.
            btnScheInOut.Width = wwConW;
            btnHeyawari.Width = wwConW;
            wwLeft = btnScheInOut.Location.X + btnScheInOut.Width + 5;
            wwTop = 5;
            btnHeyawari.Location = new Point(wwLeft, wwTop);

            //マージン
            wwMergin = 10;

            //一応通常時の項目でサイズ変更
            if (Pb.Options.V7OPT0001 || Pb.Options.V7OPT0010)
            {
                //上部項目は３つ ＜入所＞ ＜持物編集＞ ＜退所＞
                wwConW = (pnlBasic.Width - (wwMergin * 4)) / 3;
                // The top row leaves room for two lower rows of btnNyusyoEdit's height plus four
                // margins: 530-182-40 = 308 high. The width (940-40)/3 = 300 fits three buttons
                // with four 10-pixel margins.
                wwConW2 = pnlBasic.Height - (btnNyusyoEdit.Height * 2) - (wwMergin * 4);
                btnNyusyoIn.Width = wwConW;
                btnNyusyoIn.Height = wwConW2;
                btnMotimono.Width = wwConW;
                btnMotimono.Height = wwConW2;
                btnNyusyoOut.Width = wwConW;
                btnNyusyoOut.Height = wwConW2;

                //下部項目は2つ
                wwConW2 = (pnlBasic.Height - (wwMergin * 3)) / 2;
                // Two buttons sit side by side with three margins, so each is (940-30)/2 = 455
                // wide.
                wwConW = (pnlBasic.Width - (wwMergin * 3)) / 2;
                btnNyusyoEdit.Width = wwConW;
                btnMicheckList.Width = wwConW;
                // The second row is placed under the resized btnNyusyoIn, so the top row must be
                // sized before this line.
                wwTop = btnNyusyoIn.Location.Y + btnNyusyoIn.Height + wwMergin;
                btnNyusyoEdit.Location = new Point(btnNyusyoEdit.Location.X, wwTop);
                wwLeft = btnNyusyoEdit.Location.X + btnNyusyoEdit.Width + wwMergin;
                wwTop = btnNyusyoEdit.Location.Y;
                btnMicheckList.Location = new Point(wwLeft, wwTop);

                //一覧を作る
                wwBtn = new List<object>();
                // Only flagged optional buttons are made visible and collected. V7OPT0018 is
                // checked only inside this branch, so btnKaigoNissi stays hidden unless V7OPT0001
                // or V7OPT0010 is also set. The list always has at least one entry here.
                if (Pb.Options.V7OPT0001)
                {
                    btnJizen.Visible = true;
                    wwBtn.Add(btnJizen);
                }
                if (Pb.Options.V7OPT0010)
                {
                    btnKityoCheck.Visible = true;
                    wwBtn.Add(btnKityoCheck);
                }
                if (Pb.Options.V7OPT0018)
                {
                    btnKaigoNissi.Visible = true;
                    wwBtn.Add(btnKaigoNissi);
                }
                for (ii = 0; ii < wwBtn.Count; ii++)
                {
                    wwWkBtn = (Button)wwBtn[ii];
                    if (wwBtn.Count > 1)
                    {
                        // With n buttons the row is split evenly with n+1 margins; three buttons
                        // give (940-40)/3 = 300 each.
                        wwConW = (pnlBasic.Width - (wwMergin * (wwBtn.Count + 1))) / wwBtn.Count;
                    }
                    else
                    {
                        // A single button takes half the width, 455, matching the second-row
                        // buttons instead of stretching across.
                        wwConW = (pnlBasic.Width - (wwMergin * 3)) / 2;
                    }
                    wwWkBtn.Width = wwConW;
                    wwTop = btnNyusyoEdit.Location.Y + btnNyusyoEdit.Height + wwMergin;
                    // The left edge is the index times (width+margin) plus 6: 6, 316 and 626 for
                    // three buttons, and 6 and 471 for two.
                    wwWkBtn.Location = new Point((wwConW * ii) + (wwMergin * ii) + 6, wwTop);
                }

                //持ち物編集ボタンの位置
                wwLeft = btnNyusyoIn.Location.X + btnNyusyoIn.Width + wwMergin;
                // btnMotimono and then btnNyusyoOut are chained to the right of btnNyusyoIn. With
                // width 300 they start at 5+300+10 = 315 and 315+300+10 = 625.
                wwTop = 5;
                btnMotimono.Location = new Point(wwLeft, wwTop);

                //退所ボタンの位置
                wwLeft = btnMotimono.Location.X + btnMotimono.Width + wwMergin;
                wwTop = 5;
                btnNyusyoOut.Location = new Point(wwLeft, wwTop);
            }
            else
            {
                // Without either flag there is no third row, so the top row takes the extra
                // height: 530-91-30 = 409.
                btnJizen.Visible = false;
                btnKityoCheck.Visible = false;
                //上部項目は３つ ＜入所＞ ＜持物編集＞ ＜退所＞
                wwConW = (pnlBasic.Width - (wwMergin * 4)) / 3;
                wwConW2 = pnlBasic.Height - btnNyusyoEdit.Height - (wwMergin * 3);
                btnNyusyoIn.Width = wwConW;
                btnNyusyoIn.Height = wwConW2;
                btnMotimono.Width = wwConW;
                btnMotimono.Height = wwConW2;
                btnNyusyoOut.Width = wwConW;
                btnNyusyoOut.Height = wwConW2;

                //下部項目は2つ
                wwConW2 = (pnlBasic.Height - (wwMergin * 3)) / 2;
                wwConW = (pnlBasic.Width - (wwMergin * 3)) / 2;
                btnNyusyoEdit.Width = wwConW;
                btnMicheckList.Width = wwConW;
                wwTop = btnNyusyoIn.Location.Y + btnNyusyoIn.Height + wwMergin;
                btnNyusyoEdit.Location = new Point(btnNyusyoEdit.Location.X, wwTop);
                wwLeft = btnNyusyoEdit.Location.X + btnNyusyoEdit.Width + wwMergin;
                wwTop = btnNyusyoEdit.Location.Y;
                btnMicheckList.Location = new Point(wwLeft, wwTop);

                //持ち物編集ボタンの位置
                wwLeft = btnNyusyoIn.Location.X + btnNyusyoIn.Width + wwMergin;
                wwTop = 5;
                btnMotimono.Location = new Point(wwLeft, wwTop);

                //退所ボタンの位置
                wwLeft = btnMotimono.Location.X + btnMotimono.Width + wwMergin;
                wwTop = 5;
                btnNyusyoOut.Location = new Point(wwLeft, wwTop);
            }

            //介護記録ボタンの処理-------------------------------------------------
            //両方表示の場合は持ち物編集の上半分を使う
            if (Pb.Options.V7OPT0004 && Pb.Options.V7OPT0005)
            {
                //大きさ
                btnMotimono.Height = btnMotimono.Height / 2 - 5;
                // With both flags, btnMotimono keeps the upper half and btnKaigoKiroku fills the
                // lower half with a 10-pixel gap. A height of 308 becomes 149, and the new button
                // runs from y 5+149+10 = 164 to 313, where the full-height button ended.
                btnKaigoKiroku.Size = btnMotimono.Size;
                //位置
                btnKaigoKiroku.Location = new Point(btnMotimono.Location.X, btnMotimono.Location.Y + btnMotimono.Height + 10);
                //表示
                btnKaigoKiroku.Visible = true;
            }
            else if (!Pb.Options.V7OPT0004 && Pb.Options.V7OPT0005)
            {
                //大きさ
                btnKaigoKiroku.Size = btnMotimono.Size;
                //位置
                btnKaigoKiroku.Location = btnMotimono.Location;
                //表示
                btnKaigoKiroku.Visible = true;
                //持ち物編集は非表示
                btnMotimono.Visible = false;
            }
            else
            {
                // With V7OPT0005 alone, btnKaigoKiroku takes btnMotimono's place and btnMotimono
                // is hidden. Without V7OPT0005, btnKaigoKiroku stays hidden whatever V7OPT0004 is.
                btnKaigoKiroku.Visible = false;
            }

            //報告書ボタン
            wwConW = (pnlOther.Width - 15) / 2;
            // pnlOther is split like pnlSche, with btnHokokusyo on the left half. After all layout
            // is done, the form is made TopMost and brought to the front.
            btnHokokusyo.Width = wwConW;

            //アクティブに出力されるのでここでハッキリさせる
            TopMost = true;
            //最初に出た時にキチンと動くために
            this.BringToFront();
        }

        /// <summary>
        /// 閉じる前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_Menu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This disposes the clone made in Load, then clears the reference so the picture box
            // no longer holds a disposed image. Stopping the timer ends the ping-label updates.
            if (picStaff.Image != null) picStaff.Image.Dispose();
            picStaff.Image = null;

            this.timPingChk.Stop();
        }

        /// <summary>
        /// 開始画面への戻るボタン
        /// </summary>
        /// <param name="sende"></param>
        /// <param name="e"></param>
        private void btnToLogin_Click(object sender, System.EventArgs e)
        {
            // A BackMessage value of 1 asks for confirmation first, and a No answer leaves the
            // menu open. Any other value closes at once.
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult wwRtn;
                wwRtn = CmnMsgBox.Show("Mine's開始画面へ戻りますか？", 0, "");
                if (wwRtn == DialogResult.No) return;
            }
            // Closing ends the ShowDialog call in ShowForm, returning control to its caller.
            this.Close();
        }

        /// <summary>
        /// マスタメンテナンス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaster_Click(object sender, System.EventArgs e)
        {
            // The menu is hidden while master maintenance runs, then shown and made TopMost again
            // when ShowForm returns.
            this.Visible = false;
            //マスターメニュー呼び出し
            Mines_Master.F01_Menu.ShowForm(Pb);

            this.Visible = true;
            this.TopMost = true;
        }

        /// <summary>
        /// 入所登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNyusyoIn_Click(object sender, System.EventArgs e)
        {
            // SplashStart2 is called and the UI thread pauses 500 ms before this form is hidden.
            // The same sequence precedes each F03_NyusyoView screen below.
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;

            //入所登録
            F02_NyusyoRegister.ShowForm(Pb);

            this.Visible = true;
        }

        /// <summary>
        /// 入所情報一覧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNyusyoEdit_Click(object sender, System.EventArgs e)
        {
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;
            // F03_NyusyoView is opened with a mode number and the clicked button's BackColor. Mode
            // 1 comes from here, 2 from btnNyusyoDel, 3 from btnNyusyoOut, 4 from btnMotimono and
            // 6 from btnMicheckList.
            F03_NyusyoView.ShowForm(Pb, 1, btnNyusyoEdit.BackColor);

            this.Visible = true;
        }

        /// <summary>
        /// 入所データ削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNyusyoDel_Click(object sender, System.EventArgs e)
        {
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;
            // Load hides btnNyusyoDel when the offline marker exists, so mode 2 is reached only
            // while that file is absent.
            F03_NyusyoView.ShowForm(Pb, 2, btnNyusyoDel.BackColor);

            this.Visible = true;
        }

        /// <summary>
        /// 退所登録一覧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNyusyoOut_Click(object sender, System.EventArgs e)
        {
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;

            F03_NyusyoView.ShowForm(Pb, 3, btnNyusyoOut.BackColor);
            this.Visible = true;
        }

        /// <summary>
        /// 持物確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMicheckList_Click(object sender, System.EventArgs e)
        {
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;
            F03_NyusyoView.ShowForm(Pb, 6, btnMicheckList.BackColor);
            this.Visible = true;
        }

        /// <summary>
        /// 持物編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMotimono_Click(object sender, System.EventArgs e)
        {
            Pb.Cmn.SplashStart2();
            Thread.Sleep(500);

            this.Visible = false;

            F03_NyusyoView.ShowForm(Pb, 4, btnMotimono.BackColor);
            this.Visible = true;
        }

        /// <summary>
        /// 介護記録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKaigoKiroku_Click(object sender, System.EventArgs e)
        {
            // This only shows a message saying the feature cannot be used in the trial version; no
            // screen opens.
            CmnMsgBox.Show("「介護記録」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// 報告書
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHokokusyo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 事前登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJizen_Click(object sender, System.EventArgs e)
        {
            // This is message-only, like btnKaigoKiroku_Click.
            CmnMsgBox.Show("「事前登録」は体験版では使用できません。", 3, "");
        }

        /// <summary>
        /// ping.結果を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timPingChk_Tick(object sender, EventArgs e)
        {
            // Pb.SvrPing is read on each tick and never set here. The label mirrors its latest
            // value: green text "OK" for true, orange "NG" for false.
            if (Pb.SvrPing)
            {
                this.lblSvrPing.Text = "通信OK";
                this.lblSvrPing.BackColor = Color.LimeGreen;
            }
            else
            {
                this.lblSvrPing.Text = "通信NG";
                this.lblSvrPing.BackColor = Color.DarkOrange;
            }
        }

        private void btnKityoCheck_Click(object sender, System.EventArgs e)
        {
            // This is message-only, like btnKaigoKiroku_Click.
            CmnMsgBox.Show("「貴重品チェック」は体験版では使用できません。", 3, "");
        }

        private void btnKaigoNissi_Click(object sender, System.EventArgs e)
        {
            // This is message-only, like btnKaigoKiroku_Click.
            CmnMsgBox.Show("「介護日誌」は体験版では使用できません。", 3, "");
        }
    }
}
