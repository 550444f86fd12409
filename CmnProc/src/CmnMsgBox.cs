/*
 * Builds a modal message dialog with an icon, a message label and a row of buttons, one per
 * DialogResult passed to ShowBox, and returns the result of the button pressed. The three Show
 * overloads differ only in how they pick the icon and buttons. One takes an int type, one the
 * nested CmnMsgBoxBtn enum (OK, OKCancel, YesNo), and one the namespace-level CmnMsgBoxBtn enum
 * (OK, YesNo, Error). Outside this class, the bare name CmnMsgBoxBtn refers to the namespace-level
 * enum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// メッセージボックスのボタン種類（名前空間直下）
    /// </summary>
    public enum CmnMsgBoxBtn { OK, YesNo, Error }

    /// <summary>
    /// 共通メッセージボックス
    /// type : 0=確認(はい/いいえ) 2=エラー(OK) 3=お知らせ(OK)
    /// </summary>
    public class CmnMsgBox : Form
    {
        /// <summary>
        /// ボタン種類
        /// </summary>
        public enum CmnMsgBoxBtn { OK, OKCancel, YesNo }

        /// <summary>
        /// 表示スタイル（type として int で渡す）Red=エラー Blue=お知らせ
        /// </summary>
        public enum BtnStyle { Red = 2, Blue = 3 }

        #region 表示
        /// <summary>
        /// メッセージ表示（type 省略時は はい/いいえ の確認）
        /// </summary>
        public static DialogResult Show(string msg, int type = 0, string title = "")
        {
            // Type 0 gives a question icon with はい/いいえ, and 2 gives an error icon with OK. Every
            // other value, including 1 and 3, gives an information icon with OK.
            switch (type)
            {
                case 0:  return ShowBox(msg, title, Properties.Resources.QIcon, DialogResult.Yes, DialogResult.No);
                case 2:  return ShowBox(msg, title, Properties.Resources.ErrorIcon, DialogResult.OK);
                default: return ShowBox(msg, title, Properties.Resources.InfoIcon, DialogResult.OK);
            }
        }

        /// <summary>
        /// OKCancel is the only case built here directly; YesNo reuses type 0 and OK reuses type 3.
        /// </summary>
        public static DialogResult Show(string msg, CmnMsgBoxBtn btn, string title)
        {
            switch (btn)
            {
                case CmnMsgBoxBtn.YesNo:    return Show(msg, 0, title);
                case CmnMsgBoxBtn.OKCancel: return ShowBox(msg, title, Properties.Resources.QIcon, DialogResult.OK, DialogResult.Cancel);
                default:                    return Show(msg, 3, title);
            }
        }

        /// <summary>
        /// Error maps to type 2, YesNo to 0, and anything else to 3.
        /// </summary>
        public static DialogResult Show(string msg, CmnProc.CmnMsgBoxBtn btn, string title)
        {
            switch (btn)
            {
                case CmnProc.CmnMsgBoxBtn.YesNo: return Show(msg, 0, title);
                case CmnProc.CmnMsgBoxBtn.Error: return Show(msg, 2, title);
                default:                         return Show(msg, 3, title);
            }
        }

        private static DialogResult ShowBox(string msg, string title, Image icon, params DialogResult[] btns)
        {
            // The using block disposes the form once ShowDialog has returned its result.
            using (CmnMsgBox frm = new CmnMsgBox(msg, title, icon, btns))
            {
                return frm.ShowDialog();
            }
        }
        #endregion

        #region 画面作成
        private CmnMsgBox(string msg, string title, Image icon, DialogResult[] btns)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(520, 220);
            Font = new Font(Font.FontFamily, 12F);

            //--- ボタン（右から並べる）
            FlowLayoutPanel pnlBtn = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            // The panel fills right to left, so adding buttons from the last entry back leaves
            // them on screen in array order. For example, Yes, No puts はい to the left of いいえ. The
            // first entry becomes the Enter-key default.
            for (int i = btns.Length - 1; i >= 0; i--)
            {
                Button btn = new Button { Size = new Size(120, 42), DialogResult = btns[i], Text = BtnText(btns[i]) };
                pnlBtn.Controls.Add(btn);
                if (i == 0) AcceptButton = btn;
            }

            //--- アイコン・メッセージ
            PictureBox pic = new PictureBox { Image = icon, Location = new Point(20, 40), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
            Label lbl = new Label { Text = msg, Location = new Point(84, 10), Size = new Size(420, 140), TextAlign = ContentAlignment.MiddleLeft };

            Controls.Add(lbl);
            Controls.Add(pic);
            Controls.Add(pnlBtn);
        }

        /// <summary>
        /// Any result other than Yes, No or Cancel is labelled OK.
        /// </summary>
        private static string BtnText(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.Yes:    return "はい";
                case DialogResult.No:     return "いいえ";
                case DialogResult.Cancel: return "キャンセル";
                default:                  return "OK";
            }
        }
        #endregion
    }
}
