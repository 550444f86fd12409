/*
 * Shows a borderless, always-on-top list at a given point, with one label per item stacked from
 * the top. Clicking an item raises _Select with its text, its index and the id passed at
 * construction, then closes the list. Losing activation closes it without a selection. _Deactive
 * is raised from OnFormClosed, so it follows both kinds of close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// ドロップダウンメニュー（ラベル・ボタンの下に出す選択リスト）
    /// </summary>
    public class CmnDropDownMenu : Form
    {
        #region イベント
        /// <summary>
        /// 選択時（値, 選択位置, 識別ID）
        /// </summary>
        public delegate void Selecter(string val, int selIdx, string id);
        public event Selecter _Select;

        /// <summary>
        /// リストが閉じた時（選択後も発生）
        /// </summary>
        public delegate void Deactive();
        public event Deactive _Deactive;
        #endregion

        /// <summary>
        /// 色付き項目
        /// </summary>
        public class MenuSource
        {
            public string val1;         //表示値
            public Color backColor;     //項目の背景色
            public Color color1;        //項目の色見本
        }

        private string id;
        private bool flgClose;

        #region コンストラクタ
        /// <summary>
        /// Each string is wrapped in a MenuSource with only val1 set, so every row gets a white
        /// background and no colour swatch.
        /// </summary>
        public CmnDropDownMenu(Control parent, List<string> items, int width, int x, int y, ref int selIdx,
                               string title = "", bool scroll = false, int fontSize = 0, string id = "", bool autoClose = true)
            : this(parent, items.ConvertAll(s => new MenuSource { val1 = s }), width, x, y, ref selIdx, title, scroll, fontSize, id, autoClose)
        {
        }

        public CmnDropDownMenu(Control parent, List<MenuSource> items, int width, int x, int y, ref int selIdx,
                               string title = "", bool scroll = false, int fontSize = 0, string id = "", bool autoClose = true)
        {
            this.id = id;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            AutoScroll = true;
            BackColor = Color.White;
            Font = parent.Font;

            //--- 項目（上から順に並べる）
            int h = Math.Max(parent.Height, 30);
            // Each row is as tall as the parent control but at least 30. For example, a parent 24
            // high gives h = 30 and puts item 3 at y = 90.
            for (int i = 0; i < items.Count; i++)
            {
                // The width leaves room for the vertical scroll bar, and Tag keeps the index that
                // _Select reports. The selIdx row takes the highlight colour in place of any item
                // colour.
                Label lbl = new Label
                {
                    Text = items[i].val1, Tag = i, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft,
                    Bounds = new Rectangle(0, i * h, width - SystemInformation.VerticalScrollBarWidth, h),
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = i == selIdx ? SystemColors.Highlight : items[i].backColor.IsEmpty ? Color.White : items[i].backColor,
                };
                if (!items[i].color1.IsEmpty)
                {
                    //--- 色見本
                    lbl.Padding = new Padding(h, 0, 0, 0);
                    lbl.Controls.Add(new Panel { BackColor = items[i].color1, Bounds = new Rectangle(4, 4, h - 8, h - 10), Enabled = false });
                }
                lbl.Click += lbl_Click;
                Controls.Add(lbl);
            }
            // The list shows between 1 and 10 rows plus 2 pixels. For example, 15 items at h = 30
            // give a height of 302, and the rest scroll through AutoScroll.
            Bounds = new Rectangle(x, y, width, h * Math.Min(Math.Max(items.Count, 1), 10) + 2);
        }
        #endregion

        #region 操作
        //--- 項目選択
        private void lbl_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // This is set before Close so that OnDeactivate, if it runs during closing, returns
            // without a second Close.
            flgClose = true;
            _Select?.Invoke(lbl.Text, (int)lbl.Tag, id);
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

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            _Deactive?.Invoke();
        }
        #endregion
    }
}
