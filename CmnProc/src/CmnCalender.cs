/*
 * Shows an always-on-top date picker at a given screen point: a month header with previous and
 * next buttons, a weekday row and a 6×7 grid of day buttons. ShowMonth fills the grid from the
 * week list that Calender returns for the month in dtMonth. Clicking a day raises _Select with the
 * date held in that button's Tag and closes the popup. Losing activation closes it without raising
 * anything, and flgClose keeps the two close paths from closing twice.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// カレンダー（日付選択ポップアップ）
    /// </summary>
    public class CmnCalender : Form
    {
        /// <summary>
        /// 日付選択時
        /// </summary>
        public delegate void Selecter(DateTime val);
        public event Selecter _Select;

        private DateTime dtInit;                            //初期表示日
        private DateTime dtMonth;                           //表示中の月
        private Label lblMonth;
        private Button[] btnDays = new Button[42];          //6週×7日
        private bool flgClose;

        #region コンストラクタ
        public CmnCalender(int x, int y, DateTime initial, int mode)
        {
            dtInit = initial.Date;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Location = new Point(x, y);
            // The width is 7 columns of 44, which is 308. The height is a 40 header plus a 28
            // weekday row plus 6 rows of 40, which is also 308, so the grid fills the client area
            // exactly.
            ClientSize = new Size(7 * 44, 40 + 28 + 6 * 40);
            Font = new Font(Font.FontFamily, 11F);

            //--- 月移動
            Button btnPrev = new Button { Text = "<", Bounds = new Rectangle(0, 0, 60, 40) };
            Button btnNext = new Button { Text = ">", Bounds = new Rectangle(ClientSize.Width - 60, 0, 60, 40) };
            lblMonth = new Label { Bounds = new Rectangle(60, 0, ClientSize.Width - 120, 40), TextAlign = ContentAlignment.MiddleCenter };
            btnPrev.Click += (s, e) => ShowMonth(dtMonth.AddMonths(-1));
            btnNext.Click += (s, e) => ShowMonth(dtMonth.AddMonths(1));
            Controls.AddRange(new Control[] { btnPrev, lblMonth, btnNext });

            //--- 曜日・日
            string[] youbi = { "日", "月", "火", "水", "木", "金", "土" };
            for (int c = 0; c < 7; c++)
            {
                Controls.Add(new Label { Text = youbi[c], Bounds = new Rectangle(c * 44, 40, 44, 28), TextAlign = ContentAlignment.MiddleCenter,
                                         ForeColor = c == 0 ? Color.Red : c == 6 ? Color.Blue : Color.Black });
            }
            for (int i = 0; i < 42; i++)
            {
                // Button i sits in column i % 7 and row i / 7 below the weekday row. For example,
                // i = 9 lands at x = 88, y = 108.
                btnDays[i] = new Button { Bounds = new Rectangle(i % 7 * 44, 68 + i / 7 * 40, 44, 40), FlatStyle = FlatStyle.Flat };
                btnDays[i].Click += btnDay_Click;
                Controls.Add(btnDays[i]);
            }
            ShowMonth(dtInit);
        }
        #endregion

        #region 表示
        //--- 指定月の表示（Calender の週リストを並べる。前月の日は灰色）
        private void ShowMonth(DateTime dt)
        {
            // Moving the date to the first of the month means the ±1 month steps from the arrow
            // buttons never clamp a day such as the 31st.
            dtMonth = new DateTime(dt.Year, dt.Month, 1);
            lblMonth.Text = dtMonth.ToString("yyyy年MM月");
            // The invariant culture keeps the slashes literal; under a culture whose date
            // separator differs, "/" in the format would be replaced.
            CalendarMonth cm = new Calender().GetCalendarMonth(dtMonth.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
            for (int i = 0; i < 42; i++)
            {
                // A row past the returned week count, or a null slot in a week, hides its button,
                // so no stale Tag can be clicked.
                CalendarDay d = i / 7 < cm.Weeks.Length ? cm.Weeks[i / 7].Days[i % 7] : null;
                btnDays[i].Visible = d != null;
                if (d == null) continue;
                DateTime day = new DateTime(d.Year, d.Month, d.Day);
                btnDays[i].Tag = day;
                btnDays[i].Text = d.Day.ToString();
                btnDays[i].ForeColor = d.Month != dtMonth.Month ? Color.Gray : i % 7 == 0 ? Color.Red : i % 7 == 6 ? Color.Blue : Color.Black;
                btnDays[i].BackColor = day == dtInit ? Color.LightSkyBlue : Color.White;
            }
        }
        #endregion

        #region 操作
        //--- 日選択
        private void btnDay_Click(object sender, EventArgs e)
        {
            flgClose = true;
            _Select?.Invoke((DateTime)((Button)sender).Tag);
            Close();
        }

        //--- 他をタッチしたら閉じる
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (flgClose) return;
            flgClose = true;
            Close();
        }
        #endregion
    }
}
