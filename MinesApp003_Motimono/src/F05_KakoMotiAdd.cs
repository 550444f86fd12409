/*
 * Shows the belongings recorded for a user's previous stay as a scrollable grid of tiles, four per
 * row, and lets staff mark items to carry over. Only the marked records are returned. The
 * constructor asks Pb for the user's stays, picks the entry just before the current one, and loads
 * that stay's items into dKakoMotiLstOrg with every check cleared. ev_MotiListKubunSelect then
 * rebuilds the filtered working copies in dKakoMotiLst and the tiles in _MotiShowLst, which must
 * stay index-aligned, and sorts and lays them out. Checks are written to both lists by moti_id.
 * btnApply_Click hands the checked records of dKakoMotiLstOrg back through RetVal, and
 * btnBack_Click leaves RetVal null.
 */
using CmnProc;
using Mines_Public;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace MinesApp003_Motimono
{
    public partial class F05_KakoMotiAdd : Form
    {
        #region クラス

        //------------------------------
        // 画面起動用
        //------------------------------
        public class Arg
        {
            /// <summary>
            /// Input bundle for ShowForm. It carries the shared Pb context, the current stay, the
            /// lookup lists used to turn ids into names and colours, and the user's name and
            /// picture shown in the header.
            /// </summary>
            public MinesPub     Pb { get; set; }
            public dgvNyusyo    NyusyoInf { get; set; }
            public List<m_keep_syozai> mKeepSyozaiLst { get; set; }
            public List<m_color> mColorLst { get; set; }
            public List<m_moti_status> mMotiStatusLst { get; set; }
            public List<m_moti_list_kubun> mMotiListKubunLst { get; set; }
            public List<m_gara> mGaraLst { get; set; }
            public List<m_tokutyo> mTokutyoLst { get; set; }

            /// <summary>
            /// Header values only. User_img is cloned in the constructor, so the caller keeps its
            /// own bitmap.
            /// </summary>
            public string User_name { get; set; }
            public Image User_img { get; set; }
        }

        #endregion


        #region 変数

        //------------------------------
        // システム
        //------------------------------
        public  List<Mines_Public.d_motimono> RetVal = null;

        /// <summary>
        /// Replaced by arg.Pb in the constructor. Every data load, option flag, master list and the
        /// shared scratch bitmap bmpCapture come through it.
        /// </summary>
        private MinesPub Pb = new MinesPub();
        /// <summary>
        /// The current stay. Its user_id and in_dt are used to find the stay before it.
        /// </summary>
        private dgvNyusyo NyusyoInf = null;


        //------------------------------
        // マスター
        //------------------------------
        private List<m_keep_syozai> mKeepSyozaiLst { get; set; }
        private List<m_color> mColorLst { get; set; }
        private List<m_moti_status> mMotiStatusLst { get; set; }
        private List<m_moti_list_kubun> mMotiListKubunLst { get; set; }
        private List<m_gara> mGaraLst { get; set; }
        private List<m_tokutyo> mTokutyoLst { get; set; }


        /// <summary>
        /// Pairs of [moti_id, "(n/m)"], rebuilt by Create_dMotiCtgrNoLst. They give each item its
        /// position within its category, and Get_dMotiCtgrNo reads them.
        /// </summary>
        List<List<String>> dMotiCtgrNoLst = new List<List<string>>();

        /// <summary>
        /// Every item of the previous stay. Checks are kept here across filter changes, and
        /// btnApply_Click builds its result from this list.
        /// </summary>
        List<d_motimono>   dKakoMotiLstOrg = new List<d_motimono>();
        /// <summary>
        /// Fresh copies of the dKakoMotiLstOrg entries that pass the current list-kubun filter.
        /// They are separate objects, so a check must be written to both lists.
        /// </summary>
        List<d_motimono>   dKakoMotiLst = new List<d_motimono>();
        /// <summary>
        /// Tile controls parallel to dKakoMotiLst. Index j in one list must describe the same item
        /// as index j in the other, because the update methods read both by the same index.
        /// </summary>
        List<Motimono>  _MotiShowLst = new List<Motimono>();

        /// <summary>
        /// Grid shape: four tiles across, and four rows fill the visible height of pnlMotiParent.
        /// </summary>
        int _MotiShowWidth  = 4;
        int _MotiShowHeight = 4;

        int _MotiShowVal = 0;       // 持物の場合は1
        /// <summary>
        /// _MotiShowRow1 is not changed anywhere in this form. It stays 1, so the offset it adds in
        /// moti_Click is always zero.
        /// </summary>
        int _MotiShowRow1 = 1;      // 最初の行は、1
        /// <summary>
        /// Set by Moti_RowValSet to the last row of a four-row window, capped at _MotiShowRowMax.
        /// </summary>
        int _MotiShowRow2 = 0;      // 最後の行は、動的に設定
        /// <summary>
        /// Row count needed for the filtered list, e.g. 10 items / 4 across → 3 rows.
        /// </summary>
        int _MotiShowRowMax = 0;    // 持物が一番多い時

        /// <summary>
        /// Ids of the item shown in the detail area, set by Moti_showUpdate. btnMotiChk_Click finds
        /// its item by _MotiId.
        /// </summary>
        string _MotiId = "";
        string _MotiGrpId = "0";
        string _MotiCtgrId = "0";

        /// <summary>
        /// Background given to the outer panel of the selected tile, which shows as a red frame
        /// around its inner panel.
        /// </summary>
        Color  clrFrame = Color.Red;

        /// <summary>
        /// Pixel gap between tiles and around the grid, used in every size and position
        /// calculation.
        /// </summary>
        int pnlMotiYohaku = 4;

        /// <summary>
        /// _SelectMoti indexes dKakoMotiLst and _SelectPnl indexes the tile whose Name is "pnl" +
        /// index. They are normally equal.
        /// </summary>
        int _SelectMoti = 0;
        int _SelectPnl = 0;

        /// <summary>
        /// Drag-scroll state: whether a press is active, and the point where it started relative to
        /// the control pressed.
        /// </summary>
        bool flgPicDrag = false;
        Point pPicDragStart;

        /// <summary>
        /// Index in the list-kubun menu, where 0 is "全て". Any other value n refers to
        /// Pb.mMotiListKubunLst[n-1].
        /// </summary>
        int ddmMotiListKubunIdx = 0;
        List<CmnDropDownMenu.MenuSource> ddmMotiListKubunLst = new List<CmnDropDownMenu.MenuSource>();

        #endregion


        //------------------------------
        // イベント
        //------------------------------

        #region フォーム

        //------------------------------
        // 画面表示
        //------------------------------
        public static List<d_motimono> ShowForm(Arg arg)
        {
            // The constructor can close the form when data is missing. If the form is already
            // disposed, null is returned without showing anything.
            F05_KakoMotiAdd f = new F05_KakoMotiAdd(arg);
            if (f.IsDisposed)
            {
                return null;
            }

            // ShowDialog blocks until Apply or Back closes the form, so RetVal is read only after
            // the user has finished.
            f.ShowDialog();
            List<d_motimono> ret = f.RetVal;
            f.Dispose();
            return ret;
        }
        //------------------------------
        public F05_KakoMotiAdd(Arg arg)
        {
            // The form is sized to the screen. Apart from the user header, nothing is shown unless
            // a previous stay with at least one item is found.
            InitializeComponent();

            this.Width = CmnData.ScreenWidth;
            this.Height = CmnData.ScreenHeight;

            Pb = arg.Pb;
            NyusyoInf = arg.NyusyoInf;

            //------------------------------------
            // マスター
            //------------------------------------
            mKeepSyozaiLst      = arg.mKeepSyozaiLst;
            mColorLst           = arg.mColorLst;
            mMotiStatusLst      = arg.mMotiStatusLst;
            mMotiListKubunLst   = arg.mMotiListKubunLst;
            mGaraLst            = arg.mGaraLst;
            mTokutyoLst         = arg.mTokutyoLst;


            //------------------------------
            // 前回入所
            //------------------------------
            lblUser.Text = arg.User_name;
            // The clone gives the picture box its own bitmap, independent of the one in arg.
            picUser.Image = (Bitmap)arg.User_img.Clone();

            // Pb.Get_d_nyusyo reports failure through Pb.Cmn.ErrTxt1, and any non-empty text ends
            // the form after a message.
            List<d_nyusyo> nyusyos = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                CmnMsgBox.Show("入所データ取得に失敗しました。", 2);
                this.Close();
                return;
            }

            // 前回入所を求める
            int selectIdx = -1;
            // The stays are walked in the order returned. When one has the same in_dt as the
            // current stay, the entry before it is taken as the previous stay, and the last such
            // match wins. A date that DateTime.Parse can't read throws here.
            for (int i = 0; i < nyusyos.Count; i++)
            {
                DateTime dtnyu = DateTime.Parse(nyusyos[i].in_dt);
                DateTime dnyu = DateTime.Parse(NyusyoInf.in_dt);
                if (dtnyu == dnyu)
                {
                    // If the match is at index 0, this gives -1, the same as finding no match.
                    selectIdx = i - 1;
                }
            }
            // No earlier stay exists, so the form closes with a notice instead of showing an empty
            // grid.
            if (selectIdx == -1)
            {
                CmnMsgBox.Show("前回入所データがありません。", 3);
                this.Close();
                return;
            }

            // 前回入所IDの持物データを取得
            dKakoMotiLstOrg = Pb.Get_d_motimono(out Pb.Cmn.ErrTxt1, 0, nyusyos[selectIdx].user_id, nyusyos[selectIdx].nyusyo_id, "");
            // A load error and an empty result both close the form. The empty case uses a
            // different message type (3 instead of 2).
            if (Pb.Cmn.ErrTxt1 != "")
            {
                CmnMsgBox.Show("前回持物データ取得に失敗しました。", 2);
                this.Close();
                return;
            }
            if (dKakoMotiLstOrg.Count == 0)
            {
                CmnMsgBox.Show("前回持物データがありません。", 3);
                this.Close();
                return;
            }

            lblInDt.Text = nyusyos[selectIdx].in_dt;
            lblOutDt.Text = nyusyos[selectIdx].out_dt;

            // Every item of the previous stay starts unmarked, whatever flags it was stored with,
            // so only checks made on this screen are returned.
            for(int i = 0; i < dKakoMotiLstOrg.Count; i++)
            {
                dKakoMotiLstOrg[i].chk_flg  = "";
                dKakoMotiLstOrg[i].chk_flg2 = "";
            }
            // Runs the same rebuild as choosing a menu entry, with index 0 and the label's design
            // text "全て". It fills the lists, builds the tiles, sorts and sets the scrollbar.
            ev_MotiListKubunSelect(lblMotiListKubun.Text, ddmMotiListKubunIdx, "");

            //------------------------------
            // 持物情報表示情報
            //------------------------------
            rdbShowInfMemo.Checked = true;



            //------------------------------
            // オプション表示制御
            //------------------------------
            
            // 持物状態
            if (Pb.Options.V7OPT0007)
            {
                // Status fields appear only when option V7OPT0007 is on. Moti_showUpdate fills a
                // detail field only while it is visible.
                this.lblMotiStatus.Visible = true;
                this.ddmMotiStatus.Visible = true;
            }
            else
            {
                this.lblMotiStatus.Visible = false;
                this.ddmMotiStatus.Visible = false;
            }

            // 持物一覧区分
            if (Pb.Options.V7OPT0008)
            {
                // With V7OPT0008 on, the list-kubun filter button and the kubun field are shown,
                // and the sort controls stay anchored to the right.
                this.lblListKubun.Visible = true;
                this.ddmListKubun.Visible = true;
                this.btnMotiListKubun.Visible = true;
                this.lblMotiListKubun.Visible = true;
                chbSort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                lblSort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                this.lblListKubun.Visible = false;
                this.ddmListKubun.Visible = false;
                this.btnMotiListKubun.Visible = false;
                this.lblMotiListKubun.Visible = false;
                // Without the kubun filter, the sort toggle takes the filter button's place and
                // its label goes to its right. With the design sizes this puts chbSort at (5,87)
                // and lblSort at (5+53+1, 87+14) = (59,101).
                chbSort.Location = btnMotiListKubun.Location;
                lblSort.Location = new Point(chbSort.Location.X + chbSort.Width + 1, chbSort.Location.Y + 14);
                chbSort.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                lblSort.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }

            // 柄・特徴
            if (Pb.Options.V7OPT0015)
            {
                // V7OPT0015 and V7OPT0016 control the pattern and feature fields separately.
                this.lblGara.Visible = true;
                this.ddmGara.Visible = true;
            }
            else
            {
                this.lblGara.Visible = false;
                this.ddmGara.Visible = false;
            }
            if (Pb.Options.V7OPT0016)
            {
                this.lblTokutyo.Visible = true;
                this.ddmTokutyo.Visible = true;
            }
            else
            {
                this.lblTokutyo.Visible = false;
                this.ddmTokutyo.Visible = false;
            }

            // 持物色を２・３追加
            if (Pb.Options.V7OPT0014)
            {
                // The second and third colour fields depend on V7OPT0014. The tile text in colour
                // mode also appends those colours only under this option.
                this.ddmColor2.Visible = true;
                this.ddmColor3.Visible = true;
            }
            else
            {
                this.ddmColor2.Visible = false;
                this.ddmColor3.Visible = false;
            }

            // 貴重品
            if (Pb.Options.V7OPT0010)
            {
                // The valuables flag is shown only when V7OPT0010 is on.
                lblKityoFlg.Visible = true;
                ddmKityoFlg.Visible = true;
            }
            else
            {
                lblKityoFlg.Visible = false;
                ddmKityoFlg.Visible = false;
            }

        }
        //------------------------------
        private void F05_KakoMotiAdd_Load(object sender, EventArgs e)
        {

            // Popup panels get their working sizes here. The design sizes are small placeholders.
            pnlSort.Size = new Size(414, 56);
            pnlShowInf.Size = new Size(415, 48);

            // The kubun display mode is offered only with V7OPT0008. Its button sits at x=403 and
            // is 132 wide, so the panel widens from 415 to 545 to fit it.
            rdbShowInfKubun.Visible = false;
            if (Pb.Options.V7OPT0008)
            {
                pnlShowInf.Size = new Size(545, 48);
                rdbShowInfKubun.Visible = true;
            }

            // staff_name_2 is preferred, and staff_name is used when it is empty.
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();

            //------------------------------
            // 持物を表示する
            //------------------------------

            if (dKakoMotiLst.Count > 0)
            {
                // The first item is selected and filled into the detail area, the frame is drawn
                // on its tile, and the grid is scrolled to it.
                _SelectMoti = 0;
                _SelectPnl = 0;

                Moti_showUpdate();
                Moti_pnlDrawRect();
                pnlMoti_AutoScroll(dKakoMotiLst[_SelectMoti].moti_id);
            }


            // MotiPnlへのマウス制御
            pnlMotiParent.MouseEnter += new EventHandler(Fm22_Mouse_MouseEnter);
            // Wheel scrolling is handled on the fixed parent panel, which moves the inner pnlMoti.
            pnlMotiParent.MouseWheel += new MouseEventHandler(Fm22_Mouse_MouseWheel);
        }
        //------------------------------
        // Fm22_Mouse_を使用することで、
        // GotFocusの制御をやめられる。
        //------------------------------
        private void Fm22_Mouse_MouseEnter(object sender, EventArgs e)
        {
            // Moves focus to the form when the pointer enters the tile area.
            this.Focus();
        }
        private void Fm22_Mouse_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel steps smaller than one notch (a Delta of 120) are ignored.
            if (Math.Abs(e.Delta) < 120)
            {
                return;
            }
            // One notch of 120 moves the content 24 px, and a negative Delta moves it up to reveal
            // lower rows.
            int wheelMouse = e.Delta / 5;
            // Up
            if (pnlMoti.Location.Y + wheelMouse >= 0)
            {
                // Scrolling past the top snaps to Y=0 and also ends any drag.
                pnlMoti.Location = new Point(0, 0);
                this.flgPicDrag = false;
                return;
            }
            // Down
            if (pnlMoti.Location.Y + wheelMouse < -pnlMoti.Height + pnlMotiParent.Height)
            {
                // Scrolling past the bottom pins the last row to the bottom edge: Y = parent
                // height − content height, e.g. 489 − 1000 = −511.
                pnlMoti.Location = new Point(0, pnlMotiParent.Height - pnlMoti.Height);
                this.flgPicDrag = false;
                return;
            }
            // pnlMoti.LocationChanged, once wired, moves the scrollbar thumb to match.
            pnlMoti.Location = new Point(pnlMoti.Location.X, pnlMoti.Location.Y + wheelMouse);
        }
        //------------------------------
        private void F05_KakoMotiAdd_Shown(object sender, EventArgs e)
        {
            // Keeps the form above other windows and then ends the splash display that Pb shows
            // during loading.
            this.TopMost = true;
            this.BringToFront();
            Pb.Cmn.SplashStop2();
        }
        //------------------------------
        private void F05_KakoMotiAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion


        #region 入所情報最上部ボタン制御

        //------------------------------
        // 登録All
        //------------------------------
        private void btnApply_Click(object sender, EventArgs e)
        {
            //
            //  チェック
            //
            int cnt = 0;
            // Counts checks across the whole previous stay, not just the filtered view. Items
            // hidden by the kubun filter are included.
            for (int i = 0; i < dKakoMotiLstOrg.Count; i++)
            {
                if (dKakoMotiLstOrg[i].chk_flg == "○")
                {
                    cnt = cnt + 1;
                }
            }
            if (cnt == 0)
            {
                // Nothing is returned when no item is checked.
                CmnMsgBox.Show("登録チェックが0件のため持物登録を行えません。\r\n登録チェックをしてください。",3);
                return;
            }

            //
            //  一括登録
            //
            DialogResult dr = CmnMsgBox.Show(string.Format("登録チェック[{0}]件\r\n持物登録しますか？", cnt), 0);
            // Any answer except No goes on to return the checked items.
            if (dr == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Adds the dKakoMotiLstOrg objects themselves, in their current sort order, each still
            // carrying chk_flg "○".
            RetVal = new List<d_motimono>();
            for (int i = 0; i < dKakoMotiLstOrg.Count; i++)
            {
                if (dKakoMotiLstOrg[i].chk_flg == "○")
                {
                    RetVal.Add(dKakoMotiLstOrg[i]);
                }
            }

            // ShowForm reads RetVal after this Close.
            Close();
        }
        //------------------------------
        // 戻る
        //------------------------------
        private void btnBack_Click(object sender, EventArgs e)
        {
            // A null RetVal tells the caller that nothing should be registered.
            RetVal = null;
            Close();
        }

        #endregion


        #region 持物情報


        //------------------------------
        private void ScrlbarSet()
        {
            // Sizes the thumb in proportion to the visible share of the content. E.g. content
            // 1000, viewport 489 → ratio ≈2.045, so a 489 track gets a 239 px thumb, reset to the
            // top.
            double pnlDwY = (double)pnlMoti.Height / (double)pnlMotiParent.Height;
            scrlPic.Height = (int)((double)scrlPnl.Height / pnlDwY);
            scrlPic.Location = new Point(0, 0);
        }
        //------------------------------
        private void Motimono_Set()
        {
            // Rebuilds the filtered list and all tiles from scratch, so earlier tile controls and
            // images are released first.
            dKakoMotiLst = new List<d_motimono>();

            for (int i = 0; i < dKakoMotiLstOrg.Count; i++)
            {
                // Each kept item is a field-by-field copy, so later edits to the copy (such as
                // Moti_showUpdate setting "another") do not reach dKakoMotiLstOrg.
                d_motimono d = new d_motimono();
                d.user_id = dKakoMotiLstOrg[i].user_id;
                d.nyusyo_id = dKakoMotiLstOrg[i].nyusyo_id;
                d.moti_id = dKakoMotiLstOrg[i].moti_id;
                d.moti_grp_id = dKakoMotiLstOrg[i].moti_grp_id;
                d.moti_ctgr_id = dKakoMotiLstOrg[i].moti_ctgr_id;
                d.moti_no = dKakoMotiLstOrg[i].moti_no;
                d.moti_name = dKakoMotiLstOrg[i].moti_name;
                d.image = dKakoMotiLstOrg[i].image;
                d.tokki = dKakoMotiLstOrg[i].tokki;
                d.keep_flg = dKakoMotiLstOrg[i].keep_flg;
                d.keep_syozai_id = dKakoMotiLstOrg[i].keep_syozai_id;
                d.kityo_flg = dKakoMotiLstOrg[i].kityo_flg;
                d.chk_flg = dKakoMotiLstOrg[i].chk_flg;
                d.chk_flg2 = dKakoMotiLstOrg[i].chk_flg2;
                d.color_id = dKakoMotiLstOrg[i].color_id;
                d.color_id2 = dKakoMotiLstOrg[i].color_id2;
                d.color_id3 = dKakoMotiLstOrg[i].color_id3;
                d.syoyu_serial = dKakoMotiLstOrg[i].syoyu_serial;
                d.moti_status = dKakoMotiLstOrg[i].moti_status;
                d.moti_list_kubun_id = dKakoMotiLstOrg[i].moti_list_kubun_id;
                d.gara_id = dKakoMotiLstOrg[i].gara_id;
                d.tokutyo_id = dKakoMotiLstOrg[i].tokutyo_id;
                d.add_dt = dKakoMotiLstOrg[i].add_dt;
                d.add_staff = dKakoMotiLstOrg[i].add_staff;
                d.add_pgm = dKakoMotiLstOrg[i].add_pgm;
                d.add_terminal = dKakoMotiLstOrg[i].add_terminal;
                d.upd_dt = dKakoMotiLstOrg[i].upd_dt;
                d.upd_staff = dKakoMotiLstOrg[i].upd_staff;
                d.upd_pgm = dKakoMotiLstOrg[i].upd_pgm;
                d.upd_terminal = dKakoMotiLstOrg[i].upd_terminal;
                d.proc_flg = dKakoMotiLstOrg[i].proc_flg;
                d.data_flg = dKakoMotiLstOrg[i].data_flg;

                // "全て" keeps every item.
                if (lblMotiListKubun.Text == "全て")
                {
                    dKakoMotiLst.Add(d);
                    continue;
                }
                // The menu has "全て" at index 0, so menu entry n maps to Pb.mMotiListKubunLst[n-1].
                // The "another" entry also takes items with a null or empty kubun.
                if (Pb.mMotiListKubunLst[ddmMotiListKubunIdx-1].moti_list_kubun_id== "another")
                {
                    if (dKakoMotiLstOrg[i].moti_list_kubun_id != null && dKakoMotiLstOrg[i].moti_list_kubun_id != "" && dKakoMotiLstOrg[i].moti_list_kubun_id != "another")
                    {
                        continue;
                    }
                }
                else
                {
                    // Any other kubun keeps only items whose kubun id matches exactly.
                    if (dKakoMotiLstOrg[i].moti_list_kubun_id != Pb.mMotiListKubunLst[ddmMotiListKubunIdx-1].moti_list_kubun_id)
                    {
                        continue;
                    }
                }
                dKakoMotiLst.Add(d);

            }

            // Category labels depend on the filtered set, so they are rebuilt before the tiles use
            // them.
            Create_dMotiCtgrNoLst();

            // Rounds up: 9 items at 4 across → 2 full rows plus 1 → 3 rows.
            int wl = dKakoMotiLst.Count / _MotiShowWidth;
            if (dKakoMotiLst.Count % _MotiShowWidth > 0) { wl++; }
            _MotiShowRowMax = wl;

            // 削除処理
            if (_MotiShowLst != null && _MotiShowLst.Count > 0)
            {
                // Images and controls of the previous tiles are disposed before the list is
                // replaced.
                for (int i = 0; i < _MotiShowLst.Count; i++)
                {
                    if (_MotiShowLst[i].pic.Image != null)
                    {
                        _MotiShowLst[i].pic.Image.Dispose();
                        _MotiShowLst[i].pic.Image = null;
                    }
                    _MotiShowLst[i].pic.Dispose();
                    _MotiShowLst[i].tokki.Dispose();
                    _MotiShowLst[i].no.Dispose();
                    _MotiShowLst[i].name.Dispose();
                    _MotiShowLst[i].kopnl.Dispose();
                    _MotiShowLst[i].pnl.Dispose();
                }
            }
            _MotiShowLst = new List<Motimono>();

            // Tile size from the parent's current size. With a 511×489 parent: width (511 − 4×5)/4
            // − 1 = 121 and height (489 − 4×4)/4 − 1 = 117.
            int pl_wd = (pnlMotiParent.Width - pnlMotiYohaku * (_MotiShowWidth + 1)) / _MotiShowWidth - 1;
            int pl_ht = (pnlMotiParent.Height - pnlMotiYohaku * (_MotiShowHeight)) / _MotiShowHeight - 1;

            int wd = 0;
            int ht = 0;
            // Tiles are placed left to right, wrapping to a new row after four.
            for (int i = 0; i < dKakoMotiLst.Count; i++)
            {
                // 行移動
                if (wd >= _MotiShowWidth)
                {
                    wd = 0;
                    ht++;
                }
                Motimono mm = new Motimono();
                mm.user_id = dKakoMotiLst[i].user_id;
                mm.nyusyo_id = dKakoMotiLst[i].nyusyo_id;
                mm.moti_id = dKakoMotiLst[i].moti_id;
                mm.moti_grp_id = dKakoMotiLst[i].moti_grp_id;
                mm.moti_grp_no = "";
                // Looks up the display number of the item's group in Pb.mMotiGrpLst. It stays
                // empty when there is no match.
                for (int g = 0; g < Pb.mMotiGrpLst.Count; g++)
                {
                    if (Pb.mMotiGrpLst[g].moti_grp_id == mm.moti_grp_id)
                    {
                        var mgrpno = Pb.mMotiGrpLst[g].moti_grp_no;
                        string s1 = mgrpno.ToString();
                        mm.moti_grp_no += s1;
                        break;
                    }
                }

                mm.moti_ctgr_id = dKakoMotiLst[i].moti_ctgr_id;
                mm.moti_ctgr_no = "";
                // Same lookup for the category number in Pb.mMotiCtgrLst.
                for (int g = 0; g < Pb.mMotiCtgrLst.Count; g++)
                {
                    if (Pb.mMotiCtgrLst[g].moti_ctgr_id == mm.moti_ctgr_id)
                    {
                        string s1 = Pb.mMotiCtgrLst[g].moti_ctgr_no.ToString();
                        mm.moti_ctgr_no += s1;
                        break;
                    }
                }
                mm.moti_list_kubun_id = dKakoMotiLst[i].moti_list_kubun_id;

                mm.pnl = new Panel();
                mm.kopnl = new Panel();
                mm.name = new Label();
                mm.no = new Label();
                mm.tokki = new Label();
                mm.pic = new PictureBox();

                // The numeric suffix is how moti_Click and Moti_pnlDrawRect map a control back to
                // its list index, so names must match positions.
                mm.pnl.Name = "pnl" + i.ToString();
                mm.kopnl.Name = "kopnl" + i.ToString();
                mm.name.Name = "name" + i.ToString();
                mm.no.Name = "no" + i.ToString();
                mm.tokki.Name = "tokki" + i.ToString();
                mm.pic.Name = "pic" + i.ToString();


                // Setting Parent adds each control to its container: the outer pnl to pnlMoti, and
                // the labels and picture to the inner kopnl.
                mm.pnl.Parent = pnlMoti;
                mm.kopnl.Parent = mm.pnl;
                mm.name.Parent = mm.kopnl;
                mm.no.Parent = mm.kopnl;
                mm.tokki.Parent = mm.kopnl;
                mm.pic.Parent = mm.kopnl;

                // For the 121×117 example, the tile in column 1 and row 2 sits at x = 4×2 + 121 =
                // 129 and y = 4×3 + 117×2 = 246.
                mm.pnl.Location = new Point(pnlMotiYohaku * (wd + 1) + pl_wd * wd, 
                                            pnlMotiYohaku * (ht + 1) + pl_ht * ht);
                mm.pnl.Width = pl_wd;
                mm.pnl.Height = pl_ht;

                // The inner panel is inset 2 px and is 4 px smaller, so the outer panel's colour
                // shows as a frame around it.
                mm.kopnl.Location = new Point(2, 2);
                mm.kopnl.Width = pl_wd - pnlMotiYohaku;
                mm.kopnl.Height = pl_ht - pnlMotiYohaku;
                mm.kopnl.BackColor = Color.GhostWhite;


                mm.name.Width = pl_wd - 2;
                mm.name.Height = 16;  
                mm.name.Location = new Point(1, 1);

                mm.no.AutoSize = true;
                // The number label is placed 60 px from the right edge and is hidden further down.
                mm.no.Location = new Point(mm.pnl.Width - 60, 1);
                mm.no.BringToFront();

                mm.tokki.Width = pl_wd - 2;
                mm.tokki.Height = 16;
                // The memo strip is placed at the bottom of the tile, and the picture fills the
                // space between it and the name.
                mm.tokki.Location = new Point(1, (mm.pnl.Height - mm.tokki.Height - pnlMotiYohaku));

                mm.pic.SizeMode = PictureBoxSizeMode.Zoom;
                mm.pic.Location = new Point(2, mm.name.Location.Y + mm.name.Height + 2);
                mm.pic.Width = mm.pnl.Width - 6;
                mm.pic.Height = mm.pnl.Height - (mm.name.Location.Y + mm.name.Height + mm.tokki.Height + 6);

                mm.name.Font = new Font("", 11, FontStyle.Bold);
                mm.no.Font = new Font("", 11, FontStyle.Bold);
                mm.tokki.Font = new Font("", 11, FontStyle.Bold);

                mm.pic.BorderStyle = BorderStyle.FixedSingle;

                mm.name.Text = "";
                mm.no.Text = "";
                mm.tokki.Text = "";
                mm.pic.Image = null;

                // Every part of a tile forwards mouse input to the same drag handlers, so a drag
                // can start anywhere on a tile. Only the picture handles Click.
                mm.pic.Click += new EventHandler(moti_Click);
                mm.pnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                mm.pnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                mm.pnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
                mm.kopnl.MouseDown += new MouseEventHandler(motiPnl_MouseDown);
                mm.kopnl.MouseMove += new MouseEventHandler(motiPnl_MouseMove);
                mm.kopnl.MouseUp += new MouseEventHandler(motiPnl_MouseUp);
                mm.name.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                mm.name.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                mm.name.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                mm.no.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                mm.no.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                mm.no.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                mm.tokki.MouseDown += new MouseEventHandler(motiPnlLbl_MouseDown);
                mm.tokki.MouseMove += new MouseEventHandler(motiPnlLbl_MouseMove);
                mm.tokki.MouseUp += new MouseEventHandler(motiPnlLbl_MouseUp);
                mm.pic.MouseDown += new MouseEventHandler(motiPnlPic_MouseDown);
                mm.pic.MouseMove += new MouseEventHandler(motiPnlPic_MouseMove);
                mm.pic.MouseUp += new MouseEventHandler(motiPnlPic_MouseUp);

                // In SmartMode only the picture is shown, enlarged to fill almost the whole tile.
                if (Pb.SmartMode)
                {
                    mm.name.Visible = false;
                    mm.tokki.Visible = false;
                    mm.pic.Location = new Point(2, 4);

                    mm.pic.Width = mm.pnl.Width - 6;
                    mm.pic.Height = mm.pnl.Height - 10;
                }

                // The name is followed by the item's "(n/m)" position within its category.
                mm.name.Text = dKakoMotiLst[i].moti_name + " " + Get_dMotiCtgrNo(dKakoMotiLst[i].moti_id);

                mm.no.Text = Get_dMotiCtgrNo(dKakoMotiLst[i].moti_id);
                mm.no.Visible = false;

                mm.tokki.Text = dKakoMotiLst[i].tokki;

                _MotiShowLst.Add(mm);

                wd++;
            }
            // Draws each tile's picture, the check mark and the colour swatch.
            MotiShowLst_Update_tmb();

            // pnlMotiの大きさ変更
            pnlMoti.Height = (pl_ht * (ht + 1)) + (pnlMotiYohaku * (ht + 1)) + pnlMotiYohaku;
            // Height covers all rows plus margins, e.g. 3 rows of 117: 351 + 12 + 4 = 367. It is
            // raised to the viewport height when smaller, so the scroll limits never go positive.
            if (pnlMoti.Height < pnlMotiParent.Height)
            {
                pnlMoti.Height = pnlMotiParent.Height;
            }

        }
        //------------------------------
        private void pnlMoti_AutoScroll(string moti_id)
        {
            // With option V5OPT0002 off, nothing scrolls and the selection is not changed either.
            if (!Pb.Options.V5OPT0002)
            {
                return;
            }

            // An id not found in the tiles falls back to the first tile.
            int selectIdx = 0;

            // 持物のindexを求める
            for (int i = 0; i < _MotiShowLst.Count; i++)
            {
                if (_MotiShowLst[i].moti_id == moti_id)
                {
                    selectIdx = i;
                    break;
                }
            }

            // pnlMotiの位置を計算
            int wl = (_MotiShowLst[selectIdx].pnl.Location.Y);
            // Puts the tile's top 4 px below the viewport's top. E.g. a tile at y=246 gives −242.
            wl = -wl + pnlMotiYohaku;

            // 制御
            if (wl > 0)
            {
                // Limited to the range 0 to −(content − viewport), so the view can't scroll past
                // either end.
                wl = 0;
            }
            else if ((wl * -1) >= pnlMoti.Height - pnlMotiParent.Height)
            {
                // 一番下まで行く時
                wl = (pnlMoti.Height - pnlMotiParent.Height) * -1;
            }

            // The found tile becomes the selection in both indices, and its frame is redrawn.
            pnlMoti.Location = new Point(0, wl);
            _SelectPnl = selectIdx;
            _SelectMoti = selectIdx;
            Moti_pnlDrawRect();
        }
        //------------------------------
        private void Motimono_ReSet()
        {
            // 更新後用
            for (int i = 0; i < _MotiShowLst.Count; i++)
            {
                // Refreshes tile names by matching moti_id instead of index, so it works even when
                // the two lists are ordered differently.
                for (int j = 0; j < dKakoMotiLst.Count; j++)
                {
                    if (dKakoMotiLst[j].moti_id == _MotiShowLst[i].moti_id)
                    {
                        _MotiShowLst[i].name.Text = dKakoMotiLst[j].moti_name + " " + Get_dMotiCtgrNo(dKakoMotiLst[j].moti_id);
                        _MotiShowLst[i].pnl.Refresh();
                        break;
                    }
                }
            }
        }
        //------------------------------
        private void MotiShowLst_Update_memo(string moti_id = "")
        {
            // 初期化
            // 更新時にもこの機能を使用する。
            for (int j = 0; j < _MotiShowLst.Count; j++)
            {
                // An empty moti_id refreshes every tile, otherwise only the matching one. The memo
                // strip shows whichever mode's radio button is checked.
                if (_MotiShowLst[j].moti_id == moti_id || moti_id == "")
                {
                    _MotiShowLst[j].name.Text = dKakoMotiLst[j].moti_name + " " + Get_dMotiCtgrNo(dKakoMotiLst[j].moti_id);
                    _MotiShowLst[j].no.Text = Get_dMotiCtgrNo(dKakoMotiLst[j].moti_id);
                    _MotiShowLst[j].no.Visible = false;
                    _MotiShowLst[j].tokki.Text = dKakoMotiLst[j].tokki;

                    // Keep mode shows the storage location name on pink. An item without a
                    // location drops to the last branch and shows a blank strip.
                    if (rdbShowInfKeep.Checked && dKakoMotiLst[j].keep_syozai_id != "")
                    {
                        string str = "";
                        if (dKakoMotiLst[j].keep_flg == "○" && dKakoMotiLst[j].keep_syozai_id == "")
                        {
                            str = "未選択";
                        }
                        else
                        {
                            for (int i = 0; i < mKeepSyozaiLst.Count; i++)
                            {
                                if (dKakoMotiLst[j].keep_syozai_id == mKeepSyozaiLst[i].keep_syozai_id)
                                {
                                    str = mKeepSyozaiLst[i].syozai_name;
                                    break;
                                }
                            }
                        }

                        _MotiShowLst[j].tokki.Text = str;
                        _MotiShowLst[j].tokki.BackColor = Color.Pink;
                    }
                    else if (rdbShowInfMemo.Checked && (dKakoMotiLst[j].tokki != "" || dKakoMotiLst[j].moti_status != ""))
                    {
                        // Memo mode is used when the item has a memo or a status, on light blue.
                        _MotiShowLst[j].tokki.Text = dKakoMotiLst[j].tokki;
                        _MotiShowLst[j].tokki.BackColor = Color.LightBlue;

                        // 状態が付加されたら、色おきしておく
                        if (Pb.Options.V7OPT0007 && dKakoMotiLst[j].moti_status != "")
                        {
                            // With the status option on, the status name is put in front of the
                            // memo, e.g. "status memo".
                            for (int i = 0; i < mMotiStatusLst.Count; i++)
                            {
                                if (dKakoMotiLst[j].moti_status == mMotiStatusLst[i].moti_status_id)
                                {
                                    _MotiShowLst[j].tokki.Text = mMotiStatusLst[i].status_name + " " + _MotiShowLst[j].tokki.Text;
                                    break;
                                }
                            }

                        }
                    }
                    else if (rdbShowInfColor.Checked && dKakoMotiLst[j].color_id != "")
                    {
                        // Colour mode looks up up to three colour names in one pass over
                        // mColorLst.
                        string sColor = "";
                        string sColor2 = "";
                        string sColor3 = "";
                        for (int i = 0; i < mColorLst.Count; i++)
                        {
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id)
                            {
                                sColor = mColorLst[i].color_name;
                            }
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id2)
                            {
                                sColor2 = mColorLst[i].color_name;
                            }
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id3)
                            {
                                sColor3 = mColorLst[i].color_name;
                            }
                        }
                        if (sColor != "")
                        {
                            _MotiShowLst[j].tokki.Text = sColor;
                            _MotiShowLst[j].tokki.BackColor = Color.Moccasin;
                        }
                        // The second and third colours are appended with spaces only under
                        // V7OPT0014, e.g. "赤 白".
                        if (Pb.Options.V7OPT0014)
                        {
                            if (sColor2 != "")
                            {
                                _MotiShowLst[j].tokki.Text +=  " " + sColor2;
                            }
                            if (sColor3 != "")
                            {
                                _MotiShowLst[j].tokki.Text += " " + sColor3;
                            }
                        }

                    }
                    else if (rdbShowInfKubun.Checked)
                    {
                        // マスタを参照
                        string sKubun = "";
                        // Kubun mode shows the kubun name on the kubun's own colour. None of these
                        // loops break, so the last matching master entry wins.
                        Color kubunColor = Color.Transparent;
                        if (dKakoMotiLst[j].moti_list_kubun_id == null || dKakoMotiLst[j].moti_list_kubun_id == "")
                        {
                            // anotherの区分を探す
                            for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
                            {
                                // An item with no kubun is shown as the "another" entry.
                                if (Pb.mMotiListKubunLst[i].moti_list_kubun_id == "another")
                                {
                                    sKubun = Pb.mMotiListKubunLst[i].kubun_name;
                                    kubunColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
                                }
                            }
                        }
                        else
                        {
                            // 持物の区分を探す
                            for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
                            {
                                // Otherwise the item's own kubun entry is used. An unknown id
                                // leaves the text empty and the strip transparent.
                                if (Pb.mMotiListKubunLst[i].moti_list_kubun_id == dKakoMotiLst[j].moti_list_kubun_id)
                                {
                                    sKubun = Pb.mMotiListKubunLst[i].kubun_name;
                                    kubunColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
                                }
                            }
                        }
                        _MotiShowLst[j].tokki.Text = sKubun;
                        _MotiShowLst[j].tokki.BackColor = kubunColor;
                    }
                    else
                    {
                        // Reached when the chosen mode has nothing to show for this item: a blank,
                        // transparent strip.
                        _MotiShowLst[j].tokki.BackColor = Color.Transparent;
                        _MotiShowLst[j].tokki.Text = "";
                    }
                }

            }
        }
        //------------------------------
        private void MotiShowLst_Update_tmb(string moti_id = "")
        {
            //
            //  タイル表示
            //
            for (int j = 0; j < _MotiShowLst.Count; j++)
            {
                // Rebuilds the picture of one tile, or of all tiles when moti_id is empty.
                // Pb.bmpCapture is a shared working bitmap: filled by Load_Image, drawn on,
                // copied, then released.
                if (_MotiShowLst[j].moti_id == moti_id || moti_id == "")
                {
                    // Looks first for a thumbnail named after the image file: the same path
                    // without extension plus "_tmb.jpg".
                    string str = Pb.Cmn.File.GetNoExtension_FromFile(dKakoMotiLst[j].image, out Pb.Cmn.ErrTxt1) + "_tmb.jpg";
                    if (System.IO.File.Exists(str))
                    {
                        Pb.Load_Image(str, -1, 0, 0);
                    }
                    else
                    {                   

                        // Without a thumbnail, the full image is loaded, passing 128 and 96 as the
                        // size arguments.
                        Pb.Load_Image(dKakoMotiLst[j].image, -1, 128, 96);
                    }


                    // A checked item gets a gold inner panel and a mark drawn at (2,2) over the
                    // picture.
                    if (dKakoMotiLst[j].chk_flg == "○")
                    {
                        pnlDrawColor(_MotiShowLst[j].kopnl);

                        // The resolution is set before drawing the mark on the shared bitmap.
                        Pb.bmpCapture.SetResolution(128, 96);
                        Graphics g = Graphics.FromImage(Pb.bmpCapture);
                        g.DrawImage((Bitmap)Pb.bmpSumiMark.Clone(), 2, 2);
                        g.Dispose();
                    }
                    else
                    {
                        pnlUnDrawColor(_MotiShowLst[j].kopnl);


                    }

                    // With V7OPT0013, a colour swatch is drawn into a box 50×25 at (75,70), using
                    // colours found in mColorLst. An unknown id stays Transparent.
                    if (Pb.Options.V7OPT0013)
                    {
                        Color c1 = Color.Transparent;
                        Color c2 = Color.Transparent;
                        Color c3 = Color.Transparent;

                        for (int i = 0; i < mColorLst.Count; i++)
                        {
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id)
                            {
                                c1 = Color.FromArgb(mColorLst[i].color_r, mColorLst[i].color_g, mColorLst[i].color_b);
                            }
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id2)
                            {
                                c2 = Color.FromArgb(mColorLst[i].color_r, mColorLst[i].color_g, mColorLst[i].color_b);
                            }
                            if (mColorLst[i].color_id == dKakoMotiLst[j].color_id3)
                            {
                                c3 = Color.FromArgb(mColorLst[i].color_r, mColorLst[i].color_g, mColorLst[i].color_b);
                            }
                        }

                        // wl, wt, wh and wv are the box's left offset, top, width and height.
                        int wl = 0;
                        int wt = 70;
                        int wh = 50;
                        int wv = 25;
                        if (c1 != Color.Transparent && c2 == Color.Transparent && c3 == Color.Transparent)
                        {
                            // One colour fills the whole box inside its 1 px black border.
                            Graphics g = Graphics.FromImage(Pb.bmpCapture);
                            SolidBrush s1 = new SolidBrush(c1);
                            g.DrawRectangle(Pens.Black, wl + 75, wt, wh, wv);
                            g.FillRectangle(s1, wl + 76, wt + 1, wh - 1, wv - 1);
                            s1.Dispose();
                            g.Dispose();
                        }
                        else if (c1 != Color.Transparent && c2 != Color.Transparent && c3 == Color.Transparent)
                        {
                            // Two colours: c1 fills the box, then c2 covers the right half,
                            // starting at 76 + 25 = 101 and 24 wide.
                            Graphics g = Graphics.FromImage(Pb.bmpCapture);
                            SolidBrush s1 = new SolidBrush(c1);
                            SolidBrush s2 = new SolidBrush(c2);
                            g.DrawRectangle(Pens.Black, wl + 75, wt, wh, wv);
                            g.FillRectangle(s1, wl + 76, wt + 1, wh - 1, wv - 1);
                            g.FillRectangle(s2, wl + 76 + (wh / 2), wt + 1, (wh / 2) - 1, wv - 1);
                            s1.Dispose();
                            g.Dispose();
                        }
                        else if (c1 != Color.Transparent && c2 != Color.Transparent && c3 != Color.Transparent)
                        {
                            // Three colours in thirds of 16 px: c1 everywhere, c2 from x=93 and 17
                            // wide, c3 from x=110 and 15 wide.
                            Graphics g = Graphics.FromImage(Pb.bmpCapture);
                            SolidBrush s1 = new SolidBrush(c1);
                            SolidBrush s2 = new SolidBrush(c2);
                            SolidBrush s3 = new SolidBrush(c3);
                            g.DrawRectangle(Pens.Black, wl + 75, wt, wh, wv);
                            g.FillRectangle(s1, wl + 76, wt + 1, wh - 1, wv - 1);
                            g.FillRectangle(s2, wl + 77 + ((wh / 3) * 1), wt + 1, (wh / 3) + 1, wv - 1);
                            g.FillRectangle(s3, wl + 78 + ((wh / 3) * 2), wt + 1, (wh / 3) - 1, wv - 1);
                            s1.Dispose();
                            g.Dispose();
                        }

                    }

                    // The tile gets its own copy of the bitmap, so the shared one can be released
                    // right after.
                    _MotiShowLst[j].pic.Image = (Bitmap)Pb.bmpCapture.Clone();
                    Pb.Dispose_Image();


                }
            }
        }
        //------------------------------
        private string Get_dMotiCtgrNo(string moti_id)
        {
            // Linear search of the "(n/m)" table. An id that isn't present gives "".
            string retVal = "";

            for (int i = 0; i < dMotiCtgrNoLst.Count; i++)
            {
                if (moti_id == dMotiCtgrNoLst[i][0])
                {
                    retVal = dMotiCtgrNoLst[i][1];
                }
            }

            return retVal;
        }
        //------------------------------
        private void Create_dMotiCtgrNoLst()
        {
            //------------------------------
            // 持物カテゴリにて
            // 携帯(1/3)のようなリストを作る
            //------------------------------

            // 登録新順に並び替え
            List<d_motimono> wkLst = dKakoMotiLst.ToArray().ToList();
            // Items are numbered in newest-registration order, whatever order the grid shows.
            wkLst.Sort(Pb.CompareByTourokuNew_MotiLst);

            // カテゴリリストを作る
            List<string> wkCtgrLst = new List<string>();
            // Collects category ids from the sorted items. Below, each item's label comes from the
            // first entry here with its category and the count taken for that entry.
            for (int i = 0; i < wkLst.Count; i++)
            {
                if (i == 0)
                {
                    wkCtgrLst.Add(wkLst[i].moti_ctgr_id);
                    continue;
                }
                for (int j = 0; j < wkCtgrLst.Count; j++)
                {
                    if (wkCtgrLst[j] != wkLst[i].moti_ctgr_id)
                    {
                        wkCtgrLst.Add(wkLst[i].moti_ctgr_id);
                        break;
                    }
                }

            }

            // 分母Lstを作る
            List<int> wkBunbo = new List<int>();
            // The count of items in each category becomes the "m" of "(n/m)".
            for (int i = 0; i < wkCtgrLst.Count; i++)
            {
                int wl = 0;
                for (int j = 0; j < wkLst.Count; j++)
                {
                    if (wkLst[j].moti_ctgr_id == wkCtgrLst[i])
                    {
                        wl++;
                    }
                }
                wkBunbo.Add(wl);
            }

            // 分子Lstを作る			
            dMotiCtgrNoLst = new List<List<string>>();
            // Counters start at 1 and go up each time an item of that category is labelled.
            List<int> wkBunshi = new List<int>();
            for (int i = 0; i < wkCtgrLst.Count; i++)
            {
                wkBunshi.Add(1);
            }

            for (int i = 0; i < wkLst.Count; i++)
            {
                for (int j = 0; j < wkCtgrLst.Count; j++)
                {
                    if (wkLst[i].moti_ctgr_id == wkCtgrLst[j])
                    {
                        // E.g. newest-first A, B, A, A gives (1/3), (1/1), (2/3), (3/3).
                        string s = String.Format("({0}/{1})", wkBunshi[j], wkBunbo[j]);
                        wkBunshi[j]++;

                        dMotiCtgrNoLst.Add(new List<string>() { wkLst[i].moti_id, s });
                        break;
                    }
                }
            }


        }
        //---------------------
        private void Reset_MotiShowLst_PartName()
        {
            // After reordering, renames tile parts to match their new index, so name parsing in
            // moti_Click and frame drawing stay correct.
            for (int i = 0; i < _MotiShowLst.Count; i++)
            {
                _MotiShowLst[i].pnl.Name = "pnl" + i.ToString();
                _MotiShowLst[i].name.Name = "name" + i.ToString();
                _MotiShowLst[i].no.Name = "no" + i.ToString();
                _MotiShowLst[i].tokki.Name = "tokki" + i.ToString();
                _MotiShowLst[i].pic.Name = "pic" + i.ToString();
            }
        }
        //---------------------
        private void Moti_showUpdate()
        {
            // 持物画面更新
            if (dKakoMotiLst.Count == 0)
            {
                // Fills the detail area from the selected item. Nothing happens when the filtered
                // list is empty.
                return;
            }
            // An index past the end is pulled back to the last item, and the tile index moves by
            // the same amount. E.g. _SelectMoti 5 with 3 items → down 3, _SelectMoti 2.
            if (this._SelectMoti >= dKakoMotiLst.Count)
            {
                int down = _SelectMoti - dKakoMotiLst.Count + 1;
                _SelectMoti = dKakoMotiLst.Count - 1;
                _SelectPnl = _SelectPnl - down;
            }
            // A negative item index takes the tile index instead.
            if (_SelectMoti < 0 )
            {
                _SelectMoti = this._SelectPnl;
            }
            // dm is the working copy, not the dKakoMotiLstOrg entry.
            d_motimono dm = dKakoMotiLst[_SelectMoti];

            // These ids mark the displayed item. btnMotiChk_Click uses _MotiId to find it.
            _MotiId = dm.moti_id;
            ddmMotiCtgr.Text = dm.moti_name;
            _MotiCtgrId = dm.moti_ctgr_id;
            _MotiGrpId = dm.moti_grp_id;
            txbTokki.Text = dm.tokki;

            // 預かり
            chbKeep.Checked = dm.keep_flg == "○" ? true : false;
            // The location field is shown only for kept items. It is emptied first, so an unknown
            // id shows blank.
            if (chbKeep.Checked)
            {
                ddmKeepSyozai.Visible = true;
            }
            else
            {
                ddmKeepSyozai.Visible = false;
            }

            ddmKeepSyozai.Text = "";
            for (int i = 0; i < mKeepSyozaiLst.Count; i++)
            {
                if (dm.keep_syozai_id == mKeepSyozaiLst[i].keep_syozai_id)
                {
                    ddmKeepSyozai.Text = mKeepSyozaiLst[i].syozai_name;
                    break;
                }
            }

            // 色
            if (ddmColor.Visible)
            {
                // Each optional field is filled only while visible, by lookup in its master list.
                // A missing id leaves it empty.
                ddmColor.Text = "";
                for (int i = 0; i < mColorLst.Count; i++)
                {
                    if (mColorLst[i].color_id == dm.color_id)
                    {
                        ddmColor.Text = mColorLst[i].color_name;
                        break;
                    }
                }
            }
            if (ddmColor2.Visible)
            {
                ddmColor2.Text = "";
                for (int i = 0; i < mColorLst.Count; i++)
                {
                    if (mColorLst[i].color_id == dm.color_id2)
                    {
                        ddmColor2.Text = mColorLst[i].color_name;
                        break;
                    }
                }
            }
            if (ddmColor3.Visible)
            {
                ddmColor3.Text = "";
                for (int i = 0; i < mColorLst.Count; i++)
                {
                    if (mColorLst[i].color_id == dm.color_id3)
                    {
                        ddmColor3.Text = mColorLst[i].color_name;
                        break;
                    }
                }
            }


            // 状態
            if (ddmMotiStatus.Visible)
            {
                // Status text comes from mMotiStatusLst.
                ddmMotiStatus.Text = "";
                for (int i = 0; i < mMotiStatusLst.Count; i++)
                {
                    if (mMotiStatusLst[i].moti_status_id == dm.moti_status)
                    {
                        ddmMotiStatus.Text = mMotiStatusLst[i].status_name;
                        break;
                    }
                }
            }

            // リスト区分
            if (ddmListKubun.Visible)
            {
                // The field gets the kubun's name and its own background colour. It starts white
                // in case no entry matches.
                ddmListKubun.Text = "";
                ddmListKubun.BackColor = Color.White;
                if(dm.moti_list_kubun_id == null || dm.moti_list_kubun_id == "")
                {
                    // An empty kubun is stored as "another" on the working copy, so that master
                    // entry is shown.
                    dm.moti_list_kubun_id = "another";
                }
                for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
                {
                    if (Pb.mMotiListKubunLst[i].moti_list_kubun_id == dm.moti_list_kubun_id)
                    {
                        ddmListKubun.Text = Pb.mMotiListKubunLst[i].kubun_name;
                        ddmListKubun.BackColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
                        break;
                    }
                }
            }


            // 貴重品
            if (ddmKityoFlg.Visible)
            {
                ddmKityoFlg.Text = "";
                // Only a kityo_flg of "1" shows the mark.
                if (dm.kityo_flg == "1")
                {
                    ddmKityoFlg.Text = "○";
                }
            }

            // 柄
            if (ddmGara.Visible)
            {
                // Pattern and feature follow the same lookup pattern, using mGaraLst and
                // mTokutyoLst.
                ddmGara.Text = "";
                for (int i = 0; i < mGaraLst.Count; i++)
                {
                    if (mGaraLst[i].gara_id == dm.gara_id)
                    {
                        ddmGara.Text = mGaraLst[i].gara_name;
                        break;
                    }
                }
            }

            // 特徴
            if (ddmTokutyo.Visible)
            {
                ddmTokutyo.Text = "";
                for (int i = 0; i < mTokutyoLst.Count; i++)
                {
                    if (mTokutyoLst[i].tokutyo_id == dm.tokutyo_id)
                    {
                        ddmTokutyo.Text = mTokutyoLst[i].tokutyo_name;
                        break;
                    }
                }
            }

            // その他
            Pb.Load_Image(dm.image, -1, 0, 0);
            // The full image is loaded through the shared bitmap and copied before
            // Pb.Dispose_Image releases it.
            picMoti.Image = (Bitmap)Pb.bmpCapture.Clone();
            Pb.Dispose_Image();

            // The caption tells whether pressing the button will set or clear the check.
            btnMotiChk.Text = dm.chk_flg == "○" ? "登録チェック 解除" : "登録チェック";

        }
        //---------------------
        private void Moti_pnlDrawRect()
        {
            // Only pnlMoti's direct children, the outer tile panels, are visited. The one named
            // "pnl" + _SelectPnl gets the frame colour and all others are cleared.
            foreach (Control c in pnlMoti.Controls)
            {
                if (c.Name.Contains("pnl"))
                {
                    Panel pnl = (Panel)c;
                    if (c.Name == "pnl" + this._SelectPnl.ToString())
                    {
                        pnlDrawRect(pnl);
                    }
                    else
                    {
                        pnlCrearRect(pnl);
                    }
                }
            }
        }
        private void Moti_pnlCrearRect()
        {
            // Clears the frame from every tile.
            foreach (Control c in pnlMoti.Controls)
            {
                if (c.Name.Contains("pnl"))
                {
                    Panel pnl = (Panel)c;
                    pnlCrearRect(pnl);
                }
            }
        }
        private void pnlDrawRect(Panel pnl)
        {
            // Colouring the outer panel is what draws the frame, since the inner panel covers all
            // but its 2 px border.
            pnl.BackColor = clrFrame;
            pnl.Refresh();
        }
        private void pnlCrearRect(Panel pnl)
        {
            pnl.BackColor = Color.GhostWhite;
            pnl.Refresh();
        }
        private void pnlDrawColor(Panel pnl)
        {
            // Gold marks a checked tile's inner panel. pnlUnDrawColor restores the normal
            // background.
            pnl.BackColor = Color.Gold;
            pnl.Refresh();
        }
        private void pnlDrawColor2(Panel pnl)
        {
            pnl.BackColor = Color.LightYellow;
            pnl.Refresh();
        }
        private void pnlUnDrawColor(Panel pnl)
        {
            pnl.BackColor = Color.GhostWhite;
            pnl.Refresh();
        }

        //------------------------------
        private void moti_Click(object sender, EventArgs e)
        {
            // Selects the item whose picture was clicked. Tiles without an image are ignored.
            PictureBox sndr = (PictureBox)sender;
            if (sndr.Image == null)
            {
                return;
            }

            // The tile index is read from the picture's name, e.g. "pic7" → 7. That is why names
            // are renumbered after sorting.
            Int32.TryParse(sndr.Name.Replace("pic", ""), out _SelectPnl);
            // 上下移動を考慮して見るPanelにする
            _SelectMoti = (_SelectPnl) + ((_MotiShowRow1 - 1) * _MotiShowWidth);

            // Refreshes the detail area first, then moves the frame to the new tile.
            Moti_showUpdate();
            Moti_pnlDrawRect();
        }
        //------------------------------
        private void pnlMoti_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press point. Every tile part reaches this through the forwarding
            // handlers.
            this.flgPicDrag = true;
            this.pPicDragStart = e.Location;
        }
        private void pnlMoti_MouseMove(object sender, MouseEventArgs e)
        {
            Panel pnl = (Panel)sender;

            // ドラッグ処理
            if (this.flgPicDrag)
            {
                // The vertical move since the press is applied to pnlMoti's position.
                Point wlP = new Point(e.Location.X - pPicDragStart.X, e.Location.Y - pPicDragStart.Y);
                int wl = pnlMoti.Location.Y + wlP.Y;
                int dmm = wl - pnlMoti.Location.Y;
                if (dmm < 0)
                {
                    dmm = dmm * -1;
                }
                // Moves under 4 px are ignored, so a plain click doesn't nudge the grid.
                if (dmm < 4)
                {
                    return;
                }
                // The new position is applied first, then clamped.
                pnlMoti.Location = new Point(0, wl);
                if (pnlMoti.Location.Y >= 0)
                {
                    // Reaching the top snaps to 0 and ends the drag.
                    pnlMoti.Location = new Point(0, 0);
                    this.flgPicDrag = false;
                    return;
                }
                if (wl < -pnlMoti.Height + pnlMotiParent.Height)
                {
                    // Going past the last row pins the bottom edge and ends the drag.
                    pnlMoti.Location = new Point(0, pnlMotiParent.Height - pnlMoti.Height);
                    this.flgPicDrag = false;
                    return;
                }
            }
        }
        private void pnlMoti_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the drag.
            this.flgPicDrag = false;
        }
        //------------------------------
        private void pnlMoti_LocationChanged(object sender, EventArgs e)
        {
            // Detaches itself while it runs and reattaches at the end. The first direct call
            // therefore wires the handler, and it stays attached once.
            pnlMoti.LocationChanged -= new EventHandler(this.pnlMoti_LocationChanged);

            // At the top the thumb goes to 0, and at or past the bottom it goes to the end of the
            // track.
            if (pnlMoti.Location.Y == 0)
            {
                // 一番上のとき
                scrlPic.Location = new Point(0, 0);
            }
            else if (pnlMoti.Location.Y * -1 >= pnlMoti.Height - pnlMotiParent.Height)
            {
                // 一番下まで行く時
                scrlPic.Location = new Point(0, scrlPnl.Height - scrlPic.Height);
            }
            else
            {
                // 相対位置を求める
                int pnlWd = (pnlMoti.Height - pnlMotiParent.Height) - 0;
                // Between the ends, the thumb follows the scroll fraction. E.g. Y=−255 with 511 px
                // of range → 0.499, times a 250 px track (489 − 239) → 124.
                double wlWd = (pnlMoti.Location.Y * -1) / (double)pnlWd;
                double wlRl = (scrlPnl.Height - scrlPic.Height) / 100.0;
                double wlScrlY = wlWd * 100.0 * wlRl;
                scrlPic.Location = new Point(0, (int)wlScrlY);

            }

            // The tiles are repainted and the selection frame redrawn after each move.
            pnlMoti.Refresh();
            Moti_pnlDrawRect();

            // The handler is attached again, so later position changes update the thumb.
            pnlMoti.LocationChanged += new EventHandler(this.pnlMoti_LocationChanged);

        }
        //------------------------------
        private void motiPnl_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards a tile-panel mouse event to the grid drag handlers with the same
            // coordinates.
            Panel sndr = (Panel)sender;

            // panelを求めて、flgを確定
            // ドラッグ処理
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            pnlMoti_MouseDown(null, me);
        }
        private void motiPnl_MouseMove(object sender, MouseEventArgs e)
        {
            Panel sndr = (Panel)sender;

            // panelを求めて、flgを確定
            // ドラッグ処理
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            pnlMoti_MouseMove(null, me);
        }
        private void motiPnl_MouseUp(object sender, MouseEventArgs e)
        {
            Panel sndr = (Panel)sender;

            // panelを求めて、flgを確定
            // ドラッグ処理
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            pnlMoti_MouseUp(null, me);
        }
        //------------------------------
        private void motiPnlLbl_MouseDown(object sender, MouseEventArgs e)
        {
            // A label's Parent is the tile's inner panel, so the event goes through the panel
            // forwarder.
            Label sndr = (Label)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseDown(pnl, me);
        }
        private void motiPnlLbl_MouseMove(object sender, MouseEventArgs e)
        {
            Label sndr = (Label)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseMove(pnl, me);
        }
        private void motiPnlLbl_MouseUp(object sender, MouseEventArgs e)
        {
            Label sndr = (Label)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseUp(pnl, me);
        }
        //------------------------------
        private void motiPnlPic_MouseDown(object sender, MouseEventArgs e)
        {
            // Pictures forward the same way. Click selection is handled separately by moti_Click.
            PictureBox sndr = (PictureBox)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseDown(pnl, me);
        }
        private void motiPnlPic_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox sndr = (PictureBox)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseMove(pnl, me);
        }
        private void motiPnlPic_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox sndr = (PictureBox)sender;
            Panel pnl;

            // panelを求めて、flgを確定
            // ドラッグ処理
            pnl = (Panel)sndr.Parent;
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
            motiPnl_MouseUp(pnl, me);
        }
        //------------------------------




        private void Moti_ValSet()
        {
            // Header counts: all items in the filtered list, and how many of those are checked.
            // Checks hidden by the filter are not counted here.
            if (dKakoMotiLst == null)
            {
                lblMotiCnt.Text = "0";
                return;
            }

            lblMotiCnt.Text = dKakoMotiLst.Count.ToString();
            int cnt = 0;
            for (int i = 0; i < dKakoMotiLst.Count; i++)
            {
                if (dKakoMotiLst[i].chk_flg == "○")
                {
                    cnt = cnt + 1;
                }
            }
            lblAddCnt.Text = cnt.ToString();
        }
        private void Moti_RowValSet()
        {
            // E.g. Row1 1 and 4 rows visible → Row2 4, cut to 3 when only 3 rows exist.
            _MotiShowRow2 = _MotiShowRow1 + (_MotiShowHeight - 1);
            if (_MotiShowRow2 > _MotiShowRowMax)
            {
                _MotiShowRow2 = _MotiShowRowMax;
            }
        }

        #endregion


        #region 並び替え

        //------------------------------
        private void chbSort_CheckedChanged(object sender, EventArgs e)
        {
            // Places the sort panel just to the right of the toggle.
            pnlSort.Location = new Point(chbSort.Location.X + chbSort.Width, chbSort.Location.Y);
            // Visibility flips on every change, so clearing the toggle in Sort_Execute hides the
            // panel again.
            pnlSort.Visible = !pnlSort.Visible;
            pnlSort.BringToFront();
        }
        //------------------------------
        private void Sort_Execute(int mode = 0)
        {
            // Reorders the tiles and both lists, then moves the existing tiles without recreating
            // them.
            if (dKakoMotiLst.Count <= 0)
            {
                return;
            }

            if (chbSort.Checked)
            {
                // Closes the sort popup through chbSort_CheckedChanged.
                chbSort.Checked = false;
            }

            // The index is clamped first so the selected item's id can be read and found again
            // after sorting.
            if (_SelectMoti > dKakoMotiLst.Count - 1)
            {
                _SelectMoti = dKakoMotiLst.Count - 1;
            }
            if (_SelectMoti < 0)
            {
                _SelectMoti = 0;
            }

            // The selection is tracked by id, because its index changes when the list is
            // reordered.
            string selectMotiId = dKakoMotiLst[_SelectMoti].moti_id;


            // 並び替え
            if (lblSort.Text == "登録新順")
            {
                // The three lists are sorted separately. The index pairing between _MotiShowLst
                // and dKakoMotiLst depends on the two comparers giving the same order.
                _MotiShowLst.Sort(Pb.CompareByTourokuNew_MotiLst2);
                dKakoMotiLst.Sort(Pb.CompareByTourokuNew_MotiLst);
                dKakoMotiLstOrg.Sort(Pb.CompareByTourokuNew_MotiLst);
            }
            else if (lblSort.Text == "登録旧順")
            {
                _MotiShowLst.Sort(Pb.CompareByTourokuOld_MotiLst2);
                dKakoMotiLst.Sort(Pb.CompareByTourokuOld_MotiLst);
                dKakoMotiLstOrg.Sort(Pb.CompareByTourokuOld_MotiLst);
            }
            else if (lblSort.Text == "カテゴリ順")
            {
                _MotiShowLst.Sort(Pb.CompareByCtgr_MotiLst2);
                dKakoMotiLst.Sort(Pb.CompareByCtgr_MotiLst);
                dKakoMotiLstOrg.Sort(Pb.CompareByCtgr_MotiLst);
            }

            // Mode 1 moves unchecked items before checked ones, keeping the sorted order within
            // each group, and selects the first item.
            if (mode == 1)
            {
                List<d_motimono> wkMotiLst = new List<d_motimono>();
                List<Motimono> wkMotiShowLst = new List<Motimono>();

                // チェック未ONのL時追加
                for (int i = 0; i < dKakoMotiLst.Count; i++)
                {
                    // With V7OPT0006, an item missing either check counts as unchecked. Otherwise
                    // only chk_flg is used.
                    if (Pb.Options.V7OPT0006)
                    {
                        if (dKakoMotiLst[i].chk_flg == "" || dKakoMotiLst[i].chk_flg2 == "")
                        {
                            wkMotiLst.Add(dKakoMotiLst[i]);
                            wkMotiShowLst.Add(_MotiShowLst[i]);
                        }
                    }
                    else
                    {
                        if (dKakoMotiLst[i].chk_flg == "")
                        {
                            wkMotiLst.Add(dKakoMotiLst[i]);
                            wkMotiShowLst.Add(_MotiShowLst[i]);
                        }
                    }
                }

                // チェックONの時追加
                for (int i = 0; i < dKakoMotiLst.Count; i++)
                {
                    // Checked items follow: both flags "○" with V7OPT0006, otherwise chk_flg only.
                    if (Pb.Options.V7OPT0006)
                    {
                        if (dKakoMotiLst[i].chk_flg == "○" && dKakoMotiLst[i].chk_flg2 == "○")
                        {
                            wkMotiLst.Add(dKakoMotiLst[i]);
                            wkMotiShowLst.Add(_MotiShowLst[i]);
                        }
                    }
                    else
                    {
                        if (dKakoMotiLst[i].chk_flg == "○")
                        {
                            wkMotiLst.Add(dKakoMotiLst[i]);
                            wkMotiShowLst.Add(_MotiShowLst[i]);
                        }
                    }
                }

                // Both lists are rebuilt from the same loop, so they stay index-aligned.
                dKakoMotiLst = wkMotiLst.ToArray().ToList();
                _MotiShowLst = wkMotiShowLst.ToArray().ToList();

                // Mode 1 scrolls to the first item, the first unchecked one when any exist.
                selectMotiId = dKakoMotiLst[0].moti_id;
            }

            // 表示部分作成
            int pl_wd = (pnlMotiParent.Width - pnlMotiYohaku * (_MotiShowWidth + 1)) / _MotiShowWidth - 1;
            int pl_ht = (pnlMotiParent.Height - pnlMotiYohaku * (_MotiShowHeight)) / _MotiShowHeight - 1;
            int wd = 0;
            int ht = 0;

            for (int i = 0; i < _MotiShowLst.Count; i++)
            {
                // 行移動
                if (wd >= _MotiShowWidth)
                {
                    wd = 0;
                    ht++;
                }
                // Only positions change. The controls and their images are kept.
                _MotiShowLst[i].pnl.Location = new Point(pnlMotiYohaku * (wd + 1) + pl_wd * wd, pnlMotiYohaku * (ht + 1) + pl_ht * ht);
                wd++;
            }


            // 部品名の振り直し
            Reset_MotiShowLst_PartName();

            // pnlMotiのサイズ
            pnlMoti.Height = (pl_ht * (ht + 1)) + (pnlMotiYohaku * (ht + 1)) + pnlMotiYohaku;
            // Tile names were renumbered just above. The content height is recalculated and never
            // drops below the viewport height.
            if (pnlMoti.Height < pnlMotiParent.Height)
            {
                pnlMoti.Height = pnlMotiParent.Height;
            }

            // 現在の持物を見やすい位置に移動
            pnlMoti_AutoScroll(selectMotiId);

            // 現在の持物を更新
            Moti_showUpdate();
            // The selection is shown again after the reorder.
            Moti_pnlDrawRect();
        }
        //------------------------------
        private void btnSortTourokuNew_Click(object sender, EventArgs e)
        {
            lblSort.Text = "登録新順";
            // Each sort button records its order in lblSort, which Sort_Execute reads to choose
            // the comparer.
            Sort_Execute();
        }
        //------------------------------
        private void btnSortTouroku_Click(object sender, EventArgs e)
        {
            lblSort.Text = "登録旧順";
            // Old-first registration order.
            Sort_Execute();
        }
        //------------------------------
        private void btnSortCtgr_Click(object sender, EventArgs e)
        {
            lblSort.Text = "カテゴリ順";
            // Category order.
            Sort_Execute();
        }

        //------------------------------
        private void btnMichkYusen_Click(object sender, EventArgs e)
        {
            // Runs the current sort with unchecked items moved to the front.
            Sort_Execute(1);
        }
        //------------------------------
        // 持物区分
        //------------------------------
        private void btnMotiListKubun_Click(object sender, EventArgs e)
        {
            // The menu lists "全て" first and then each kubun in Pb.mMotiListKubunLst order. That is
            // why ev_MotiListKubunSelect subtracts 1 from the index.
            ddmMotiListKubunLst = new List<CmnDropDownMenu.MenuSource>();

            CmnDropDownMenu.MenuSource source = new CmnDropDownMenu.MenuSource();
            source.val1 = "全て";
            source.backColor = Color.White;
            ddmMotiListKubunLst.Add(source);

            for (int i = 0; i < Pb.mMotiListKubunLst.Count; i++)
            {
                source = new CmnDropDownMenu.MenuSource();
                source.val1 = Pb.mMotiListKubunLst[i].kubun_name;
                source.backColor = Color.FromArgb(Pb.mMotiListKubunLst[i].color_r, Pb.mMotiListKubunLst[i].color_g, Pb.mMotiListKubunLst[i].color_b);
                ddmMotiListKubunLst.Add(source);
            }

            // x works out to the label's screen left minus 5 and y to its screen bottom, since
            // PointToClient subtracts the label's screen position from this.Location.
            Label lbl = lblMotiListKubun;

            int x = Location.X - lbl.PointToClient(this.Location).X - 5;
            int y = Location.Y - lbl.PointToClient(this.Location).Y + lbl.Height;
            // The current index is passed by ref, and the menu reports the choice through _Select.
            CmnDropDownMenu ddm = new CmnDropDownMenu(lbl, ddmMotiListKubunLst, 200, x, y, ref ddmMotiListKubunIdx, "", false, 0, "", true);

            ddm._Select += new CmnDropDownMenu.Selecter(ev_MotiListKubunSelect);
            ddm._Deactive += new CmnDropDownMenu.Deactive(ev_MotiListKubunDeactive);
            ddm.Show();
        }
        private void ev_MotiListKubunSelect(string Val1, int selIdx, string id)
        {
            // Saves the choice and rebuilds the grid from dKakoMotiLstOrg. Checks survive because
            // Motimono_Set copies chk_flg from there.
            lblMotiListKubun.Text = Val1;
            ddmMotiListKubunIdx = selIdx;
            _SelectMoti = 0;
            _SelectPnl = 0;

            // Order matters: the lists and tiles are rebuilt first, then counts, names, memo
            // strips and pictures are filled, then everything is sorted.
            Motimono_Set();
            Moti_ValSet();
            Moti_RowValSet();

            Motimono_ReSet();

            MotiShowLst_Update_memo();
            MotiShowLst_Update_tmb();   // 全更新

            // Applies the order currently named in lblSort to the new tiles.
            Sort_Execute();

            // The thumb is resized to the new content height, and the position handler places it
            // and redraws the frame.
            ScrlbarSet();
            pnlMoti_LocationChanged(null, EventArgs.Empty);

            Color bkcolor = Color.GhostWhite;
            // Index 0 ("全て") keeps GhostWhite. Any other choice tints the label and the grid with
            // that kubun's colour.
            if (ddmMotiListKubunIdx > 0)
            {
                bkcolor = Color.FromArgb(Pb.mMotiListKubunLst[ddmMotiListKubunIdx-1].color_r, Pb.mMotiListKubunLst[ddmMotiListKubunIdx-1].color_g, Pb.mMotiListKubunLst[ddmMotiListKubunIdx-1].color_b);
            }

            lblMotiListKubun.BackColor = bkcolor;
            pnlMoti.BackColor = bkcolor;
        }
        private void ev_MotiListKubunDeactive()
        {
        }

        #endregion

        #region 持物情報表示情報

        //------------------------------
        private void chbShowInf_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the display-mode popup and brings it to the front when shown.
            pnlShowInf.Visible = !pnlShowInf.Visible;
            if (pnlShowInf.Visible)
            {
                pnlShowInf.BringToFront();
            }
        }
        //------------------------------
        private void rdbShowInfMemo_CheckedChanged(object sender, EventArgs e)
        {
            // Each mode button highlights itself, sets the mode label, and rewrites every memo
            // strip and the detail area.
            if (rdbShowInfMemo.Checked)
            {
                rdbShowInfMemo.BackColor = Color.LightSkyBlue;
                rdbShowInfKeep.BackColor = Color.WhiteSmoke;
                rdbShowInfColor.BackColor = Color.WhiteSmoke;
                rdbShowInfKubun.BackColor = Color.WhiteSmoke;
                lblShowInf.Text = "メモ";
                lblShowInf.BackColor = Color.LightBlue;

                MotiShowLst_Update_memo();
                Moti_showUpdate();
                Moti_pnlDrawRect();

                // Clearing the toggle hides the popup through chbShowInf_CheckedChanged.
                chbShowInf.Checked = false;
            }
        }
        //------------------------------
        private void rdbShowInfKeep_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbShowInfKeep.Checked)
            {
                rdbShowInfMemo.BackColor = Color.WhiteSmoke;
                rdbShowInfKeep.BackColor = Color.LightSkyBlue;
                rdbShowInfColor.BackColor = Color.WhiteSmoke;
                rdbShowInfKubun.BackColor = Color.WhiteSmoke;
                lblShowInf.Text = "預かり品";
                lblShowInf.BackColor = Color.Pink;

                MotiShowLst_Update_memo();
                Moti_showUpdate();
                Moti_pnlDrawRect();

                chbShowInf.Checked = false;
            }
        }
        //------------------------------
        private void rdbShowInfColor_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbShowInfColor.Checked)
            {
                rdbShowInfMemo.BackColor = Color.WhiteSmoke;
                rdbShowInfKeep.BackColor = Color.WhiteSmoke;
                rdbShowInfColor.BackColor = Color.LightSkyBlue;
                rdbShowInfKubun.BackColor = Color.WhiteSmoke;
                lblShowInf.Text = "色";
                lblShowInf.BackColor = Color.Moccasin;

                MotiShowLst_Update_memo();
                Moti_showUpdate();
                Moti_pnlDrawRect();

                chbShowInf.Checked = false;
            }
        }
        //------------------------------
        private void rdbShowInfKubun_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbShowInfKubun.Checked)
            {
                rdbShowInfMemo.BackColor = Color.WhiteSmoke;
                rdbShowInfKeep.BackColor = Color.WhiteSmoke;
                rdbShowInfColor.BackColor = Color.WhiteSmoke;
                rdbShowInfKubun.BackColor = Color.LightSkyBlue;
                lblShowInf.Text = "区分";
                lblShowInf.BackColor = Color.GreenYellow;

                MotiShowLst_Update_memo();
                Moti_showUpdate();
                Moti_pnlDrawRect();

                chbShowInf.Checked = false;
            }
        }


        #endregion

        #region 持物情報編集

        //------------------------------
        private void chbKeep_CheckedChanged(object sender, EventArgs e)
        {
            // The location field appears for kept items, but not in SmartMode.
            if (chbKeep.Checked)
            {
                if (Pb.SmartMode)
                {
                    ddmKeepSyozai.Visible = false;
                }
                else
                {
                    ddmKeepSyozai.Visible = true;
                }
            }
            else
            {
                ddmKeepSyozai.Visible = false;
            }
        }
        //------------------------------
        private void btnMotiChk_Click(object sender, EventArgs e)
        {
            // 値確認
            if (dKakoMotiLst.Count == 0)
            {
                // With nothing listed there is no selection to toggle.
                return;
            }
            // The new value is the opposite of the selected item's current check.
            string chk = dKakoMotiLst[_SelectMoti].chk_flg != "○" ? "○" : "";
            for (int i = 0; i < dKakoMotiLst.Count; i++)
            {
                if (dKakoMotiLst[i].moti_id == _MotiId)
                {
                    dKakoMotiLst[i].chk_flg = chk;
                    break;
                }
            }
            // 再度参照
            for (int i = 0; i < dKakoMotiLstOrg.Count; i++)
            {
                // The filtered list holds copies, so the same id is updated in dKakoMotiLstOrg as
                // well. That list is the one btnApply_Click returns from.
                if (dKakoMotiLstOrg[i].moti_id == _MotiId)
                {
                    dKakoMotiLstOrg[i].chk_flg = chk;
                    break;
                }
            }


            // Only this item's tile is redrawn, then the caption and counts are updated.
            MotiShowLst_Update_tmb(_MotiId);
            btnMotiChk.Text = dKakoMotiLst[_SelectMoti].chk_flg == "○" ? "登録チェック 解除" : "登録チェック";

            Moti_ValSet();
        }
        //------------------------------
        private void picMoti_Click(object sender, EventArgs e)
        {
            // The zoom view opens only when an image is shown and items exist.
            if (picMoti.Image == null || dKakoMotiLst.Count == 0)
            {
                return;
            }

            int mode = 2;

            // Opened without blocking, with the filtered list and the current index. When it
            // closes it reports back through ev_ImgZoomClose.
            F02_ImageZoom f = new F02_ImageZoom(mode, picMoti.Image, Pb, NyusyoInf, dKakoMotiLst, _SelectMoti, mKeepSyozaiLst, Pb.mMotiGrpLst, mColorLst, mMotiStatusLst);
            f._FormClose += new F02_ImageZoom.FormClose(this.ev_ImgZoomClose);
            f.Show();
        }
        private void ev_ImgZoomClose(int chk)
        {
            // A result of 1 toggles the displayed item's check, just like pressing the check
            // button.
            if (chk == 1)
            {
                btnMotiChk_Click(null, EventArgs.Empty);
            }
        }
        #endregion
    }
}
