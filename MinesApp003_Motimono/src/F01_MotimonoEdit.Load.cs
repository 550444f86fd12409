/*
 * Builds and runs the belongings edit screen for one resident's stay. The parameterized
 * constructor loads each master list into dropdown sources and builds the preset category buttons.
 * It then fills the resident header, loads and lays out the items, and applies the screen mode and
 * option switches; if a master read fails it stops early. The Load handler then sizes panels and
 * wires click, soft-keyboard and wheel events, and Shown stops the splash and may start the
 * camera. The move-out button writes the stay record, and the two back buttons set RetVal and
 * close, which returns control to ShowForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mines_Public;
using CmnProc;

namespace MinesApp003_Motimono
{
    public partial class F01_MotimonoEdit : Form
    {
        /// <summary>
        /// フォーム開示
        /// </summary>
        /// <param name="pb"></param>
        /// <param name="nyusyo"></param>
        /// <param name="mode">画面動作モード 0:登録処理直後 1:編集 2:退所時 3:参照のみ</param>
        /// <returns></returns>
        public static int ShowForm(MinesPub pb, dgvNyusyo nyusyo, int mode)
        {
            // ShowDialog blocks until the form closes, so RetVal is read only after a back button
            // has set it: 0 from btnBack and 1 from btnToMenu. A constructor whose read failed has
            // shown its message and built no tiles: the screen is not shown, the caller's splash is
            // stopped as Shown would, and RetVal stays 0.
            F01_MotimonoEdit fm = new F01_MotimonoEdit(pb, nyusyo, mode);
            if (fm._MotiShowLst != null)
                fm.ShowDialog();
            else
                pb.Cmn.SplashStop2();
            return fm.RetVal;
        }

        Color clrFrame = Color.Red;               // 編集中を示す外枠の色

        int _MotiShowWidth = 4;
        int _MotiShowHeight = 4;
        int _MotiShowRow1 = 1;
        int _PresetBtnWidth = 3;

        string _MotiId = "";
        string _MotiGrpId = "0";
        string _MotiCtgrId = "0";

        /// <summary>
        /// Together with scrBasic, pnlMotiYohaku holds the fixed pixel spacing and step values that
        /// the layout code below reads.
        /// </summary>
        int pnlMotiYohaku = 4;          // 持物ボタンパネル間の余白
        string cdRes = "";
        int scrBasic = 20;              // スクロールバーの基準値 スクロールバーの表示が悪い時に使う

        // 付随情報ドロップダウン用 Source
        List<string> addValueLst = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
        /// <summary>
        /// These six selection indexes start at -1, which is not a valid list position, so they
        /// hold no item before one is chosen.
        /// </summary>
        int ddmColorIdx = -1;
        int ddmColor2Idx = -1;
        int ddmColor3Idx = -1;
        int ddmMotiStatusIdx = -1;
        int ddmGaraIdx = -1;
        int ddmTokutyoIdx = -1;

        bool flgCodeRead = true;        // リーダーからの入力を受け付ける場合true。POPUPのサブフォーム等からで、入力不能な場合はfalseの為に使用

        string ImgDir = @"C:\WMWork\";
        string ImgFile2 = @"C:\WMWork\WM00_OUT.jpg";
        /// <summary>
        /// Built from the executable's start folder when the form object is created, not at the
        /// moment it is used.
        /// </summary>
        string imgPath = Application.StartupPath + @"\pic\tmp\temp.jpg";
        string tempPath = "";
        string cFileCopy = "";

        bool flgImgGetRun = true;           // 持物画像取得バックグラウンド実行開始を示すフラグ

        /// <summary>
        /// Parameterless constructor for the designer: it assigns no Pb, NyusyoInf or Mode, so only
        /// the parameterized constructor prepares the form for ShowForm.
        /// </summary>
        public F01_MotimonoEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム定義子引数付き
        /// </summary>
        /// <param name="pb"></param>
        /// <param name="nyusyo"></param>
        /// <param name="mode">画面動作モード 0:登録処理直後 1:編集 2:退所時 3:参照のみ</param>
        public F01_MotimonoEdit(MinesPub pb, dgvNyusyo nyusyo, int mode)
        {
            InitializeComponent();

            // These three must be assigned before anything else, because every later step in this
            // constructor and in the Load handler reads Pb, NyusyoInf or Mode.
            Pb = pb;
            NyusyoInf = nyusyo;
            Mode = mode;

            // 画面サイズ設定
            this.Width = CmnData.ScreenWidth;
            this.Height = CmnData.ScreenHeight;

            // 外観定義
#pragma warning disable CS8629 // Nullable 値型は null 値である可能性があります。
            pnlSort.Size = new Size(414, 56);
            pnlPreset.Size = new Size(515, 444);
            pnlShowInf.Size = new Size(415, 48);
            pnlMoti.Location = new Point(0, 0);

            // 預かり品所在データ取得
            mKeepSyozaiLst = Pb.Get_m_keep_syozai(out Pb.Cmn.ErrTxt1, 1, "");
            // Each master-load failure logs, shows a message and returns from the constructor.
            // Every later step is then skipped, including the preset buttons, the item load and
            // the timers, and ShowForm does not show the dialog.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_KeepSyozaiGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("預かり品所在データ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            keepSyozaiLst = new List<string>();
            // The loop keeps the names in master order, so an index into keepSyozaiLst is also an
            // index into mKeepSyozaiLst. If several rows have the id "another", the last one sets
            // keepSyozaiDefIdx; if none does, the field keeps its earlier value.
            for (int i = 0; i < mKeepSyozaiLst.Count; i++)
            {
                keepSyozaiLst.Add(mKeepSyozaiLst[i].syozai_name);
                // 「その他」のcdy_idをイベントで使うので、どの項目かを特定しておく
                if (mKeepSyozaiLst[i].keep_syozai_id == "another")
                {
                    keepSyozaiDefIdx = i;
                }
            }
            // Closes the connection after the first read; each later Get_ call runs with it
            // closed, and the final DisConnectDB follows the last category read.
            Pb.DisConnectDB();

            // 色マスタ取得
            mColorLst = Pb.Get_m_color(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_ColorGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("色マスタデータ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            // 持物状態マスタ
            mMotiStatusLst = Pb.Get_m_moti_status(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_MotiStatusGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("持物状態マスタデータ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            motistatusLst = new List<string>();
            for (int i = 0; i < mMotiStatusLst.Count; i++)
            {
                motistatusLst.Add(mMotiStatusLst[i].status_name);
            }
            // 持物リスト区分マスタ
            pb.mMotiListKubunLst = Pb.Get_m_moti_list_kubun(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_MotiListKubunGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("持物リスト区分マスタデータ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            // 柄マスタ
            mGaraLst = Pb.Get_m_gara(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_GaraGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("柄マスタデータ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            // 特徴マスタ
            mTokutyoLst = pb.Get_m_tokutyo(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_TokutyoGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("特徴マスタデータ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }

            // 色ドロップダウン用データに変換
            colorLst = new List<CmnDropDownMenu.MenuSource>();
            // Each color row becomes one dropdown entry holding a name and an RGB swatch.
            // Color.FromArgb throws if any component lies outside 0 to 255.
            for (int i = 0; i < mColorLst.Count; i++)
            {
                CmnDropDownMenu.MenuSource mDrop = new CmnDropDownMenu.MenuSource();
                mDrop.val1 = mColorLst[i].color_name;
                mDrop.color1 = System.Drawing.Color.FromArgb(mColorLst[i].color_r, mColorLst[i].color_g, mColorLst[i].color_b);
                colorLst.Add(mDrop);
            }

            // 柄ドロップダウン用データに変換
            garaLst = new List<string>();
            for (int i = 0; i < mGaraLst.Count; i++)
            {
                garaLst.Add(mGaraLst[i].gara_name);
            }
            // 特徴ドロップダウン用データに変換
            tokutyoLst = new List<string>();
            for (int i = 0; i < mTokutyoLst.Count; i++)
            {
                tokutyoLst.Add(mTokutyoLst[i].tokutyo_name);
            }

            // プリセット用データ取得
            Pb.mMotiGrpLst = Pb.Get_m_moti_grp(out Pb.Cmn.ErrTxt1, 1, "");
            if (Pb.Cmn.ErrTxt1 != "")
            {
                Pb._method = "MotiEdit_PresetDataGet_Get";
                Pb.Error_Entry("", Pb.Cmn.ErrTxt1);
                CmnMsgBox.Show("プリセット用データ取得に失敗しました。\r\nデータ取得に失敗しました。", 2, "");
                return;
            }
            // プリセット用パネルのVisibleChangedイベント定義 (スクロールバーを初期化する)
            pnlPreset3.VisibleChanged += PresetPnl_VisibleChanged;

            _PresetLst = new List<Preset>();

            // With this option, the groups are built twice. pnlPreset3 gets one header per group,
            // and its label click runs PresetLblGo_Click. pnlPreset2 gets one hidden panel per
            // group holding that group's category buttons, and its header click runs
            // PresetLblBack_Click. The label "grp_i" and the panel "ctgr_i" share the same index
            // i.
            if (Pb.Options.V5OPT0004 == true)
            {
                // グループパネル、ラベル
                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    Preset mPreset = new Preset();
                    mPreset.grp = new Panel();
                    mPreset.grp_name = new Label();
                    mPreset.ctgr_btn = new List<Button>();

                    mPreset.grp.Parent = pnlPreset3;
                    mPreset.grp_name.Parent = mPreset.grp;
                    mPreset.grp.Width = (int)pnlPreset3.Width;
                    // Stacks the headers vertically. The first starts 10 px below NoSelect; each
                    // later one starts 5 px below the bottom of the previous one. Example: with
                    // NoSelect 50 px high and each header 50 px high, the first sits at Y 60 and
                    // the second at 60 + 50 + 5 = 115.
                    int posit = NoSelect.Height + 10;
                    if (i > 0)  // 2段目以降は、1つ手前のPresetのLocation.Yに、Heightを加算して指定する
                        posit = _PresetLst[i - 1].grp.Location.Y + _PresetLst[i - 1].grp.Height + 5;
                    mPreset.grp.Location = new Point(0, posit);

                    // Each group makes its own category query, and each one overwrites
                    // Pb.mMotiCtgrLst. Only the count is used here, for the "(n件)" suffix on the
                    // label.
                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id, "");

                    mPreset.grp_name.Name = "grp_" + i.ToString();
                    mPreset.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count);
                    mPreset.grp_name.Font = new Font("", 26);
                    mPreset.grp_name.AutoSize = true;
                    mPreset.grp_name.Location = new Point(5, 5);
                    mPreset.grp_name.BackColor = Color.PowderBlue;
                    mPreset.grp_name.Click += PresetLblGo_Click;

                    // This header panel holds only its label, so its height is the label height
                    // plus 10 px of padding.
                    mPreset.grp.Height = mPreset.grp_name.Height + 10;

                    _PresetLst.Add(mPreset);
                }

                _PresetCtgrLst = new List<Panel>();

                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    Panel panel = new Panel();
                    panel.Name = "ctgr_" + i.ToString();
                    panel.Parent = pnlPreset2;
                    panel.Width = (int)pnlPreset3.Width;
                    // Each category panel starts hidden. Its VisibleChanged handler runs when it
                    // is shown, like the one on pnlPreset3.
                    panel.Visible = false;
                    panel.VisibleChanged += PresetPnl_VisibleChanged;   // プリセット用パネルのVisibleChangedイベント定義 (スクロールバーを初期化する)

                    Preset mPreset = new Preset();
                    mPreset.grp = new Panel();
                    mPreset.grp_name = new Label();
                    mPreset.ctgr_btn = new List<Button>();

                    mPreset.grp.Parent = panel;
                    mPreset.grp_name.Parent = mPreset.grp;
                    mPreset.grp.Width = panel.Width;
                    mPreset.grp.Location = new Point(0, 5);


                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id, "");

                    mPreset.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count);
                    mPreset.grp_name.Font = new Font("", 26);
                    mPreset.grp_name.AutoSize = true;
                    mPreset.grp_name.Location = new Point(5, 5);
                    mPreset.grp_name.BackColor = Color.PowderBlue;
                    mPreset.grp_name.Click += PresetLblBack_Click;

                    mPreset.grp.Height = mPreset.grp_name.Height + 10;

                    int row = 0;
                    int clmn = 0;

                    int cBtnWidth = 135;
                    int cBtnHeight = 50;
                    // Lays out the buttons three to a row: clmn wraps back to 0 after 2 and row
                    // advances. Example: for j = 4, clmn = 1 and row = 1, so x = 135·1 + 4·2 = 143
                    // and y = 50·1 + 4·2 + label height + 10.
                    for (int j = 0; j < Pb.mMotiCtgrLst.Count; j++)
                    {
                        if (clmn > 2)
                        {
                            clmn = 0;
                            row++;
                        }

                        Button cBtn = new Button();
                        cBtn.Parent = mPreset.grp;
                        // The button name joins the group id and the category id with "_", so a
                        // single PresetBtn_Click handler can serve every category button.
                        cBtn.Name = Pb.mMotiGrpLst[i].moti_grp_id + "_" + Pb.mMotiCtgrLst[j].moti_ctgr_id;
                        cBtn.Text = Pb.mMotiCtgrLst[j].moti_ctgr_name;
                        cBtn.Width = cBtnWidth;
                        cBtn.Height = cBtnHeight;
                        int x = cBtnWidth * clmn + 4 * (clmn + 1);
                        int y = cBtnHeight * row + 4 * (row + 1) + (mPreset.grp_name.Height + 10);
                        cBtn.Location = new Point(x, y);
                        cBtn.Font = new Font("", 12, FontStyle.Bold);
                        cBtn.Click += PresetBtn_Click;

                        mPreset.ctgr_btn.Add(cBtn);

                        clmn++;
                    }

                    // The height fits the label, then row + 1 button rows with 4 px gaps, then 5
                    // px. Example: 7 categories end with row = 2, so the height is the label
                    // height + 5 + 150 + 12 + 5. With no categories, row stays 0 and one empty
                    // row's height is still added.
                    mPreset.grp.Height = mPreset.grp_name.Height + 5;
                    mPreset.grp.Height += cBtnHeight * (row + 1) + 4 * (row + 1) + 5;

                    panel.Height = mPreset.grp.Height + 5;

                    _PresetCtgrLst.Add(panel);
                }
            }
            // System2同様のものに合わせる
            else
            {
                // プリセットボタン 作成
                for (int i = 0; i < Pb.mMotiGrpLst.Count; i++)
                {
                    Preset mPreset = new Preset();
                    mPreset.grp = new Panel();
                    mPreset.grp_name = new Label();
                    mPreset.ctgr_btn = new List<Button>();

                    mPreset.grp.Parent = pnlPreset3;
                    mPreset.grp_name.Parent = mPreset.grp;
                    mPreset.grp.Width = pnlPreset3.Width;

                    int posit = NoSelect.Height + 10;
                    if (i > 0)  // 2段目以降は、1つ手前のPresetのLocation.Yに、Heightを加算して指定する
                        posit = _PresetLst[i - 1].grp.Location.Y + _PresetLst[i - 1].grp.Height + 5;
                    mPreset.grp.Location = new Point(0, posit);

                    Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, Pb.mMotiGrpLst[i].moti_grp_id, "");

                    mPreset.grp_name.Text = Pb.mMotiGrpLst[i].moti_grp_name + string.Format(" ({0}件)", Pb.mMotiCtgrLst.Count);
                    mPreset.grp_name.AutoSize = true;
                    mPreset.grp_name.Location = new Point(5, 5);
                    mPreset.grp_name.BackColor = Color.PowderBlue;

                    // カテゴリが無い場合はラベル分の高さのみ
                    if (Pb.mMotiCtgrLst == null || Pb.mMotiCtgrLst.Count == 0)
                    {
                        mPreset.grp.Height = mPreset.grp_name.Height + 10;
                    }

                    int clmn = 0;
                    int row = 0;

                    int cBtnWidth = 135;
                    int cBtnHeight = 50;
                    // Here row counts across and clmn counts down, the reverse of the branch
                    // above, but the result is the same three buttons per line: row wraps after 2
                    // and clmn advances. Example: j = 3 gives row 0 and clmn 1, so x = 4 and y =
                    // 58 + label height + 10.
                    for (int j = 0; j < Pb.mMotiCtgrLst.Count; j++)
                    {
                        if (row > 2)
                        {
                            row = 0;
                            clmn++;
                        }

                        Button cBtn = new Button();
                        cBtn.Parent = mPreset.grp;
                        cBtn.Name = Pb.mMotiGrpLst[i].moti_grp_id + "_" + Pb.mMotiCtgrLst[j].moti_ctgr_id;
                        cBtn.Text = Pb.mMotiCtgrLst[j].moti_ctgr_name;
                        cBtn.Width = cBtnWidth;
                        cBtn.Height = cBtnHeight;
                        int x = cBtnWidth * row + 4 * (row + 1);
                        int y = cBtnHeight * clmn + 4 * (clmn + 1) + (mPreset.grp_name.Height + 10);
                        cBtn.Location = new Point(x, y);
                        cBtn.Font = new Font("", 12, FontStyle.Bold);
                        cBtn.Click += PresetBtn_Click;

                        mPreset.ctgr_btn.Add(cBtn);

                        row++;
                    }

                    // This recomputes the height from the label and the clmn + 1 button lines,
                    // which replaces the label-only height set above for an empty group.
                    mPreset.grp.Height = mPreset.grp_name.Height + 5;
                    mPreset.grp.Height += cBtnHeight * (clmn + 1) + 4 * (clmn + 1) + 5;

                    _PresetLst.Add(mPreset);
                }
            }

            // プリセット用パネルの大きさ設定
            int height = 53;
            for (int i = 0; i < _PresetLst.Count; i++)
            {
                height += _PresetLst[i].grp.Height + 5;
            }
            pnlPreset3.Height = height;
            // 他のプリセットパネルの大きさをパネル3に合わせる
            pnlPreset2.Height = pnlPreset3.Height;

            // スクロールバー調整
            if (pnlPreset.Height < pnlPreset3.Height)
            {
                vsbrPreset.Minimum = 0;
                vsbrPreset.Maximum = (int)((pnlPreset3.Height - pnlPreset1.Height + (scrBasic * 10)) / scrBasic);
            }
            else
            {
                vsbrPreset.Minimum = 0;
                vsbrPreset.Maximum = 0;
            }

            // Reloads every category by passing an empty group id. The per-group loop left
            // Pb.mMotiCtgrLst holding only the last group's rows; after this call it holds the
            // full list.
            Pb.mMotiCtgrLst = Pb.Get_m_moti_ctgr(out Pb.Cmn.ErrTxt1, 1, "", "");
            Pb.DisConnectDB();
            // lblOutDt is filled here, so it must run before the check below. A non-empty move-out
            // date starts the button in its cancel state.
            NyusyoInfo_Get_Set();       // 入所情報表示

            if (lblOutDt.Text != "")
            {
                btnTaisyo.Text = "退所キャンセル";
            }

            // The items must be loaded before Motimono_Set lays out their tiles; ScrlbarSet, the
            // default sort and the count labels all work on that layout.
            Motimono_Get();             // 持物情報取得
            if (dMotimonoLstOrg == null)
                return;                 // 取得失敗（メッセージ表示済み）
            Motimono_Set();             // 持物表示

            rdbShowInfMemo.Checked = true;          // 持物詳細表示(デフォルト) ※持物ボタンパネル表示

            ScrlbarSet();           // 右スクロールバー表示設定
            // Applies the default sort by calling the sort button's handler directly with a null
            // sender.
            btnSortTourokuNew_Click(null, EventArgs.Empty);

            // Both counters are reset to "0" before Moti_ValSet and Moti_RowValSet run.
            lblMotiCnt.Text = "0";
            lblMotiZan.Text = "0";
            Moti_ValSet();
            Moti_RowValSet();

            // This option hides the three mode radio buttons and chooses panels by Mode instead.
            // Modes 0 and 1 show the add panel. Mode 2 shows the check panel, the move-out button
            // and a move-out title. Mode 3 shows only the check panel. Any other value matches no
            // case.
            if (pb.Options.V7OPT0017)
            {
                rdbAddMode.Visible = false;
                rdbEditMode.Visible = false;
                rdbChkMode.Visible = false;

                pnlMotiAdd.Location = new Point(pnlMotiEdit.Location.X, pnlMotiEdit.Location.Y - 50);    // 処理種類切替えラジオボタンがないので位置調整
                // The check panel is moved inside pnlMotiEdit and placed 52 px above picMoti, so
                // it takes the place where the radio buttons would sit.
                pnlMotiChk.Parent   = pnlMotiEdit;
                pnlMotiChk.Location = new Point(0, picMoti.Location.Y - 52);

                switch (this.Mode)
                {
                    case 0:
                    case 1:

                        pnlMotiAdd.Visible = true;
                        break;

                    case 2:

                        pnlMotiChk.Visible = true;
                        btnTaisyo.Visible = true;
                        lblTitle.Text = "退所";
                        break;

                    case 3:

                        pnlMotiChk.Visible = true;
                        break;
                }
            }
            else
            {
                // Without that option, Mode picks the checked radio button: add for 0 and 1, check
                // for 2 and 3. Mode 0 also makes the check radio visible, and mode 2 also shows
                // the move-out button.
                switch (this.Mode)
                {
                    case 0:

                        rdbAddMode.Checked = true;
                        rdbChkMode.Visible = true;
                        break;

                    case 1:

                        rdbAddMode.Checked = true;
                        break;

                    case 2:

                        rdbChkMode.Checked = true;
                        btnTaisyo.Visible = true;
                        break;

                    case 3:

                        rdbChkMode.Checked = true;
                        break;
                }
            }

            if (Pb.Options.V5OPT0001)
            {
                btnMichkYusen.Visible = true;
            }

            // eセンド向けボタン配置変更
            if (Pb.SmartMode == true)
            {
                chbShowInf.Visible = false;
                lblShowInf.Visible = false;
                btnSortCtgr.Visible = false;
                pnlSort.Width = 279;
            }

            timPingChk.Start();

            // QRモードの場合、リーダー入力を待ち受ける
            if (Pb.QRMode)
            {
                // 1秒毎にTextboxをFocus(再入力)
                // QRコード名でMotimonoDbを検索し、持物IDでMotimonoDbから絞り込む
                // 可視化指定 → 追加or表示切替

                txbCodeRead.Parent = this;
                timReadFocus.Start();
            }
            else
            {
                // 通常運用はテキストボックスは不可視
                txbCodeRead.Visible = false;
            }

            // 持物選択が有効(オプション)で、持物一覧がある場合、先頭の持物(従来の動作)を選択する
            if (Pb.Options.V7OPT0008 && dMotimonoLst.Count > 0)
            {
                _SelectMoti = 0;
                _SelectPnl  = 0;
                Moti_showUpdate();          // 持物照会欄の更新
                Moti_pnlDrawRect();         // 編集中帯表示
                pnlMoti_AutoScroll(dMotimonoLst[_SelectMoti].moti_id);      // 表示位置
            }

            if (Pb.Options.V7OPT0008)
            {
                btnMotiListKubun.Visible = true;
                lblMotiListKubun.Visible = true;
                chbSort.Anchor  = AnchorStyles.Top | AnchorStyles.Right;
                lblSort.Anchor  = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                btnMotiListKubun.Visible = false;
                lblMotiListKubun.Visible = false;

                // ON/OFFスイッチ移動
                chbSort.Location = btnMotiListKubun.Location;
                lblSort.Location = new Point(chbSort.Location.X + chbSort.Width + 1, chbSort.Location.Y + 14);
                chbSort.Anchor   = AnchorStyles.Top | AnchorStyles.Left;
                lblSort.Anchor   = AnchorStyles.Top | AnchorStyles.Left;
            }

            if (Pb.Options.V7OPT0009)
            {
                btnStatusList.Visible = true;
            }

            if (pb.Options.V7OPT0012)
            {
                btnKakoMotiAdd.Visible = true;
            }

            // Runs after every Mode, option and radio setting above, so the screen is changed once
            // from the final state.
            Mode_Change();      // モードの変化に伴い、画面変更を一箇所で行う

            // Attached only after the radio buttons have been set and Mode_Change has run, so the
            // earlier Checked assignments do not trigger rdbAddMode_CheckedChanged during
            // construction.
            this.rdbAddMode.CheckedChanged += rdbAddMode_CheckedChanged;

            // The background image load starts last, once the item tiles and selection exist.
            bgwImgGet.RunWorkerAsync();

#pragma warning restore CS8629 // Nullable 値型は null 値である可能性があります。
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void F01_MotimonoEdit_Load(object sender, EventArgs e)
        {
            // btnPrint is shown only when PrintMode is greater than 0; otherwise it keeps its
            // designer visibility.
            if (Pb.setSys.PrintMode > 0)
            {
                btnPrint.Visible = true;
            }

            // 外観定義
#pragma warning disable CS8629 // Nullable 値型は null 値である可能性があります。
            pnlSort.Size = new Size((int)pnlPreset1.Width, (int)pnlPreset1.Height - 10);
            pnlPreset.Size = new Size(CmnData.ScreenWidth - pnlMoti.Width - 30, 444);
            pnlShowInf.Size = new Size(pnlPreset.Width, 48);
            rdbShowInfKubun.Visible = false;
            // 区分オプション有効時
            if (Pb.Options.V7OPT0008)
            {
                // When the category option is on, the info panel is 75 px narrower than the screen
                // remainder instead of 30, which leaves space for the extra category radio button.
                pnlShowInf.Size = new Size(CmnData.ScreenWidth - pnlMoti.Width - 75, 48);
                rdbShowInfKubun.Visible = true;
            }
            // 柄、特徴オプション有効の時
            if (Pb.Options.V7OPT0015 || Pb.Options.V7OPT0016)
            {
                // Either the pattern or the feature option doubles the info panel to 90 px; each
                // radio button shows only if its own option is on.
                pnlShowInf.Height = 90;
                rdbShowInfGara.Visible = Pb.Options.V7OPT0015;
                rdbShowInfTokutyo.Visible = Pb.Options.V7OPT0016;
            }


            pnlMotiAdd.Size = new Size(522, 50);
            pnlMotiChk.Size = new Size(522, 50);

#pragma warning restore CS8629 // Nullable 値型は null 値である可能性があります。
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            // Shows the staff's second name, or the main name when the second is empty.
            if (lblStaff.Text == "")
            {
                lblStaff.Text = Pb.loginStaff.staff_name;
            }
            // A clone is stored so that FormClosing can dispose picStaff's image without touching
            // the shared Pb.bmpStaff.
            picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();

            Control[] ctrls = Pb.Cmn.GetAllControls(this);

            // Controlノードにイベントを登録
            foreach (Control ctrl in ctrls)
            {
                ctrl.Click += F01_MotimonoEdit_Click;        // イベント

                ctrl.Click += F01_MotimonoEdit_Click2;       // フォーカス研修モード時のみに有効
            }

            // プリセット関連の項目よりイベントを解除
            ddmMotiCtgr.Click -= F01_MotimonoEdit_Click;
            ddmMotiCtgrbtn.Click -= F01_MotimonoEdit_Click;
            btnPreset.Click -= F01_MotimonoEdit_Click;
            btnPreset2.Click -= F01_MotimonoEdit_Click;
            btnPrint.Click -= F01_MotimonoEdit_Click;
            foreach (Control ctrl in Pb.Cmn.GetAllControls(pnlPreset))
            {
                ctrl.Click -= F01_MotimonoEdit_Click;
            }
            txbCodeRead.Text = "";

            // キーボードセンサーを利用する入力項目よりイベントを解除
            txbTokki.Click -= F01_MotimonoEdit_Click2;
            ddmKeepSyozai.Click -= F01_MotimonoEdit_Click2;
            ddmKeepSyozaibtn.Click -= F01_MotimonoEdit_Click2;
            chbKeep.Click -= F01_MotimonoEdit_Click2;
            chbKeeppnl.Click -= F01_MotimonoEdit_Click2;
            ddmColor.Click -= F01_MotimonoEdit_Click2;
            ddmColorbtn.Click -= F01_MotimonoEdit_Click2;
            ddmAddValue.Click -= F01_MotimonoEdit_Click2;
            ddmAddValuebtn.Click -= F01_MotimonoEdit_Click2;

            // SoftKeyboard を利用する項目の設定
            txbTokki.MouseClick += Pb.txb_SoftKeyboard_Run;

            // Each text change in txbTokki runs both checks, in the order they were added.
            txbTokki.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
            txbTokki.TextChanged += Pb.Cmn.Text.txt_TextChanged_FileNameChk;

            // WIfiオフラインモード時
            if (System.IO.File.Exists(Pb.OffLineFile))
            {
                lblSvrPing.Visible = false;
            }

            lblCodeReadMess.Text = "";
            // The reader instruction label takes lblMotiName's position, and its message line sits
            // 30 px below it with an empty starting text.
            lblCodeReadSiji.Location = lblMotiName.Location;
            lblCodeReadMess.Location = new Point(lblCodeReadSiji.Location.X, lblCodeReadSiji.Location.Y + 30);

            // codereader(HID KeyBoard device) Disable
            txbCodeRead.ImeMode = ImeMode.Alpha;
            txbCodeRead.ImeMode = ImeMode.Disable;

            // Entering the item area moves focus to the form, so the wheel messages reach the
            // MouseWheel handler attached next.
            this.pnlMotiParent.MouseEnter += new System.EventHandler(this.Fm22_Mouse_MouseEnter);
            this.pnlMotiParent.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Fm22_Mouse_MouseWheel);
        }

        // マウスホイールを利用
        private void Fm22_Mouse_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }
        /// <summary>
        /// Scrolls the item panel by wheel delta divided by 5, keeping it between the top and the
        /// bottom of its parent. Example: pnlMoti 1000 px high in a 600 px parent at Y −390; a −120
        /// delta gives −24, and −414 is past −400, so Y is clamped to −400. Reaching either end
        /// also sets flgPicDrag to false.
        /// </summary>
        private void Fm22_Mouse_MouseWheel(object sender, MouseEventArgs e)
        {
            // Deltas smaller than 120 in magnitude are ignored, so one standard notch (120) moves
            // 24 px.
            if (Math.Abs(e.Delta) < 120)
            {
                return;
            }

            int _scrollArea = e.Delta / 5;

            Point pnlMoti_Top_ = this.pnlMoti.Location;

            if (pnlMoti_Top_.Y + _scrollArea >= 0)
            {
                // トップ
                this.pnlMoti.Location = new Point(0, 0);
                flgPicDrag = false;
            }
            else
            {
                Point pnlMoti_Bottom_ = this.pnlMoti.Location;

                if (pnlMoti_Bottom_.Y + _scrollArea < -this.pnlMoti.Height + this.pnlMotiParent.Height)
                {
                    // ボトム
                    this.pnlMoti.Location = new Point(0, this.pnlMotiParent.Height - this.pnlMoti.Height);
                    flgPicDrag = false;
                }
                else
                {
                    // 上下スクロール
                    this.pnlMoti.Location = new Point(this.pnlMoti.Location.X,
                        this.pnlMoti.Location.Y + (_scrollArea - 0));

                }
            }
        }
        

        /// <summary>
        /// フォーム表示直後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F01_MotimonoEdit_Shown(object sender, EventArgs e)
        {
            // Shown runs after the constructor and Load, so raising the form and stopping the
            // splash happen only once the layout exists.
            TopMost = true;
            this.BringToFront();

            Pb.Cmn.SplashStop2();

            // 登録モード時、カメラ稼働
            if (this.Mode == 0)
            {
                if (btnCam.Visible == true)
                    btnCam_Click(null, EventArgs.Empty);

                if (btnCam2.Visible == true)
                    btnCam2_Click(null, EventArgs.Empty);
            }
            Pb.Cmn.SplashStop2();
        }

        /// <summary>
        /// 右スクロールバー表示設定
        /// </summary>
        private void ScrlbarSet()
        {
            double percent = ((double)pnlMoti.Height / (double)pnlMotiParent.Height);
            scrlPic.Height = (int)((double)scrlPnl.Height / percent);
            scrlPic.Location = new Point(0, 0);

        }

        /// <summary>
        /// フォーム終了前
        /// </summary>
        private void F01_MotimonoEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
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
            for (int i = 0; i < _MotiShowLst.Count; i++)
            {
                if (_MotiShowLst[i].pic.Image != null)
                {
                    _MotiShowLst[i].pic.Image.Dispose();
                    _MotiShowLst[i].pic.Image = null;
                }
            }
            // カメラ解放
            Pb.M_Cam_Order_End();
            GC.Collect();
            bgwImgGet.CancelAsync();
            timPingChk.Stop();
            timReadFocus.Stop();

        }

        /// <summary>
        /// 退所
        /// </summary>
        private void btnTaisyo_Click(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            string strMess = "";
            string strBtn = "";
            string outDt = "";
            string OutStaff = "";

            if (lblOutDt.Text == "")
            {
                DialogResult ds = CmnMsgBox.Show("退所完了しますか？", 0, "");
                if (ds == DialogResult.No) return;
                strMess = "退所完了";
                strBtn = "退所キャンセル";
                outDt = dtNow.ToString();
                OutStaff = Pb.loginStaff.staff_id;
            }
            else
            {
                DialogResult ds = CmnMsgBox.Show("退所キャンセルしますか？", 0, "");
                if (ds == DialogResult.No) return;
                strMess = "退所キャンセル";
                strBtn = "退所";
            }

            d_nyusyo upd = new d_nyusyo();
            upd.user_id = NyusyoInf.user_id;
            upd.nyusyo_id = NyusyoInf.nyusyo_id;
            upd.out_dt = outDt;
            upd.out_chk_staff = OutStaff;
            upd.upd_dt = dtNow.ToString();
            upd.upd_pgm = "MotiEdit";
            upd.upd_staff = Pb.loginStaff.staff_name;
            upd.upd_terminal = Pb.setSys.TabletId;
            // If the update fails, the error is logged, the connection is closed and the method
            // returns, leaving NyusyoInf, the date label and the button text unchanged.
            Pb.Upd_d_nyusyo(upd, out Pb.Cmn.ErrTxt1, false);
            if (Pb.Cmn.ErrTxt1 != "")
            {
                // エラーログ
                Pb._method = "MotiEdit_Taisyo_UPD";
                Pb.Error_Entry("", "入所データ更新失敗");

                // エラーメッセージ
                CmnMsgBox.Show(string.Format("入所データの更新に失敗しました。", strMess), 2, "");

                Pb.DisConnectDB();
                return;
            }
            Pb.DisConnectDB();

            // 入所情報更新
            NyusyoInf.out_dt = outDt;
            NyusyoInf.out_chk_staff = OutStaff;

            // 入退所DB情報を画面に設定
            lblOutDt.Text = outDt;

            // 処置ボタンの文字列書き換え
            btnTaisyo.Text = strBtn;

            this.Refresh();
        }

        /// <summary>
        /// 戻る
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // A confirmation dialog appears only when BackMessage is 1; with any other value the
            // form closes at once.
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult ds = CmnMsgBox.Show("持物編集を終了しますか？", 0, "");
                if (ds == DialogResult.No) return;
            }

            // RetVal 0 tells the caller of ShowForm that the user came back from this screen, not
            // the menu button.
            this.RetVal = 0;
            this.Close();
        }
        /// <summary>
        /// メニューへ戻る
        /// </summary>
        private void btnToMenu_Click(object sender, EventArgs e)
        {
            if (Pb.setSys.BackMessage == 1)
            {
                DialogResult ds = CmnMsgBox.Show("持物編集を終了してメニューへ戻りますか？", 0, "");
                if (ds == DialogResult.No) return;
            }

            // RetVal 1 tells the caller to return to the menu.
            this.RetVal = 1;
            this.Close();
        }
        /// <summary>
        /// 入所情報表示
        /// </summary>
        private void NyusyoInfo_Get_Set()
        {
            lblUser.Text = "";
            if (picUser.Image != null)
            {
                picUser.Image.Dispose();
                picUser.Image = null;
            }

            lblInDt.Text = "";
            lblOutDt.Text = "";

            List<m_User> mUserLst_A = new List<m_User>();
            List<d_nyusyo> dNyusyoLst = new List<d_nyusyo>();

            mUserLst_A = Pb.Get_m_user(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id);
            if (mUserLst_A.Count == 0)
            {
                CmnMsgBox.Show("利用者データがありません。登録してください。", 2, "");
                return;
            }

            // Only the first returned user row is used, and the same holds for the stay record
            // below.
            mUser = mUserLst_A[0];

            dNyusyoLst = Pb.Get_d_nyusyo(out Pb.Cmn.ErrTxt1, 1, NyusyoInf.user_id, NyusyoInf.nyusyo_id);
            if (dNyusyoLst == null || dNyusyoLst.Count == 0)
            {
                CmnMsgBox.Show("入所データ取得に失敗しました。", 2, "");
                return;
            }
            dNyusyo = dNyusyoLst[0];

            lblUser.Text = mUser.user_name_2;
            // Falls back to the main user name when the second name is empty, the same way as the
            // staff label.
            if (lblUser.Text == "")
            {
                lblUser.Text = mUser.user_name;
            }
            Pb.Load_Image(mUser.image, -1, 128, 96);
            // Pb.bmpCapture is cloned so that picUser holds its own bitmap before Dispose_Image is
            // called; this is the image that FormClosing disposes.
            picUser.Image = (Bitmap)Pb.bmpCapture.Clone();
            Pb.Dispose_Image();

            lblInDt.Text = dNyusyo.in_dt;
            lblOutDt.Text = dNyusyo.out_dt;
        }

        /// <summary>
        /// 持物情報取得
        /// </summary>
        private void Motimono_Get()
        {
            // Passed as the first filter argument so that deleted items are left out of the
            // result.
            const int no_deleted = 0;           // 削除済は除く

            // The query is limited to this resident's user id and stay id; the list is read into
            // dMotimonoLstOrg.
            dMotimonoLstOrg = Pb.Get_d_motimono(out Pb.Cmn.ErrTxt1, no_deleted, NyusyoInf.user_id, NyusyoInf.nyusyo_id, "");

            // A non-empty ErrTxt1 marks the failure, which is logged under the method name
            // MotiEdit_MotimonoGet before the message is shown.
            if (Pb.Cmn.ErrTxt1 != "")
            {
                // 持物情報取得失敗
                Pb._method = "MotiEdit_MotimonoGet";
                Pb.Error_Entry("", "持物データの取得に失敗しました");

                // After a failed load the message is shown and the constructor stops.
                CmnMsgBox.Show("持物データ取得に失敗しました。", 2, "");
            }
        }
    }
}
