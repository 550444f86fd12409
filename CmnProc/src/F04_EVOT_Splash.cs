/*
 * Shows a borderless, centred, always-on-top box holding one large message label. RunSplash runs
 * such a form in its own message loop and polls an end condition. ShowSplashClass supplies a
 * parameterless entry method that ends the splash once data.SplashEnd equals 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// "Now Loading" スプラッシュ
    /// </summary>
    public class F04_EVOT_Splash : Form
    {
        public F04_EVOT_Splash() : this("Now Loading...") { }

        /// <summary>
        /// The derived splash forms use this constructor to put in their own message text.
        /// </summary>
        internal F04_EVOT_Splash(string msg)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 120);
            BackColor = Color.White;
            Controls.Add(new Label { Text = msg, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                                     Font = new Font(Font.FontFamily, 18F), BorderStyle = BorderStyle.FixedSingle });
        }

        //======================================================
        // スプラッシュを終了指示まで表示する（スプラッシュスレッドで実行）
        //======================================================
        internal static void RunSplash(Form frm, Func<bool> end)
        {
            // The end condition is checked every 50 ms. After ExitThread, Application.Run returns
            // and the timer and form are disposed below.
            Timer tm = new Timer { Interval = 50 };
            // Close() は他スレッドのモーダル表示中に効かないため、スレッドのメッセージループごと終える
            tm.Tick += (s, e) => { if (end()) { tm.Stop(); Application.ExitThread(); } };
            tm.Start();
            Application.Run(frm);
            tm.Dispose();
            frm.Dispose();
        }

        /// <summary>
        /// スレッド起動用クラス
        /// </summary>
        public class ShowSplashClass
        {
            private CmnData data;
            public ShowSplashClass(CmnData data) { this.data = data; }

            public void showSplash()
            {
                RunSplash(new F04_EVOT_Splash(), () => data.SplashEnd == 1);
            }
        }
    }
}
