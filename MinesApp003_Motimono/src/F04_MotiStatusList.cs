/*
 * Shows, in a modal form, a grid of one stay's belongings with one column per day, and records a
 * status for a chosen day, either on one belonging or on a run of rows in one day column. ShowForm
 * opens the form. The constructor copies the lists out of MotiStatusList_Arg and builds matching
 * grid and DataTable columns: fixed info columns, then one column for each day from the entry date
 * to the planned exit, or from today-3 to today+7. The Shown handler fills the rows through
 * ev_MotiListKubunSelect, which reloads every status from the database for the chosen category
 * filter. ev_MotiStatusSelect writes the picked status inside one transaction and only then copies
 * it into the table. Grid row i and DgvMotiStatusDt.Rows[i] are used as the same row throughout,
 * and range selection steps haniMode through 0, 1, 2 and 3 across cell clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Mines_Public;

namespace MinesApp003_Motimono
{
    public partial class F04_MotiStatusList : Form
    {
        /// <summary>
        /// Form表示
        /// </summary>
        /// <param name="arg"></param>
        public static int ShowForm(MotiStatusList_Arg arg)
        {
            // The constructor does all the column and label setup; the rows are loaded later, when
            // the form is first shown.
            F04_MotiStatusList F = new F04_MotiStatusList(arg);

            // Blocks until the form closes, so RetVal is read only after the user has finished
            // with it.
            F.ShowDialog();

            // RetVal is read before Dispose so the value set during the dialog is returned;
            // nothing shown here assigns it other than its initial 0.
            int Rtn = F.RetVal;

            F.Dispose();
            return Rtn;
        }

        public int RetVal = 0;
        MinesPub Pb;
        dgvNyusyo NyusyoInf;
        List<d_motimono> dMotimonoLstOrg;
        List<m_moti_list_kubun> mMotiListKubunLst;
        List<m_color> mColorLst;
        List<m_moti_status> mMotiStatusLst;
        #region 追加項目
        /// <summary>
        /// Index of the last clicked grid row, used as the single target row when no range is being
        /// selected; -1 means no cell has been picked since the last reload.
        /// </summary>
        int _SelRowIdx = -1;
        int _SelColIdx = -1;
        /// <summary>
        /// Name of the clicked day column in yyyy/MM/dd form, which is also the DataTable column
        /// name and the nengappi written to the database.
        /// </summary>
        string _SelNengappi = "";

        /// <summary>
        /// The grid's own child scroll bars, found in the constructor so that Pb's visibility
        /// handlers can be attached to them.
        /// </summary>
        VScrollBar vsBar;
        HScrollBar hsBar;

        MotiStatusList_Arg Arg;
        /// <summary>
        /// Backing table for the grid; its columns are added in the same order and under the same
        /// names as the grid columns, so a grid column index can be used to look up a DataTable
        /// column.
        /// </summary>
        DataTable DgvMotiStatusDt = new DataTable();

        /// <summary>
        /// Menu entries for the category filter: entry 0 is "全て" and entry n is
        /// Pb.mMotiListKubunLst[n-1], which is why the selected index is shifted by one when the
        /// label colour is chosen.
        /// </summary>
        List<CmnProc.CmnDropDownMenu.MenuSource> ddmMotiListKubunLst;
        /// <summary>
        /// Passed by ref to the drop-down menu as its current selection, and also set from the
        /// selection callback.
        /// </summary>
        int ddmMotiListKubunIdx = 0;

        /// <summary>
        /// Status names in the same order as mMotiStatusLst, so a menu index picked from this list
        /// indexes mMotiStatusLst directly.
        /// </summary>
        List<string> motistatusLst;
        /// <summary>
        /// -1 means no status is chosen; in that case an empty status is written.
        /// </summary>
        int ddmMotiStatusIdx = -1;

        /// <summary>
        /// 0 = normal single-cell use, 1 = waiting for the range's start cell, 2 = waiting for the
        /// end cell in the same column, 3 = range chosen and waiting for a status.
        /// </summary>
        int haniMode = 0;
        /// <summary>
        /// Start and end cells of a range; the rows may be picked in either order and are sorted
        /// when used.
        /// </summary>
        int kaisiRow;
        int kaisiCol;
        int owariRow;
        int owariCol;

        Color clrSelectionBack = Color.Transparent;
        Color clrSelectionFore = Color.Transparent;

        #endregion

        /// <summary>
        /// Only builds the controls. Pb, Arg, the lists and the day columns stay unset, and the
        /// handlers that use Pb need the constructor that takes MotiStatusList_Arg.
        /// </summary>
        public F04_MotiStatusList()
        {
            InitializeComponent();
        }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="arg"></param>
        public F04_MotiStatusList(MotiStatusList_Arg arg)
        {
            InitializeComponent();

            Arg = arg;

            // These references are shared with the caller, not copied; ev_MotiListKubunSelect
            // later writes into items of dMotimonoLstOrg.
            Pb = arg.Pb; 
            NyusyoInf = arg.NyusyoInf; 
            dMotimonoLstOrg = arg.dMotimonoLstOrg;
            mMotiListKubunLst = arg.mMotiListKubunLst;
            mColorLst = arg.mColorLst;
            mMotiStatusLst = arg.mMotiStatusLst;

            // Built once from the master list; ddmMotiStatus_Click refuses to open the menu when
            // this list is empty.
            motistatusLst = new List<string>();
            for (int i = 0; i < mMotiStatusLst.Count; i++)
            {
                motistatusLst.Add(mMotiStatusLst[i].status_name);
            }

            DgvMotiStatusDt = new System.Data.DataTable();

            DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();

            // Every column is added to both the grid and DgvMotiStatusDt in the same order.
            // DataPropertyName binds the two, and CellClick relies on the matching order to read
            // DgvMotiStatusDt.Columns[e.ColumnIndex].
            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "moti_id";
            textBoxColumn.DataPropertyName = "moti_id";
            textBoxColumn.Visible = false;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);


            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "kubun_name";
            textBoxColumn.DataPropertyName = "kubun_name";
            textBoxColumn.HeaderText = "区分";
            textBoxColumn.Visible = true;
            textBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            textBoxColumn.Width = 180;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            // The image column is typed as Image in the DataTable so the bound cells get Bitmap
            // clones rather than strings.
            imageColumn = new DataGridViewImageColumn();
            imageColumn.Name = "image";
            imageColumn.DataPropertyName = "image";
            imageColumn.HeaderText = "画像";
            imageColumn.Visible = true;
            imageColumn.Width = 80;
            imageColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dgvMotiStatus.Columns.Add(imageColumn);
            DgvMotiStatusDt.Columns.Add(imageColumn.Name, typeof(Image));

            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "moti_name";
            textBoxColumn.DataPropertyName = "moti_name";
            textBoxColumn.HeaderText = "持物名";
            textBoxColumn.Visible = true;
            textBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            textBoxColumn.Width = 200;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "color";
            textBoxColumn.DataPropertyName = "color";
            textBoxColumn.HeaderText = "色";
            textBoxColumn.Visible = true;
            textBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            textBoxColumn.Width = 100;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "tokki";
            textBoxColumn.DataPropertyName = "tokki";
            textBoxColumn.HeaderText = "メモ";
            textBoxColumn.Visible = true;
            textBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            textBoxColumn.Width = 300;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            // The hidden bc_r/bc_g/bc_b columns carry each row's category colour as text; the grid
            // colouring code parses them back with int.Parse.
            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "bc_r";
            textBoxColumn.DataPropertyName = "bc_r";
            textBoxColumn.HeaderText = "背景R値";
            textBoxColumn.Visible = false;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "bc_g";
            textBoxColumn.DataPropertyName = "bc_g";
            textBoxColumn.HeaderText = "背景G値";
            textBoxColumn.Visible = false;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.Name = "bc_b";
            textBoxColumn.DataPropertyName = "bc_b";
            textBoxColumn.HeaderText = "背景B値";
            textBoxColumn.Visible = false;
            dgvMotiStatus.Columns.Add(textBoxColumn);
            DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);

            // in_dt is parsed even when out_plan is empty and the range is then replaced, so it
            // must be a parseable date in both cases.
            DateTime F_DT = DateTime.Parse(NyusyoInf.in_dt);
            // 退所予定が空欄だった場合、本日の3日前から7日後までを表示する。
            DateTime T_DT = new DateTime();
            if (NyusyoInf.out_plan == "")
            {
                F_DT = DateTime.Now.AddDays(-3);
                T_DT = DateTime.Now.AddDays(7);
            }
            else
            {
                T_DT = DateTime.Parse(NyusyoInf.out_plan);
            }

            // Dropping the time of day keeps the day count whole. For example, entry at 15:00 and
            // planned exit at 09:00 three days later would give a span of 2 days 18 hours, so
            // ts.Days would be 2 and the last day would be lost.
            F_DT = DateTime.Parse(F_DT.ToString("yyyy/MM/dd"));
            T_DT = DateTime.Parse(T_DT.ToString("yyyy/MM/dd"));

            TimeSpan ts = T_DT - F_DT;
            // Inclusive count of days. With an empty out_plan the range is today-3 to today+7, so
            // ts.Days is 10 and 11 day columns are made.
            int LoopCnt = ts.Days + 1;

            //日付をセットする
            for (int i = 0; i < LoopCnt; i++)
            {
                //指定した分だけ列を作る
                textBoxColumn = new DataGridViewTextBoxColumn();
                // The yyyy/MM/dd name serves as the DataTable key, the nengappi sent to the
                // database, and the marker CellClick uses (through DateTime.TryParse) to tell day
                // columns from info columns.
                textBoxColumn.Name = F_DT.AddDays(i).ToString("yyyy/MM/dd");
                textBoxColumn.DataPropertyName = F_DT.AddDays(i).ToString("yyyy/MM/dd");
                // Only the header is shortened to M/d; code always addresses the column by its
                // full name.
                textBoxColumn.HeaderText = F_DT.AddDays(i).ToString("M/d");
                textBoxColumn.Visible = true;
                textBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                textBoxColumn.Width = 100;
                dgvMotiStatus.Columns.Add(textBoxColumn);
                DgvMotiStatusDt.Columns.Add(textBoxColumn.Name);
            }

            // スタッフ
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // Falls back to staff_name when staff_name_2 is empty. This text is also stored as
            // add_staff/upd_staff when statuses are saved.
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            // A clone is shown because FormClosing disposes picStaff.Image, and the shared
            // Pb.bmpStaff must stay usable.
            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();

            // 利用者
            lblUser.Text = arg.userInf.user_name;
            // Cloned for the same reason: the form disposes its own copy on closing, and the
            // caller's user_img is left alone.
            picUser.Image = (Bitmap)arg.userInf.user_img.Clone();
            lblInDt.Text = arg.userInf.in_dt;
            lblOutDt.Text = arg.userInf.out_dt;


            //　持物区分
            lblMotiListKubun.Text = arg.kubun_name;
            // The initial filter comes from the caller; Shown applies it by calling
            // ev_MotiListKubunSelect with the label text and this index.
            ddmMotiListKubunIdx = arg.kubun_idx;


            // DataGridView設定
            // 自動で列生成しない
            dgvMotiStatus.AutoGenerateColumns = false;
            // 手動での調整を禁止にする
            dgvMotiStatus.AllowUserToResizeColumns = false;
            dgvMotiStatus.AllowUserToResizeRows = false;

            dgvMotiStatus.RowTemplate.Height = 60;

            // ヘッダーを細かく設定する
            dgvMotiStatus.ColumnHeadersDefaultCellStyle.Font = new Font("", 14);
            // セルを細かく設定する
            dgvMotiStatus.DefaultCellStyle.Font = new Font("", 14, FontStyle.Bold);


            // カラム毎にSortMode.NotSortableをセットする
            foreach (DataGridViewColumn dgvCol in dgvMotiStatus.Columns)
            {
                // Sorting is turned off for every column. Sorting would reorder grid rows against
                // DgvMotiStatusDt.Rows, while colouring, CellClick and saving all use the same row
                // index for both.
                dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }



            // コントロールを反復処理。
            foreach (System.Windows.Forms.Control ctrl in dgvMotiStatus.Controls)
            {
                // The DataGridView hosts its scroll bars as child controls; this loop is how the
                // constructor reaches them.
                if (ctrl is VScrollBar)
                {
                    //コントロールが VScrollBar であるかどうかを確認します。
                    vsBar = (VScrollBar)ctrl;

                    // 垂直スクロールバーの表示切替でイベント ハンドラーを呼び出します。
                    vsBar.VisibleChanged += new EventHandler(Pb.vsBar_VisibleChanged);
                }
                if (ctrl is HScrollBar)
                {
                    //コントロールが HScrollBar であるかどうかを確認します。
                    hsBar = (HScrollBar)ctrl;

                    // 水平スクロールバーの表示切替でイベント ハンドラーを呼び出します。
                    hsBar.VisibleChanged += new EventHandler(Pb.hsBar_VisibleChanged);
                }
            }

            // ドラッグでスクロールするイベント ハンドラーを追加します。
            dgvMotiStatus.MouseDown += Pb.dgvScroll_MouseDown;
            dgvMotiStatus.MouseMove += Pb.dgvScroll_MouseMove;
            dgvMotiStatus.MouseUp += Pb.dgvScroll_MouseUp;
        }
        #endregion

        #region フォームイベント

        private void F04_MotiStatusList_Load(object sender, EventArgs e)
        {

            // The tick handler only repaints lblSvrPing from Pb.SvrPing; FormClosing stops the
            // timer.
            timPingChk.Start();
        }

        /// <summary>
        /// 画面表示直後
        /// </summary>
        private void F04_MotiStatusList_Shown(object sender, EventArgs e)
        { 
            TopMost = true;

            this.BringToFront();

            // First load of the rows, using the filter set from Arg in the constructor; this opens
            // its own database connection.
            ev_MotiListKubunSelect(lblMotiListKubun.Text, ddmMotiListKubunIdx, "");

            // Runs after the grid has been filled, so whatever is shown by the matching splash
            // call stays up during the initial load.
            Pb.Cmn.SplashStop2();

        }

        /// <summary>
        ///  画面が閉じられる時
        /// </summary>
        private void F04_MotiStatusList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the clones made in the constructor; setting them to null keeps the
            // PictureBoxes from painting a disposed image.
            if (picStaff.Image != null)
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }

            if (picUser.Image != null)
            {
                picUser.Image.Dispose();
                picUser.Image = null;
            }

            // The grid is unbound before the table is disposed, then a fresh empty table replaces
            // it so the field never points at a disposed object.
            dgvMotiStatus.DataSource = null;
            DgvMotiStatusDt.Dispose();
            DgvMotiStatusDt = new System.Data.DataTable();

            timPingChk.Stop();

        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ドロップダウンメニュー表示（持物区分）
        /// </summary>
        private void btnMotiListKubun_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on each click, so it reflects the current contents of
            // Pb.mMotiListKubunLst.
            ddmMotiListKubunLst = new List<CmnProc.CmnDropDownMenu.MenuSource>();

            CmnProc.CmnDropDownMenu.MenuSource s = new CmnProc.CmnDropDownMenu.MenuSource();
            s.val1 = "全て";
            s.backColor = Color.White;
            ddmMotiListKubunLst.Add(s);

            // Entry i of the master list becomes menu entry i+1, each with its category colour as
            // background.
            for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
            {
                s = new CmnProc.CmnDropDownMenu.MenuSource();
                s.val1 = Pb.mMotiListKubunLst[i].kubun_name;
                s.backColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
                ddmMotiListKubunLst.Add(s);
            }

            //ドロップダウンメニュー表示
            Label c = lblMotiListKubun;
            // PointToClient(Location) equals Location minus the label's screen origin, so
            // subtracting it from Location yields the label's screen X (shifted 5 left); the Y
            // line yields the label's bottom edge, placing the menu just under it.
            int offsetX = Location.X - c.PointToClient(Location).X - 5;
            int offsetY = Location.Y - c.PointToClient(Location).Y + c.Height;

            // ddmMotiListKubunIdx goes in by ref as the current choice; picking an entry calls
            // ev_MotiListKubunSelect with the entry text and index.
            CmnProc.CmnDropDownMenu commonOyadvm = new CmnProc.CmnDropDownMenu(c, ddmMotiListKubunLst, 200, offsetX, offsetY, ref ddmMotiListKubunIdx, "", false, 0, "", true);
            commonOyadvm._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_MotiListKubunSelect);
            commonOyadvm._Deactive += new CmnProc.CmnDropDownMenu.Deactive(ev_MotiListKubunDeactive);
            commonOyadvm.Show();
        }

        /// <summary>
        /// ドロップダウンメニュー　選択時　処理(持物区分)
        /// </summary>
        private void ev_MotiListKubunSelect(string Val1, int selIdx, string id)
        {
            // Connects first: if the connection fails, the label, Arg and the grid keep the old
            // choice.
            int errSts = Pb.ConnectDB(0, "", "", "", "");
            // -1 is the only failure value checked here.
            if (errSts == -1)
            {
                CmnProc.CmnMsgBox.Show("DB接続に失敗しました。", 2, "");
                return;
            }

            // The choice is written back to Arg as well, so the caller can read the last filter
            // used after the dialog closes.
            lblMotiListKubun.Text = Val1;
            ddmMotiListKubunIdx = selIdx;
            Arg.kubun_name = Val1;
            Arg.kubun_idx = selIdx;

            // Unbinding first lets the rows be cleared and refilled without the grid reacting to
            // each change.
            dgvMotiStatus.DataSource = null;
            DgvMotiStatusDt.Rows.Clear();
            // 行が入れ替わるので、選択中のセルを解除する
            _SelRowIdx = -1;
            _SelNengappi = "";
            ddmMotiStatus.Text = "";
            pnlStatus.Enabled = false;

            // 日付取得
            DateTime F_DT = DateTime.Parse(NyusyoInf.in_dt);
            // 退所予定が空欄だった場合、本日の3日前から7日後までを表示する。
            DateTime T_DT = new DateTime();
            if (NyusyoInf.out_plan == "")
            {
                F_DT = DateTime.Now.AddDays(-3);
                T_DT = DateTime.Now.AddDays(7);
            }
            else
            {
                T_DT = DateTime.Parse(NyusyoInf.out_plan);
            }

            // Has to give the same day range as the constructor, because each status is stored
            // with rowValue[name], and that name must already exist as a DataTable column.
            F_DT = DateTime.Parse(F_DT.ToString("yyyy/MM/dd"));
            T_DT = DateTime.Parse(T_DT.ToString("yyyy/MM/dd"));

            TimeSpan ts = T_DT - F_DT;
            int LoopCnt = ts.Days + 1;

            // Each belonging becomes at most one row, in list order, and only when it passes the
            // category filter.
            for (int i = 0; i < dMotimonoLstOrg.Count; i++)
            {

                DataRow rowValue = DgvMotiStatusDt.NewRow();
                rowValue["moti_id"] = dMotimonoLstOrg[i].moti_id;

                // Defaults for a belonging whose category is not found: empty name and a white
                // background (255, 255, 255).
                string kubunName = "";
                string bc_r = Color.White.R.ToString();
                string bc_g = Color.White.G.ToString();
                string bc_b = Color.White.B.ToString();

                for (int j = 0; j < mMotiListKubunLst.Count; j++)
                {
                    // A null or empty category id is rewritten to "another" on the shared list
                    // item, so the caller sees the change too. The rewrite is inside this loop, so
                    // it only happens when mMotiListKubunLst has at least one entry.
                    if (dMotimonoLstOrg[i].moti_list_kubun_id == null || dMotimonoLstOrg[i].moti_list_kubun_id == "")
                    {
                        dMotimonoLstOrg[i].moti_list_kubun_id = "another";
                    }
                    if (dMotimonoLstOrg[i].moti_list_kubun_id == mMotiListKubunLst[j].moti_list_kubun_id)
                    {
                        kubunName = mMotiListKubunLst[j].kubun_name;
                        bc_r = mMotiListKubunLst[j].color_r.ToString();
                        bc_g = mMotiListKubunLst[j].color_g.ToString();
                        bc_b = mMotiListKubunLst[j].color_b.ToString();
                        break;
                    }
                }

                // "全て" keeps every belonging; otherwise the match is by category name, so
                // belongings with no found category only appear under "全て".
                if ((Val1 == "全て") || (Val1 == kubunName))
                {
                    rowValue["kubun_name"] = kubunName;
                    // The row keeps a clone of Pb.bmpCapture taken before Dispose_Image runs, so
                    // each row owns its own bitmap.
                    Pb.Load_Image(dMotimonoLstOrg[i].image, -1, 0, 0);
                    rowValue["image"] = Pb.bmpCapture.Clone();
                    Pb.Dispose_Image();
                    rowValue["moti_name"] = dMotimonoLstOrg[i].moti_name;

                    string color = "";
                    // The first colour with a matching id gives the name; no match leaves the cell
                    // empty.
                    for (int j = 0; j < mColorLst.Count; j++)
                    {
                        if (dMotimonoLstOrg[i].color_id == mColorLst[j].color_id)
                        {
                            color = mColorLst[j].color_name;
                            break;
                        }
                    }
                    rowValue["color"] = color;
                    rowValue["tokki"] = dMotimonoLstOrg[i].tokki;

                    rowValue["bc_r"] = bc_r;
                    rowValue["bc_g"] = bc_g;
                    rowValue["bc_b"] = bc_b;

                    // One database query per belonging per day. For example, 20 belongings over 11
                    // days make 220 calls to Get_d_moti_status_list on this connection.
                    for (int j = 0; j < LoopCnt; j++)
                    {
                        string moti_status_name = "";
                        string nengappi = F_DT.AddDays(j).ToString("yyyy/MM/dd");

                        // Only the first returned record is used; no record gives an empty cell.
                        List<d_moti_status_list> lstMotiStatus = Pb.Get_d_moti_status_list(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, NyusyoInf.nyusyo_id, dMotimonoLstOrg[i].moti_id, nengappi);
                        if (lstMotiStatus.Count == 0)
                        {
                            moti_status_name = "";
                        }
                        else
                        {
                            // The stored status id is turned into its display name; an id missing
                            // from mMotiStatusLst also leaves the cell empty.
                            for (int k = 0; k < mMotiStatusLst.Count; k++)
                            {
                                if (lstMotiStatus[0].moti_status == mMotiStatusLst[k].moti_status_id)
                                {
                                    moti_status_name = mMotiStatusLst[k].status_name;
                                    break;
                                }
                            }
                        }

                        rowValue[F_DT.AddDays(j).ToString("yyyy/MM/dd")] = moti_status_name;
                    }
                    DgvMotiStatusDt.Rows.Add(rowValue);
                
                }

            }

            // Columns already exist because AutoGenerateColumns is false; binding only fills them
            // through DataPropertyName.
            dgvMotiStatus.DataSource = DgvMotiStatusDt;
            // フリーズ
            dgvMotiStatus.Columns["moti_id"].Frozen = true;
            // The hidden id column and the five info columns stay fixed while the day columns
            // scroll sideways.
            dgvMotiStatus.Columns["kubun_name"].Frozen = true;
            dgvMotiStatus.Columns["image"].Frozen = true;
            dgvMotiStatus.Columns["moti_name"].Frozen = true;
            dgvMotiStatus.Columns["color"].Frozen = true;
            dgvMotiStatus.Columns["tokki"].Frozen = true;

            // Rows.Count matches the table's row count because AllowUserToAddRows is false, so no
            // extra new-row line exists at the end.
            for (int i = 0; i < dgvMotiStatus.Rows.Count; i++)
            {
                int bc_r = int.Parse(DgvMotiStatusDt.Rows[i]["bc_r"].ToString());
                int bc_g = int.Parse(DgvMotiStatusDt.Rows[i]["bc_g"].ToString());
                int bc_b = int.Parse(DgvMotiStatusDt.Rows[i]["bc_b"].ToString());
                // The five info columns get the row's category colour; every other column, day
                // columns included, is set to white.
                for (int j = 0; j < dgvMotiStatus.Columns.Count; j++)
                {
                    if (dgvMotiStatus.Columns[j].Name == "kubun_name")
                    {
                        dgvMotiStatus.Rows[i].Cells["kubun_name"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                    }
                    else if (dgvMotiStatus.Columns[j].Name == "image")
                    {
                        dgvMotiStatus.Rows[i].Cells["image"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                    }
                    else if (dgvMotiStatus.Columns[j].Name == "moti_name")
                    {
                        dgvMotiStatus.Rows[i].Cells["moti_name"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                    }
                    else if (dgvMotiStatus.Columns[j].Name == "color")
                    {
                        dgvMotiStatus.Rows[i].Cells["color"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                    }
                    else if (dgvMotiStatus.Columns[j].Name == "tokki")
                    {
                        dgvMotiStatus.Rows[i].Cells["tokki"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                    }
                    else
                    {
                        dgvMotiStatus.Rows[i].Cells[j].Style.BackColor = Color.White;
                    }
                }
            }

            // Closes the connection opened at the top, once every per-day query has run.
            Pb.DisConnectDB();

            // 選択中の背景色よみこみ
            Color mainUnitLbl = Color.GhostWhite;
            // Index 0 is "全て" and gets GhostWhite; index n uses master entry n-1. For example,
            // index 2 takes the colour of Pb.mMotiListKubunLst[1].
            if (ddmMotiListKubunIdx > 0)
            {
                mainUnitLbl = Color.FromArgb(Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_r,
                                             Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_g,
                                             Pb.mMotiListKubunLst[ddmMotiListKubunIdx - 1].color_b);
            }
            lblMotiListKubun.BackColor = mainUnitLbl;
        }

        /// <summary>
        /// 画面非アクティブ　時 処理
        /// </summary>
        private void ev_MotiListKubunDeactive()
        {
        }

        /// <summary>
        /// 持物一覧セルクリック
        /// </summary>
        private void dgvMotiStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or the column and are ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == -1)
            {
                return;
            }
            DateTime dt = new DateTime();
            // Only day columns have names that parse as dates, so clicks on info columns fall
            // through to the else branch.
            if (DateTime.TryParse(DgvMotiStatusDt.Columns[e.ColumnIndex].ColumnName, out dt))
            {
                // Normal mode: this day cell becomes the target, and its current status text is
                // shown in the status box.
                if (haniMode == 0)
                {
                    pnlStatus.Enabled = true;
                    _SelNengappi = DgvMotiStatusDt.Columns[e.ColumnIndex].ColumnName;
                    ddmMotiStatus.Text = DgvMotiStatusDt.Rows[e.RowIndex][_SelNengappi].ToString();
                }
                //範囲選択1
                else if (haniMode == 1)
                {
                    // Start of a range: the cell is painted in the selection colour as a marker,
                    // and the next day-cell click is treated as the end.
                    kaisiRow = e.RowIndex;
                    kaisiCol = e.ColumnIndex;
                    lblHaniMess.Text = "終了位置を選択してください";
                    haniMode = 2;
                    dgvMotiStatus[kaisiCol, kaisiRow].Style.BackColor = dgvMotiStatus.DefaultCellStyle.SelectionBackColor;
                }
                //範囲選択2
                else if (haniMode == 2)
                {
                    // A range must stay within one day column; a click elsewhere keeps haniMode at
                    // 2 and waits for another click.
                    if (kaisiCol != e.ColumnIndex)
                    {
                        lblHaniMess.Text = "同じ列を選択してください" + "\r\n" + "終了位置を選択してください";
                        return;
                    }
                    owariRow = e.RowIndex;
                    owariCol = e.ColumnIndex;

                    //選択範囲の背景色を変更
                    int start = 0;
                    int end = 0;
                    // The rows are sorted into a half-open span. For example, kaisiRow 5 and
                    // owariRow 2 give start 2 and end 2+3+1 = 6, which paints rows 2 to 5.
                    if (kaisiRow <= owariRow)
                    {
                        start = kaisiRow;
                        end = (start + (owariRow - kaisiRow)) + 1;          //forループを抜けるための条件 終了位置の行を加えたいため +1
                    }
                    else if (kaisiRow > owariRow)
                    {
                        start = owariRow;
                        end = (start + (kaisiRow - owariRow)) + 1;
                    }
                    // Because the two columns are the same at this point, the column test matches
                    // only that single column.
                    for (int i = start; i < end; i++)
                    {
                        for (int j = 0; j < dgvMotiStatus.Columns.Count; j++)
                        {
                            if (kaisiCol <= j && j <= owariCol)
                            {
                                dgvMotiStatus[j, i].Style.BackColor = dgvMotiStatus.DefaultCellStyle.SelectionBackColor;
                            }
                        }
                    }
                    lblHaniMess.Text = "状態を選択してください";
                    haniMode = 3;
                    pnlStatus.Enabled = true;
                    // The range shares one day, which is saved as _SelNengappi just as in
                    // single-cell mode.
                    _SelNengappi = DgvMotiStatusDt.Columns[e.ColumnIndex].ColumnName;
                }
            }
            else
            {
                // Clicking an info column clears the status box and disables the panel in any
                // mode.
                ddmMotiStatus.Text = "";
                pnlStatus.Enabled = false;
            }
            // Recorded on every cell click, including in range modes, so in mode 0 the row saved
            // is the last one clicked.
            _SelRowIdx = e.RowIndex;
            _SelColIdx = e.ColumnIndex;
        }

        /// <summary>
        /// ドロップダウンメニューボタン　押下時　持物状態
        /// </summary>
        private void ddmMotiStatus_Click(object sender, EventArgs e)
        {
            // Blocks the menu between the start and end clicks of a range. The panel may still be
            // enabled from an earlier single-cell click at that point.
            if (haniMode != 3 && haniMode != 0)
            {
                // 範囲選択をしてください
                CmnProc.CmnMsgBox.Show("範囲選択をしてください", 3, "");
                return;
            }
            if (motistatusLst.Count == 0)
            {
                // マスタメンテを案内する
                CmnProc.CmnMsgBox.Show("持物状態が登録されていません。" + "\r\n" +
                    "「マスタメンテナンス」の「持物状態」で登録をしてください。", 3, "");
                return;
            }

            //ドロップダウンメニュー表示
            Label c = ddmMotiStatus;
            // Same placement arithmetic as the category menu: the menu opens under the status box.
            int offsetX = Location.X - c.PointToClient(Location).X - 5;
            int offsetY = Location.Y - c.PointToClient(Location).Y + c.Height;

            // The list of names matches mMotiStatusLst by index, and ddmMotiStatusIdx goes in by
            // ref as the current choice.
            CmnProc.CmnDropDownMenu commonDayvm = new CmnProc.CmnDropDownMenu(c, motistatusLst, c.Width, offsetX, offsetY, ref this.ddmMotiStatusIdx, "", true, 0, "", true);
            commonDayvm._Select += new CmnProc.CmnDropDownMenu.Selecter(ev_MotiStatusSelect);
            commonDayvm._Deactive += new CmnProc.CmnDropDownMenu.Deactive(ev_MotiStatusDeactive);
            commonDayvm.Show();
        }

        private void ev_MotiStatusSelect(string Val1, int selIdx, string id)
        {
            // The box shows the picked name before anything is saved. If the connection then
            // fails, the method returns silently with the box changed but the table unchanged.
            ddmMotiStatus.Text = Val1;
            ddmMotiStatusIdx = selIdx;

            // 接続
            int errSts = Pb.ConnectDB(0, "", "", "", "");
            if (errSts == -1) return;

            // All rows of the range are written in one transaction; any failed insert or update
            // rolls back every row.
            Pb.DbCon.Transaction_Bigin();

            // Without a range, the span is just the clicked row: [_SelRowIdx, _SelRowIdx + 1).
            int firstRowIndex = _SelRowIdx;
            int endRowIndex = _SelRowIdx + 1;

            // In range modes the span is the sorted kaisiRow/owariRow pair. For example, 1 and 4
            // give [1, 5), rows 1 to 4.
            if (haniMode != 0)
            {
                if (kaisiRow <= owariRow)
                {
                    firstRowIndex = kaisiRow;
                    endRowIndex = (firstRowIndex + (owariRow - kaisiRow)) + 1;          //forループを抜けるための条件 終了位置の行を加えたいため +1
                }
                else if (kaisiRow > owariRow)
                {
                    firstRowIndex = owariRow;
                    endRowIndex = (firstRowIndex + (kaisiRow - owariRow)) + 1;
                }
            }

            // Stays true only if every row in the span was written without an error text.
            bool _IsClosed = true;

            // 画面変更を行う
            for (int i = firstRowIndex; i < endRowIndex; i++)
            {
                //d_motistatus_list書き
                DateTime sysTime = DateTime.Now;

                d_moti_status_list workDt = new d_moti_status_list();

                workDt.user_id = NyusyoInf.user_id;
                workDt.nyusyo_id = NyusyoInf.nyusyo_id;
                // The id is read from the table row with the same index as the grid row, which
                // holds while sorting is disabled.
                workDt.moti_id = DgvMotiStatusDt.Rows[i]["moti_id"].ToString();
                workDt.nengappi = _SelNengappi;
                workDt.moti_status = "";
                // An empty status is written when no menu entry is chosen; otherwise the index
                // maps straight into mMotiStatusLst.
                if (ddmMotiStatusIdx > -1 && ddmMotiStatus.Text != "")
                {
                    workDt.moti_status = mMotiStatusLst[ddmMotiStatusIdx].moti_status_id;
                }

                List<d_moti_status_list> lstWork = new List<d_moti_status_list>();

                // An existing record for this belonging and day decides between an insert and an
                // update. ErrTxt1 from this lookup is overwritten by the write call before it is
                // checked.
                lstWork = Pb.Get_d_moti_status_list(out Pb.Cmn.ErrTxt1, 1, workDt.user_id, workDt.nyusyo_id, workDt.moti_id, workDt.nengappi);
                // A new record fills the add_* fields and leaves upd_staff, upd_pgm and
                // upd_terminal empty.
                if (lstWork.Count == 0)
                {
                    //登録
                    workDt.add_dt = sysTime.ToString();
                    workDt.add_staff = lblStaff.Text;
                    workDt.add_pgm = "Moti_Edit";
                    workDt.add_terminal = Pb.setSys.TabletId;
                    workDt.upd_dt = sysTime.ToString();
                    workDt.upd_staff = "";
                    workDt.upd_pgm = "";
                    workDt.upd_terminal = "";
                    workDt.proc_flg = "";
                    workDt.data_flg = "";

                    Pb.Ins_d_moti_status_list(workDt, out Pb.Cmn.ErrTxt1, false);

                    // A non-empty ErrTxt1 is the failure signal; the error is logged and the loop
                    // stops, so the remaining rows are not tried.
                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        Pb._method = "MotiStatusList_Add_Apply_DBINS";
                        Pb.Error_Entry("", "持物状態リスト登録に失敗\r\n" + Pb.Cmn.ErrTxt1);
                        // データベース登録に失敗しました。
                        CmnProc.CmnMsgBox.Show("持物状態リストの登録に失敗しました。" + "\r\n" + "データベース登録に失敗しました。", 2, "");
                        _IsClosed = false;
                        break;
                    }

                }
                else
                {
                    // An update only sets the upd_* fields and the status; the add_* fields on
                    // workDt stay unset.
                    workDt.upd_dt = sysTime.ToString();
                    workDt.upd_staff = lblStaff.Text;
                    workDt.upd_pgm = "Moti_Status_List";
                    workDt.upd_terminal = Pb.setSys.TabletId;
                    workDt.proc_flg = "";
                    workDt.data_flg = "";

                    Pb.Upd_d_moti_status_list(workDt, out Pb.Cmn.ErrTxt1, false);

                    if (Pb.Cmn.ErrTxt1 != "")
                    {
                        Pb._method = "MotiStatusList_Edit_Apply_UPD";
                        Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                        // 更新に失敗しました。
                        CmnProc.CmnMsgBox.Show("持物状態リストの登録に失敗しました。" + "\r\n" + "データベース登録に失敗しました。", 2, "");
                        _IsClosed = false;
                        break;
                    }

                }
            }
            // The grid changes only after the commit returns 0. If the commit fails, the table
            // keeps its old values while the connection is still closed.
            if (_IsClosed)
            {
                // 保存できた後に一覧へ反映する
                if (Pb.DbCon.Transaction_Commit() == 0)
                {
                    // Writing into the bound DataTable is what updates the visible cells.
                    for (int i = firstRowIndex; i < endRowIndex; i++)
                        DgvMotiStatusDt.Rows[i][_SelNengappi] = Val1;
                }
                Pb.DisConnectDB();
            }
            else
            {
                // Undoes any rows already written in this call before disconnecting.
                Pb.DbCon.Transaction_Rollback();
                Pb.DisConnectDB();
            }
            // Skipped when the connection fails, since that path returns early; range mode then
            // stays active.
            if (haniMode != 0)
            {
                // Unchecking raises chbHani_CheckedChanged, which calls HaniReset, so haniMode
                // goes back to 0 and the range highlight is cleared.
                chbHani.Checked = false;
                // owariCol/owariRow still hold the range end after the reset, so focus goes to
                // that cell.
                dgvMotiStatus.CurrentCell = dgvMotiStatus[owariCol, owariRow];
            }
        }

        /// <summary>
        /// ドロップダウンメニュー使用後の処理
        /// </summary>
        private void ev_MotiStatusDeactive()
        {
        }

        //------------------------
        // 通信状態チェックタイマ
        //------------------------
        private void timPingChk_Tick(object sender, EventArgs e)
        {
            // Only reflects Pb.SvrPing; the check itself happens outside this form.
            if (Pb.SvrPing)
            {
                lblSvrPing.Text = "通信OK";
                lblSvrPing.BackColor = Color.LimeGreen;
            }
            else
            {
                lblSvrPing.Text = "通信NG";
                lblSvrPing.BackColor = Color.DarkOrange;
            }
        }

        /// <summary>
        /// Runs for user clicks and also when ev_MotiStatusSelect unchecks the box by code.
        /// </summary>
        private void chbHani_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHani.Checked == true)
            {
                // 範囲選択モードにする
                chbHani.Text = "キャンセル";
                chbHani.BackColor = Color.SkyBlue;

                // 表示するメッセージを変える
                lblHaniMess.Text = "開始位置を選択してください";
                lblHaniMess.Visible = true;

                // 範囲選択モード
                haniMode = 1;

                // ここまでに選んでたものをデフォルトにする
                ddmMotiStatus.Text = "";
                // Clears any status picked earlier, so a range starts with no status chosen.
                ddmMotiStatusIdx = -1;
            }
            else
            {
                // modeをデフォルトに戻す
                HaniReset();
            }
        }

        /// <summary>
        /// Returns to mode 0 and removes range highlights. The highlights were set as per-cell
        /// styles, and rebinding replaces the grid rows, which drops those styles.
        /// </summary>
        private void HaniReset()
        {
            chbHani.Text = "範囲選択";
            chbHani.BackColor = Color.LightCyan;
            lblHaniMess.Visible = false;
            haniMode = 0;


            // データの背景色を戻す
            dgvMotiStatus.DataSource = null;
            // After rebinding, only the five info columns get their category colour back; day
            // cells fall back to the grid's default cell style.
            dgvMotiStatus.DataSource = DgvMotiStatusDt;

            // Same colour source as the load: the row's bc_r/bc_g/bc_b text parsed to integers.
            for (int i = 0; i < dgvMotiStatus.Rows.Count; i++)
            {
                int bc_r = int.Parse(DgvMotiStatusDt.Rows[i]["bc_r"].ToString());
                int bc_g = int.Parse(DgvMotiStatusDt.Rows[i]["bc_g"].ToString());
                int bc_b = int.Parse(DgvMotiStatusDt.Rows[i]["bc_b"].ToString());

                dgvMotiStatus.Rows[i].Cells["kubun_name"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                dgvMotiStatus.Rows[i].Cells["image"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                dgvMotiStatus.Rows[i].Cells["moti_name"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                dgvMotiStatus.Rows[i].Cells["color"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
                dgvMotiStatus.Rows[i].Cells["tokki"].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
            }
        }

        /// <summary>
        /// Everything the form needs from its caller. The lists and Pb are used by reference, and
        /// kubun_name/kubun_idx are both read at start and updated whenever the filter changes.
        /// </summary>
        public class MotiStatusList_Arg
        {
            public MinesPub Pb;
            public dgvNyusyo NyusyoInf;
            public List<d_motimono> dMotimonoLstOrg;
            public List<m_moti_list_kubun> mMotiListKubunLst;
            public List<m_color> mColorLst;
            public List<m_moti_status> mMotiStatusLst;
            public UserInf userInf;
            // 持物区分
            public string kubun_name;
            /// <summary>
            /// Index into the category menu, where 0 is "全て" and n is Pb.mMotiListKubunLst[n-1].
            /// </summary>
            public int kubun_idx;
        }

        // 利用者情報 
        public class UserInf
        {
            /// <summary>
            /// Display-only data; in_dt and out_dt are put into the labels as given, without
            /// parsing.
            /// </summary>
            public string user_name { get; set; }                   // 利用者名
            /// <summary>
            /// The form shows a clone and disposes only that, so this image stays owned by the
            /// caller.
            /// </summary>
            public Image user_img { get; set; }                   // 利用者画像
            public string in_dt { get; set; }                   // 入所日
            public string out_dt { get; set; }                  // 退所日
        }
    }
}
