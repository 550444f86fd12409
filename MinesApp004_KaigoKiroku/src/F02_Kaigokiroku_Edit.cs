/*
 * Builds a modal editor for one care record of one resident. The constructor reads the item master
 * and the selection lists, then creates a row panel of labels, dropdown labels and text boxes for
 * each item row. The Load handler stacks those rows, finishes the horizontal layout of text items
 * and, in edit mode, fills the controls from stored values. Dragging the item area scrolls it
 * vertically, and its LocationChanged handler moves the scroll thumb to match. Saving normalizes
 * the date and time fields, writes the header row and all item rows in one transaction, and hands
 * the record id back through RetVal and ShowForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CmnProc;
using Mines_Public;

namespace MinesApp004_KaigoKiroku
{
    /// <summary>
    /// 介護記録登録画面
    /// </summary>
    public partial class F02_Kaigokiroku_Edit : Form
    {
        /// <summary>
        /// Stays empty unless a save commits. btnApply_Click sets it to the record id just before
        /// closing, and ShowForm returns it after the dialog ends, so callers can treat an empty
        /// string as "nothing was saved".
        /// </summary>
        public string RetVal = "";  // 戻り値

        // プロパティ
        Mines_Public.MinesPub Pb;
        /// <summary>
        /// The resident whose record is written. Its user_id and nyusyo_id become the keys of the
        /// header row and of every item row on save, in both add and edit mode.
        /// </summary>
        Mines_Public.dgvNyusyo NyusyoInf;
        /// <summary>
        /// The record being edited, or null when adding. Null selects the insert path in
        /// btnApply_Click and keeps the add title. A non-null value makes Load fill the controls
        /// from stored values and makes the save reuse its kaigokiroku_id.
        /// </summary>
        Mines_Public.d_kaigokiroku KaigoInf;
        /// <summary>
        /// Holds one entry per item master row, in master order, with that item's dynamically
        /// created controls. It stays null if the constructor stops early, and the Load handler
        /// uses that null as the signal to close the form.
        /// </summary>
        List<Mines_Public.KaigoKirokuEdit> KaigokirokuEditLst;
        /// <summary>
        /// Maps "itemId_N" to the names offered in the dropdown for one list element, where N is
        /// the element number from 1 to 3. ddmKaigoKiroku_Click rebuilds the same key from a label
        /// name to look the list up.
        /// </summary>
        private Dictionary<string, List<string>> SelectItemDic;

        // 項目表示間隔等情報
        int loc_x = 5;          // 初期位置X
        /// <summary>
        /// Labels (item name, prefix, suffix, separators) use loc_y, and input controls use
        /// loc_y_input. Labels therefore sit 2 pixels lower than the 30-pixel inputs inside each
        /// 45-pixel row.
        /// </summary>
        int loc_y = 7;          // 初期位置Y
        int loc_y_input = 5;    // 初期位置Y　入力域

        /// <summary>
        /// Spacing: aida1 goes after the item name, aida2 between a prefix and its input, aida3
        /// between an element's last input and its suffix, aida4 between one element's suffix and
        /// the next element's prefix, and aida5 on both sides of each separator label.
        /// </summary>
        int aida1 = 10;         // 項目名と入力値域の間隔
        int aida2 = 5;          // 表示文字列と入力値域の間隔
        int aida3 = 5;          // 入力値域と初期位置の間隔
        int aida4 = 10;         // 項目と入力域の間隔
        int aida5 = 3;          // 入力域区切りの間隔

        /// <summary>
        /// Point size for every created label and text box. The ▼ dropdown buttons use a fixed size
        /// of 7 instead.
        /// </summary>
        int fontSize = 16;      // フォントサイズ
        /// <summary>
        /// Text boxes are sized as MaxLength times one of these widths. For example, a 4-digit year
        /// box is 24 × 4 = 96 pixels wide and a box for 2 full-width characters is 42 × 2 = 84
        /// pixels wide.
        /// </summary>
        int w_1byte = 24;       // 半角1文字あたりの幅
        int w_2byte = 42;       // 全角1文字あたりの幅

        /// <summary>
        /// Opens the editor modally and returns RetVal, which holds the saved record id or an empty
        /// string. Leaving out kaigoinf opens the editor in add mode.
        /// </summary>
        public static string ShowForm( Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo nyusyoinf, Mines_Public.d_kaigokiroku kaigoinf = null )
        {
            F02_Kaigokiroku_Edit frm = new F02_Kaigokiroku_Edit( pb, nyusyoinf, kaigoinf );

            // ShowDialog blocks until the form closes, including a close caused by a failed read.
            // RetVal is therefore read only after all editing has ended.
            frm.ShowDialog();
            string retval = frm.RetVal;
            // The form is disposed here rather than on close, because a form shown with ShowDialog
            // is only hidden when it closes and RetVal must still be readable.
            frm.Dispose();

            return retval;
        }

        /// <summary>
        /// Only builds the InitializeComponent controls and leaves Pb and the item list unset. The
        /// Load handler therefore closes a form made with this constructor at once, because
        /// KaigokirokuEditLst is null.
        /// </summary>
        public F02_Kaigokiroku_Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 介護記録画面　コンストラクタ
        /// </summary>
        /// <param name="pb">Mines画面共通情報</param>
        /// <param name="nyusyoinf">入所者情報</param>
        /// <param name="kaigoinf">介護記録情報</param>
        public F02_Kaigokiroku_Edit( Mines_Public.MinesPub pb, Mines_Public.dgvNyusyo nyusyoinf, Mines_Public.d_kaigokiroku kaigoinf )
        {
            RetVal = "";

            // 項目表示間隔等情報
            this.loc_x = 5;         // 初期位置X
            // These assignments give the fields the same values as their initializers. The
            // parameterless constructor relies on the initializers alone, so a spacing change has
            // to be made in both places to affect both constructors.
            this.loc_y = 7;         // 初期位置Y
            this.loc_y_input = 5;    // 初期位置Y　入力域

            this.aida1 = 10;        // 項目名と入力値域の間隔
            this.aida2 = 5;         // 表示文字列と入力値域の間隔
            this.aida3 = 5;         // 入力値域と初期位置の間隔
            this.aida4 = 10;        // 項目と入力域の間隔
            this.aida5 = 3;         // 入力域区切りの間隔

            this.fontSize = 16;     // フォントサイズ
            this.w_1byte = 24;      // 半角1文字あたりの幅
            this.w_2byte = 42;      // 全角1文字あたりの幅

            // Must run before lblStaff, picStaff, pnlEdit and scrlPnl are used below, because it
            // creates them. The dynamic rows are also parented to pnlEdit and sized from its
            // width.
            InitializeComponent();

            this.Pb = pb;
            this.KaigoInf = kaigoinf;

            this.NyusyoInf = nyusyoinf;
            // Shows the login staff's second name and falls back to the primary name when that is
            // empty. This label text is stored later as add_staff or upd_staff, so it also decides
            // who the record is attributed to.
            lblStaff.Text = Pb.loginStaff.staff_name_2;
            if( lblStaff.Text == "" ) lblStaff.Text = Pb.loginStaff.staff_name;
            if( Pb.bmpStaff != null )
            {
                // Shows a clone so that FormClosing can dispose the image this form owns without
                // disposing the bitmap held by Pb.
                picStaff.Image = (Bitmap)Pb.bmpStaff.Clone();
            }

            // テキストボックス入力「\（バックスラッシュ）」が発生するため、「\」を制限対象とする
            Pb.Cmn.Text.kinsiSitei.Add( "\\" );

            // 介護記録項目マスタ・選択項目マスタを取得
            int dbRet = 0;
            // A return of -1 means the connection failed. The form closes and the constructor
            // returns before KaigokirokuEditLst is created, and Load then closes the form when it
            // finds the list null.
            dbRet = Pb.ConnectDB( 0, "", "", "", "" );
            if( dbRet == -1 )
            {
                CmnMsgBox.Show( "DB接続に失敗しました。", 3 );
                this.Close();
                return;
            }
            // Reads the item master. Failures show up as a non-empty Pb.Cmn.ErrTxt1, not through
            // the return value, so every read below is followed by a check of that text.
            List<Mines_Public.m_kaigokiroku_item> kaigoItems = Pb.Get_m_kaigokiroku_item( out Pb.Cmn.ErrTxt1, 1, "" );
            if( Pb.Cmn.ErrTxt1 != "" )
            {
                CmnMsgBox.Show( "介護記録画面設定の読込に失敗しました。", 3 );
                this.Close();
                return;
            }
            // Only list items (kubun 0) get entries, one per element. The inner loop runs yousosu
            // + 1 times, so yousosu 0 creates the key "id_1" only and yousosu 2 creates "id_1",
            // "id_2" and "id_3".
            SelectItemDic = new Dictionary<string, List<string>>();
            for( int i = 0; i < kaigoItems.Count; i++ )
            {
                if( kaigoItems[i].kubun == 0 )
                {
                    for( int j = 0; j < kaigoItems[i].yousosu + 1; j++ )
                    {
                        // Each element's selection list is read on its own, passing the 1-based
                        // element number as a string. A failure closes the form before
                        // KaigokirokuEditLst exists.
                        List<Mines_Public.m_kaigokiroku_selct_item> selItems =
                            Pb.Get_m_kaigokiroku_select_item( out Pb.Cmn.ErrTxt1, 0, kaigoItems[i].kaigokiroku_item_id, (j + 1).ToString(), "" );
                        if( Pb.Cmn.ErrTxt1 != "" )
                        {
                            CmnMsgBox.Show( "介護記録項目データの読込に失敗しました。", 3 );
                            this.Close();
                            return;
                        }
                        List<string> selItemList = new List<string>();
                        for( int k = 0; k < selItems.Count; k++ )
                        {
                            selItemList.Add( selItems[k].item_name );
                        }
                        // The key format must match the one ddmKaigoKiroku_Click rebuilds.
                        // Dictionary.Add throws if two master rows share one item id, because the
                        // same key would be added twice.
                        string sikibetu = kaigoItems[i].kaigokiroku_item_id + "_" + (j + 1).ToString();
                        SelectItemDic.Add( sikibetu, selItemList );
                    }
                }
            }
            // The connection is closed once the masters are read, because building the controls
            // below needs no database access.
            Pb.DisConnectDB();
          
            // 記録編集画面（テキストボックス等）の表示内容を作成
            KaigokirokuEditLst = new List<KaigoKirokuEdit>();
            // A second pass over the same master rows builds the visible controls. Each item gets
            // a bordered row 45 pixels high inside pnlEdit, and Load places the rows vertically
            // later.
            for( int i = 0; i < kaigoItems.Count; i++ )
            {
                Mines_Public.m_kaigokiroku_item kaigoItem = kaigoItems[i];

                KaigoKirokuEdit kaigoEdit = new KaigoKirokuEdit();
                kaigoEdit.kaigokiroku_item_id = kaigoItem.kaigokiroku_item_id;
                kaigoEdit.kubun = kaigoItem.kubun;

                kaigoEdit.pnl = new Panel();
                kaigoEdit.pnl.Name = "pnl" + i.ToString();
                kaigoEdit.pnl.Parent = pnlEdit;
                kaigoEdit.pnl.BorderStyle = BorderStyle.FixedSingle;
                kaigoEdit.pnl.BackColor = Color.WhiteSmoke;
                // The row leaves room for the scroll strip on the right. Its right anchor then
                // lets it stretch when pnlEdit is widened in Load.
                kaigoEdit.pnl.Width = pnlEdit.Width - scrlPnl.Width;
                kaigoEdit.pnl.Anchor = ( AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right );
                kaigoEdit.pnl.Height = 45;

                // 項目名
                kaigoEdit.item_name = new Label();
                kaigoEdit.item_name.Name = "item_name" + i.ToString();
                kaigoEdit.item_name.Parent = kaigoEdit.pnl;
                kaigoEdit.item_name.Text = kaigoItem.item_name;
                kaigoEdit.item_name.AutoSize = true;
                kaigoEdit.item_name.Font = new Font( "", fontSize, FontStyle.Bold );
                // The name label sits at the row's starting point. Because it sizes itself to its
                // text, its width sets the X of every control to its right.
                kaigoEdit.item_name.Location = new Point( this.loc_x, this.loc_y );

                // 要素数別表示処理
                if( kaigoItem.kubun == 0 )
                {
                    // リスト
                    kaigoEdit.select1 = new Label();
                    // For list items, each element is a white bordered label that shows the chosen
                    // value, with a small ▼ button on its right edge, and both open the same
                    // dropdown. The label name "id_select_N" is split on "_" by
                    // ddmKaigoKiroku_Click, so the id and number come out right only if the item
                    // id has no "_".
                    kaigoEdit.select1.Name = kaigoItem.kaigokiroku_item_id + "_select_1";
                    kaigoEdit.select1.BackColor = Color.White;
                    kaigoEdit.select1.BorderStyle = BorderStyle.FixedSingle;
                    kaigoEdit.select1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.select1.AutoSize = false;
                    kaigoEdit.select1.Size = new Size( 190, 30 );
                    kaigoEdit.select1.TextAlign = ContentAlignment.MiddleLeft;
                    kaigoEdit.select1.Parent = kaigoEdit.pnl;
                    kaigoEdit.select1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    kaigoEdit.select1btn = new Button();
                    // The button's name differs from its label's name only by "btn".
                    // ddmKaigoKirokuBtn_Click removes that text to find the label.
                    kaigoEdit.select1btn.Name = kaigoItem.kaigokiroku_item_id + "_selectbtn_1";
                    kaigoEdit.select1btn.Text = "▼";
                    kaigoEdit.select1btn.Font = new Font( "", 7 );
                    kaigoEdit.select1btn.Size = new Size( 20, 28 );
                    kaigoEdit.select1btn.Parent = kaigoEdit.pnl;
                    kaigoEdit.select1btn.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    kaigoEdit.select1.Click += ddmKaigoKiroku_Click;
                    kaigoEdit.select1btn.Click += ddmKaigoKirokuBtn_Click;

                    kaigoEdit.prefix1 = new Label();
                    // A prefix P is shown as "[P]". An empty prefix gives an empty label instead
                    // of "[]", and its width then adds little to the spacing.
                    kaigoEdit.prefix1.Text = string.Format( "[{0}]", kaigoItem.prefix1 );
                    if( kaigoItem.prefix1 == "" ) kaigoEdit.prefix1.Text = "";
                    kaigoEdit.prefix1.AutoSize = true;
                    kaigoEdit.prefix1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.prefix1.Parent = kaigoEdit.pnl;
                    kaigoEdit.prefix1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    // List elements are placed here in the constructor, while text elements are
                    // placed later in Load. For example, a name label at X 5 that is 100 pixels
                    // wide puts prefix1 at 5 + 100 + 10 = 115.
                    kaigoEdit.prefix1.Location = new Point( kaigoEdit.item_name.Location.X + kaigoEdit.item_name.Width + this.aida1, this.loc_y );

                    kaigoEdit.select1.Location = new Point( kaigoEdit.prefix1.Location.X + kaigoEdit.prefix1.Width + this.aida2, this.loc_y_input );
                    // The button goes at select1.X + 190 − 20 − 1 = select1.X + 169, one pixel
                    // below the label's top, so it lies inside the label's right border.
                    // BringToFront keeps it drawn above the label.
                    kaigoEdit.select1btn.Location = new Point( kaigoEdit.select1.Location.X + kaigoEdit.select1.Width - kaigoEdit.select1btn.Width - 1, kaigoEdit.select1.Location.Y + 1 );
                    kaigoEdit.select1btn.BringToFront();

                    kaigoEdit.sufix1 = new Label();
                    kaigoEdit.sufix1.Text = kaigoItem.sufix1;
                    kaigoEdit.sufix1.AutoSize = true;
                    kaigoEdit.sufix1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.sufix1.Parent = kaigoEdit.pnl;
                    kaigoEdit.sufix1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    // The suffix follows the 190-pixel label at a gap of aida3. The second
                    // element's prefix is then placed from this suffix's right edge plus aida4.
                    kaigoEdit.sufix1.Location = new Point( kaigoEdit.select1.Location.X + kaigoEdit.select1.Width + this.aida3, this.loc_y );

                    // 要素数別（２つ目のリストは要素数１以上で表示）
                    if( kaigoItem.yousosu > 0 )
                    {
                        //リスト
                        kaigoEdit.select2 = new Label();
                        // The second list element is created only when yousosu is 1 or more. Its
                        // position chains from sufix1, so longer text to its left pushes it right.
                        kaigoEdit.select2.Name = kaigoItem.kaigokiroku_item_id + "_select_2";
                        kaigoEdit.select2.BackColor = Color.White;
                        kaigoEdit.select2.BorderStyle = BorderStyle.FixedSingle;
                        kaigoEdit.select2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.select2.AutoSize = false;
                        kaigoEdit.select2.Size = new Size( 190, 30 );
                        kaigoEdit.select2.TextAlign = ContentAlignment.MiddleLeft;
                        kaigoEdit.select2.Parent = kaigoEdit.pnl;
                        kaigoEdit.select2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.select2btn = new Button();
                        kaigoEdit.select2btn.Name = kaigoItem.kaigokiroku_item_id + "_selectbtn_2";
                        kaigoEdit.select2btn.Text = "▼";
                        kaigoEdit.select2btn.Font = new Font( "", 7 );
                        kaigoEdit.select2btn.Size = new Size( 20, 28 );
                        kaigoEdit.select2btn.Parent = kaigoEdit.pnl;
                        kaigoEdit.select2btn.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.select2.Click += ddmKaigoKiroku_Click;
                        kaigoEdit.select2btn.Click += ddmKaigoKirokuBtn_Click;

                        kaigoEdit.prefix2 = new Label();
                        kaigoEdit.prefix2.Text = string.Format( "[{0}]", kaigoItem.prefix2 );
                        if( kaigoItem.prefix2 == "" ) kaigoEdit.prefix2.Text = "";
                        kaigoEdit.prefix2.AutoSize = true;
                        kaigoEdit.prefix2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.prefix2.Parent = kaigoEdit.pnl;
                        kaigoEdit.prefix2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.prefix2.Location = new Point( kaigoEdit.sufix1.Location.X + kaigoEdit.sufix1.Width + this.aida4, this.loc_y );

                        kaigoEdit.select2.Location = new Point( kaigoEdit.prefix2.Location.X + kaigoEdit.prefix2.Width + this.aida2, this.loc_y_input );
                        kaigoEdit.select2btn.Location = new Point( kaigoEdit.select2.Location.X + kaigoEdit.select2.Width - kaigoEdit.select2btn.Width - 1, kaigoEdit.select2.Location.Y + 1 );
                        kaigoEdit.select2btn.BringToFront();

                        kaigoEdit.sufix2 = new Label();
                        kaigoEdit.sufix2.Text = kaigoItem.sufix2;
                        kaigoEdit.sufix2.AutoSize = true;
                        kaigoEdit.sufix2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.sufix2.Parent = kaigoEdit.pnl;
                        kaigoEdit.sufix2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.sufix2.Location = new Point( kaigoEdit.select2.Location.X + kaigoEdit.select2.Width + this.aida3, this.loc_y );
                    }

                    // 要素数別（３つ目のリストは要素数２で表示）
                    if( kaigoItem.yousosu > 1 )
                    {
                        //リスト
                        kaigoEdit.select3 = new Label();
                        // The third list element is created only when yousosu is 2 or more. It
                        // chains from sufix2, which always exists here because the second-element
                        // block runs under a weaker condition.
                        kaigoEdit.select3.Name = kaigoItem.kaigokiroku_item_id + "_select_3";
                        kaigoEdit.select3.BackColor = Color.White;
                        kaigoEdit.select3.BorderStyle = BorderStyle.FixedSingle;
                        kaigoEdit.select3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.select3.AutoSize = false;
                        kaigoEdit.select3.Size = new Size( 190, 30 );
                        kaigoEdit.select3.TextAlign = ContentAlignment.MiddleLeft;
                        kaigoEdit.select3.Parent = kaigoEdit.pnl;
                        kaigoEdit.select3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.select3btn = new Button();
                        kaigoEdit.select3btn.Name = kaigoItem.kaigokiroku_item_id + "_selectbtn_3";
                        kaigoEdit.select3btn.Text = "▼";
                        kaigoEdit.select3btn.Font = new Font( "", 7 );
                        kaigoEdit.select3btn.Size = new Size( 20, 28 );
                        kaigoEdit.select3btn.Parent = kaigoEdit.pnl;
                        kaigoEdit.select3btn.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.select3.Click += ddmKaigoKiroku_Click;
                        kaigoEdit.select3btn.Click += ddmKaigoKirokuBtn_Click;

                        kaigoEdit.prefix3 = new Label();
                        kaigoEdit.prefix3.Text = string.Format( "[{0}]", kaigoItem.prefix3 );
                        if( kaigoItem.prefix3 == "" ) kaigoEdit.prefix3.Text = "";
                        kaigoEdit.prefix3.AutoSize = true;
                        kaigoEdit.prefix3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.prefix3.Parent = kaigoEdit.pnl;
                        kaigoEdit.prefix3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.prefix3.Location = new Point( kaigoEdit.sufix2.Location.X + kaigoEdit.sufix2.Width + this.aida4, this.loc_y );

                        kaigoEdit.select3.Location = new Point( kaigoEdit.prefix3.Location.X + kaigoEdit.prefix3.Width + this.aida2, this.loc_y_input );
                        kaigoEdit.select3btn.Location = new Point( kaigoEdit.select3.Location.X + kaigoEdit.select3.Width - kaigoEdit.select3btn.Width - 1, kaigoEdit.select3.Location.Y + 1 );
                        kaigoEdit.select3btn.BringToFront();

                        kaigoEdit.sufix3 = new Label();
                        kaigoEdit.sufix3.Text = kaigoItem.sufix3;
                        kaigoEdit.sufix3.AutoSize = true;
                        kaigoEdit.sufix3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.sufix3.Parent = kaigoEdit.pnl;
                        kaigoEdit.sufix3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.sufix3.Location = new Point( kaigoEdit.select3.Location.X + kaigoEdit.select3.Width + this.aida3, this.loc_y );
                    }
                }
                else
                {
                    // テキストボックス
                    kaigoEdit.input1_1 = new TextBox();
                    // Text items always create the first element's three boxes and two separator
                    // labels. The kubun branch below decides which stay visible, their MaxLength
                    // and width, and which key filters apply.
                    kaigoEdit.input1_1.Name = kaigoItem.kaigokiroku_item_id + "_input1_1";
                    kaigoEdit.input1_1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.input1_1.Parent = kaigoEdit.pnl;
                    kaigoEdit.input1_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    // Every text box gets the shared special-character and restricted-character
                    // checks on TextChanged and the soft keyboard on mouse click. Setting
                    // ShortcutsEnabled to false turns off the context menu and the clipboard
                    // shortcut keys.
                    kaigoEdit.input1_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                    kaigoEdit.input1_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                    kaigoEdit.input1_1.MouseClick += pb.txb_SoftKeyboard_Run;
                    kaigoEdit.input1_1.ShortcutsEnabled = false;

                    kaigoEdit.prefix1 = new Label();
                    kaigoEdit.prefix1.Text = string.Format( "[{0}]", kaigoItem.prefix1 );
                    if( kaigoItem.prefix1 == "" ) kaigoEdit.prefix1.Text = "";
                    kaigoEdit.prefix1.AutoSize = true;
                    kaigoEdit.prefix1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.prefix1.Parent = kaigoEdit.pnl;
                    kaigoEdit.prefix1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    // Unlike in the list branch, this prefix takes its Y from the name label,
                    // which holds the same loc_y value.
                    kaigoEdit.prefix1.Location = new Point( kaigoEdit.item_name.Location.X + kaigoEdit.item_name.Width + this.aida1, kaigoEdit.item_name.Location.Y );

                    // Only input1_1 is placed now. The separators, the later boxes and the suffix
                    // wait for Load, because the box widths are still set below.
                    kaigoEdit.input1_1.Location = new Point( kaigoEdit.prefix1.Location.X + kaigoEdit.prefix1.Width + this.aida2, this.loc_y_input );

                    kaigoEdit.sufix1 = new Label();
                    kaigoEdit.sufix1.Text = kaigoItem.sufix1;
                    kaigoEdit.sufix1.AutoSize = true;
                    kaigoEdit.sufix1.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.sufix1.Parent = kaigoEdit.pnl;
                    kaigoEdit.sufix1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                    kaigoEdit.input1_2 = new TextBox();
                    kaigoEdit.input1_2.Name = kaigoItem.kaigokiroku_item_id + "_input1_2";
                    kaigoEdit.input1_2.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.input1_2.Parent = kaigoEdit.pnl;
                    kaigoEdit.input1_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    kaigoEdit.input1_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                    kaigoEdit.input1_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                    kaigoEdit.input1_2.MouseClick += pb.txb_SoftKeyboard_Run;
                    kaigoEdit.input1_2.ShortcutsEnabled = false;

                    kaigoEdit.input1_3 = new TextBox();
                    kaigoEdit.input1_3.Name = kaigoItem.kaigokiroku_item_id + "_input1_3";
                    kaigoEdit.input1_3.Font = new Font( "", fontSize, FontStyle.Bold );
                    kaigoEdit.input1_3.Parent = kaigoEdit.pnl;
                    kaigoEdit.input1_3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                    kaigoEdit.input1_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                    kaigoEdit.input1_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                    kaigoEdit.input1_3.MouseClick += pb.txb_SoftKeyboard_Run;
                    kaigoEdit.input1_3.ShortcutsEnabled = false;

                    kaigoEdit.kugiri1_1 = new Label();
                    kaigoEdit.kugiri1_1.AutoSize = true;
                    kaigoEdit.kugiri1_1.Font = new Font( "", fontSize, FontStyle.Regular );
                    kaigoEdit.kugiri1_1.Parent = kaigoEdit.pnl;
                    kaigoEdit.kugiri1_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                    kaigoEdit.kugiri1_2 = new Label();
                    kaigoEdit.kugiri1_2.AutoSize = true;
                    kaigoEdit.kugiri1_2.Font = new Font( "", fontSize, FontStyle.Regular );
                    kaigoEdit.kugiri1_2.Parent = kaigoEdit.pnl;
                    kaigoEdit.kugiri1_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                    // 日付時刻の場合の別処理
                    if( kaigoItem.kubun == 4 )
                    {
                        // kubun 4 is a date. It has a 4-digit year box and 2-digit month and day
                        // boxes separated by "/", each limited to digits by SujiChk with the IME
                        // off. The widths come to 24 × 4 = 96 and 24 × 2 = 48 pixels.
                        kaigoEdit.input1_1.MaxLength = 4;
                        kaigoEdit.input1_1.ImeMode = ImeMode.Alpha;  // 一度入力モードを変える操作を行うと ImeMode が Off になる為、一旦 Alpha に変更して Disable で Off にする
                        kaigoEdit.input1_1.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_1.Width = this.w_1byte * kaigoEdit.input1_1.MaxLength;

                        kaigoEdit.input1_2.MaxLength = 2;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_2.Width = this.w_1byte * kaigoEdit.input1_2.MaxLength;

                        kaigoEdit.input1_3.MaxLength = 2;
                        kaigoEdit.input1_3.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_3.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_3.Width = this.w_1byte * kaigoEdit.input1_3.MaxLength;

                        kaigoEdit.input1_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                        kaigoEdit.input1_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                        kaigoEdit.input1_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                        DateTime dt = DateTime.Now;
                        // A new record starts with the current date. In edit mode, Load replaces
                        // these values when a stored row exists.
                        kaigoEdit.input1_1.Text = dt.ToString( "yyyy" );
                        kaigoEdit.input1_2.Text = dt.ToString( "MM" );
                        kaigoEdit.input1_3.Text = dt.ToString( "dd" );

                        kaigoEdit.kugiri1_1.Text = "/";
                        kaigoEdit.kugiri1_2.Text = "/";
                    }
                    else if( kaigoItem.kubun == 5 )
                    {
                        // kubun 5 is hours and minutes. The third box and the second separator are
                        // hidden, and the two boxes start at the current HH and mm.
                        kaigoEdit.input1_1.MaxLength = 2;
                        kaigoEdit.input1_1.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_1.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_1.Width = this.w_1byte * kaigoEdit.input1_1.MaxLength;

                        kaigoEdit.input1_2.MaxLength = 2;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_2.Width = this.w_1byte * kaigoEdit.input1_2.MaxLength;

                        // The box is hidden rather than left out, so input1_3 stays non-null and
                        // its text is still read and saved.
                        kaigoEdit.input1_3.Visible = false;

                        kaigoEdit.input1_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                        kaigoEdit.input1_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                        DateTime dt = DateTime.Now;
                        kaigoEdit.input1_1.Text = dt.ToString( "HH" );
                        kaigoEdit.input1_2.Text = dt.ToString( "mm" );

                        kaigoEdit.kugiri1_1.Text = ":";
                        kaigoEdit.kugiri1_2.Visible = false;
                    }
                    else if( kaigoItem.kubun == 6 )
                    {
                        // kubun 6 is hours, minutes and seconds. All three 2-digit boxes are
                        // visible, separated by ":", and filled from the current time.
                        kaigoEdit.input1_1.MaxLength = 2;
                        kaigoEdit.input1_1.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_1.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_1.Width = this.w_1byte * kaigoEdit.input1_1.MaxLength;

                        kaigoEdit.input1_2.MaxLength = 2;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_2.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_2.Width = this.w_1byte * kaigoEdit.input1_2.MaxLength;

                        kaigoEdit.input1_3.MaxLength = 2;
                        kaigoEdit.input1_3.ImeMode = ImeMode.Alpha;
                        kaigoEdit.input1_3.ImeMode = ImeMode.Disable;
                        kaigoEdit.input1_3.Width = this.w_1byte * kaigoEdit.input1_3.MaxLength;

                        kaigoEdit.input1_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                        kaigoEdit.input1_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                        kaigoEdit.input1_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                        DateTime dt = DateTime.Now;
                        kaigoEdit.input1_1.Text = dt.ToString( "HH" );
                        kaigoEdit.input1_2.Text = dt.ToString( "mm" );
                        kaigoEdit.input1_3.Text = dt.ToString( "ss" );

                        kaigoEdit.kugiri1_1.Text = ":";
                        kaigoEdit.kugiri1_2.Text = ":";
                    }
                    else
                    {
                        // ばらばらの場合の別処理
                        if( ( kaigoItem.kubun == 1 || kaigoItem.kubun == 2 ) && kaigoItem.keisiki > 0 )
                        {
                            // A split item is one with kubun 1 or 2 and keisiki above 0. It shows
                            // two boxes with lengths mojisu1_1 and mojisu1_2, joined by the
                            // separator text that keisiki selects from Pb.kaigo_KeisikiKugiriLst.
                            kaigoEdit.input1_1.MaxLength = kaigoItem.mojisu1_1;
                            kaigoEdit.input1_2.MaxLength = kaigoItem.mojisu1_2;
                            kaigoEdit.input1_3.Visible = false;

                            if( kaigoItem.kubun == 1 )
                            {
                                // kubun 1 is numeric: boxes get half-width sizing, the IME off and
                                // the SujiChk key filter. kubun 2 sizes its boxes for full-width
                                // characters and accepts any key.
                                kaigoEdit.input1_1.Width = this.w_1byte * kaigoEdit.input1_1.MaxLength;
                                kaigoEdit.input1_2.Width = this.w_1byte * kaigoEdit.input1_2.MaxLength;

                                kaigoEdit.input1_1.ImeMode = ImeMode.Alpha;
                                kaigoEdit.input1_1.ImeMode = ImeMode.Disable;
                                kaigoEdit.input1_2.ImeMode = ImeMode.Alpha;
                                kaigoEdit.input1_2.ImeMode = ImeMode.Disable;

                                kaigoEdit.input1_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                kaigoEdit.input1_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            }
                            else
                            {
                                kaigoEdit.input1_1.Width = this.w_2byte * kaigoEdit.input1_1.MaxLength;
                                kaigoEdit.input1_2.Width = this.w_2byte * kaigoEdit.input1_2.MaxLength;
                            }

                            // keisiki is used directly as an index, so it must lie within the
                            // bounds of the separator list.
                            kaigoEdit.kugiri1_1.Text = Pb.kaigo_KeisikiKugiriLst[kaigoItem.keisiki];
                            kaigoEdit.kugiri1_2.Visible = false;
                        }
                        else
                        {
                            // 数字
                            kaigoEdit.input1_1.MaxLength = kaigoItem.mojisu1_1;
                            // Single-box case. Any kubun other than 0 and 4–6 that is not a split
                            // item lands here and keeps only input1_1 visible.
                            kaigoEdit.input1_2.Visible = false;
                            kaigoEdit.input1_3.Visible = false;
                            kaigoEdit.kugiri1_1.Visible = false;
                            kaigoEdit.kugiri1_2.Visible = false;

                            if( kaigoItem.kubun == 1 )
                            {
                                // Only kubun 1 gets a computed width and the digit filter here.
                                // Other kinds keep the default TextBox width unless the kubun 3
                                // step below widens the box.
                                kaigoEdit.input1_1.Width = this.w_1byte * kaigoEdit.input1_1.MaxLength;
                                kaigoEdit.input1_1.ImeMode = ImeMode.Alpha;
                                kaigoEdit.input1_1.ImeMode = ImeMode.Disable;

                                kaigoEdit.input1_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            }

                            if( kaigoItem.kubun == 3 ) // 文字で３行の場合
                            {
                                // kubun 3 stretches the box across the rest of the row and anchors
                                // it right so it grows with the row. For example, with the row at
                                // 839 − 20 = 819 pixels and a name label 100 pixels wide, the box
                                // is 819 − 100 − 20 − 20 = 679 pixels wide.
                                kaigoEdit.input1_1.Width = kaigoEdit.pnl.Width - kaigoEdit.item_name.Width - this.scrlPnl.Width - 20;
                                kaigoEdit.input1_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right );
                            }
                        }
                    }

                    // テキストボックス（要素数２のとき表示）
                    if( kaigoItem.yousosu > 0 )
                    {
                        // テキストボックス
                        kaigoEdit.input2_1 = new TextBox();
                        // The second element is created when yousosu is 1 or more. It follows the
                        // first element's rules with lengths from mojisu2_x, except that its date
                        // and time range checks are attached here instead of in Load.
                        kaigoEdit.input2_1.Name = kaigoItem.kaigokiroku_item_id + "_input2_1";
                        kaigoEdit.input2_1.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input2_1.Parent = kaigoEdit.pnl;
                        kaigoEdit.input2_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input2_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input2_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input2_1.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input2_1.ShortcutsEnabled = false;

                        if( kaigoItem.kubun == 3 ) // 文字で３行の対応(大きさ変更）
                        {
                            // For kubun 3, later elements get a fixed 500-pixel box instead of the
                            // stretched box used for the first element.
                            kaigoEdit.input2_1.Width = 500;
                        }

                        kaigoEdit.prefix2 = new Label();
                        kaigoEdit.prefix2.Text = string.Format( "[{0}]", kaigoItem.prefix2 );
                        if( kaigoItem.prefix2 == "" ) kaigoEdit.prefix2.Text = "";
                        kaigoEdit.prefix2.AutoSize = true;
                        kaigoEdit.prefix2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.prefix2.Parent = kaigoEdit.pnl;
                        kaigoEdit.prefix2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.sufix2 = new Label();
                        kaigoEdit.sufix2.Text = kaigoItem.sufix2;
                        kaigoEdit.sufix2.AutoSize = true;
                        kaigoEdit.sufix2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.sufix2.Parent = kaigoEdit.pnl;
                        kaigoEdit.sufix2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.input2_2 = new TextBox();
                        kaigoEdit.input2_2.Name = kaigoItem.kaigokiroku_item_id + "_input2_2";
                        kaigoEdit.input2_2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input2_2.Parent = kaigoEdit.pnl;
                        kaigoEdit.input2_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input2_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input2_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input2_2.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input2_2.ShortcutsEnabled = false;

                        kaigoEdit.input2_3 = new TextBox();
                        kaigoEdit.input2_3.Name = kaigoItem.kaigokiroku_item_id + "_input2_3";
                        kaigoEdit.input2_3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input2_3.Parent = kaigoEdit.pnl;
                        kaigoEdit.input2_3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input2_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input2_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input2_3.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input2_3.ShortcutsEnabled = false;

                        kaigoEdit.kugiri2_1 = new Label();
                        kaigoEdit.kugiri2_1.AutoSize = true;
                        kaigoEdit.kugiri2_1.Font = new Font( "", fontSize, FontStyle.Regular );
                        kaigoEdit.kugiri2_1.Parent = kaigoEdit.pnl;
                        kaigoEdit.kugiri2_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.kugiri2_2 = new Label();
                        kaigoEdit.kugiri2_2.AutoSize = true;
                        kaigoEdit.kugiri2_2.Font = new Font( "", fontSize, FontStyle.Regular );
                        kaigoEdit.kugiri2_2.Parent = kaigoEdit.pnl;
                        kaigoEdit.kugiri2_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        // 日付時刻の場合の別処理
                        if( kaigoItem.kubun == 4 )
                        {
                            kaigoEdit.input2_1.MaxLength = 4;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_1.Width = this.w_1byte * kaigoEdit.input2_1.MaxLength;

                            kaigoEdit.input2_2.MaxLength = 2;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_2.Width = this.w_1byte * kaigoEdit.input2_2.MaxLength;

                            kaigoEdit.input2_3.MaxLength = 2;
                            kaigoEdit.input2_3.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_3.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_3.Width = this.w_1byte * kaigoEdit.input2_3.MaxLength;

                            kaigoEdit.input2_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input2_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input2_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            // Attaches the year, month and day range handlers. The month and day
                            // handlers cap the entered number, and each handler detaches itself
                            // while it changes the text.
                            kaigoEdit.input2_1.TextChanged += txt_TextChanged_YearChk;
                            kaigoEdit.input2_2.TextChanged += txt_TextChanged_MonthChk;
                            kaigoEdit.input2_3.TextChanged += txt_TextChanged_DayChk;

                            kaigoEdit.kugiri2_1.Text = "/";
                            kaigoEdit.kugiri2_2.Text = "/";
                        }
                        else if( kaigoItem.kubun == 5 )
                        {
                            kaigoEdit.input2_1.MaxLength = 2;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_1.Width = this.w_1byte * kaigoEdit.input2_1.MaxLength;

                            kaigoEdit.input2_2.MaxLength = 2;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_2.Width = this.w_1byte * kaigoEdit.input2_2.MaxLength;

                            kaigoEdit.input2_3.Visible = false;

                            kaigoEdit.input2_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input2_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            kaigoEdit.input2_1.TextChanged += txt_TextChanged_HourChk;
                            kaigoEdit.input2_2.TextChanged += txt_TextChanged_MinuteChk;

                            kaigoEdit.kugiri2_1.Text = ":";
                            kaigoEdit.kugiri2_2.Visible = false;
                        }
                        else if( kaigoItem.kubun == 6 )
                        {
                            kaigoEdit.input2_1.MaxLength = 2;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_1.Width = this.w_1byte * kaigoEdit.input2_1.MaxLength;

                            kaigoEdit.input2_2.MaxLength = 2;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_2.Width = this.w_1byte * kaigoEdit.input2_2.MaxLength;

                            kaigoEdit.input2_3.MaxLength = 2;
                            kaigoEdit.input2_3.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input2_3.ImeMode = ImeMode.Disable;
                            kaigoEdit.input2_3.Width = this.w_1byte * kaigoEdit.input2_3.MaxLength;

                            kaigoEdit.input2_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input2_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input2_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            kaigoEdit.input2_1.TextChanged += txt_TextChanged_HourChk;
                            kaigoEdit.input2_2.TextChanged += txt_TextChanged_MinuteChk;
                            kaigoEdit.input2_3.TextChanged += txt_TextChanged_SecondChk;

                            kaigoEdit.kugiri2_1.Text = ":";
                            kaigoEdit.kugiri2_2.Text = ":";
                        }
                        else
                        {
                            // ばらばらの場合の別処理
                            if( ( kaigoItem.kubun == 1 || kaigoItem.kubun == 2 ) && kaigoItem.keisiki > 0 )
                            {
                                kaigoEdit.input2_1.MaxLength = kaigoItem.mojisu2_1;
                                kaigoEdit.input2_2.MaxLength = kaigoItem.mojisu2_2;
                                kaigoEdit.input2_3.Visible = false;

                                if( kaigoItem.kubun == 1 )
                                {
                                    kaigoEdit.input2_1.Width = this.w_1byte * kaigoEdit.input2_1.MaxLength;
                                    kaigoEdit.input2_2.Width = this.w_1byte * kaigoEdit.input2_2.MaxLength;

                                    kaigoEdit.input2_1.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input2_1.ImeMode = ImeMode.Disable;
                                    kaigoEdit.input2_2.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input2_2.ImeMode = ImeMode.Disable;

                                    kaigoEdit.input2_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                    kaigoEdit.input2_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                }
                                else
                                {
                                    kaigoEdit.input2_1.Width = this.w_2byte * kaigoEdit.input2_1.MaxLength;
                                    kaigoEdit.input2_2.Width = this.w_2byte * kaigoEdit.input2_2.MaxLength;
                                }

                                kaigoEdit.kugiri2_1.Text = Pb.kaigo_KeisikiKugiriLst[kaigoItem.keisiki];
                                kaigoEdit.kugiri2_2.Visible = false;
                            }
                            else
                            {
                                // 数字
                                kaigoEdit.input2_1.MaxLength = kaigoItem.mojisu2_1;
                                kaigoEdit.input2_2.Visible = false;
                                kaigoEdit.input2_3.Visible = false;
                                kaigoEdit.kugiri2_1.Visible = false;
                                kaigoEdit.kugiri2_2.Visible = false;

                                if( kaigoItem.kubun == 1 )
                                {
                                    kaigoEdit.input2_1.Width = this.w_1byte * kaigoEdit.input2_1.MaxLength;
                                    kaigoEdit.input2_1.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input2_1.ImeMode = ImeMode.Disable;

                                    kaigoEdit.input2_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                }     
                            }
                        }
                    }

                    // テキストボックス（要素数３のとき表示）
                    if( kaigoItem.yousosu > 1 )
                    {
                        // テキストボックス
                        kaigoEdit.input3_1 = new TextBox();
                        // The third element is created when yousosu is 2 or more. It is built like
                        // the second, with lengths from mojisu3_x and its own prefix, suffix and
                        // separators.
                        kaigoEdit.input3_1.Name = kaigoItem.kaigokiroku_item_id + "_input3_1";
                        kaigoEdit.input3_1.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input3_1.Parent = kaigoEdit.pnl;
                        kaigoEdit.input3_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input3_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input3_1.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input3_1.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input3_1.ShortcutsEnabled = false;

                        if( kaigoItem.kubun == 3 ) // 文字で３行の対応(大きさ変更）
                        {
                            kaigoEdit.input3_1.Width = 500;
                        }

                        kaigoEdit.prefix3 = new Label();
                        kaigoEdit.prefix3.Text = string.Format( "[{0}]", kaigoItem.prefix3 );
                        if( kaigoItem.prefix3 == "" ) kaigoEdit.prefix3.Text = "";
                        kaigoEdit.prefix3.AutoSize = true;
                        kaigoEdit.prefix3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.prefix3.Parent = kaigoEdit.pnl;
                        kaigoEdit.prefix3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.sufix3 = new Label();
                        kaigoEdit.sufix3.Text = kaigoItem.sufix3;
                        kaigoEdit.sufix3.AutoSize = true;
                        kaigoEdit.sufix3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.sufix3.Parent = kaigoEdit.pnl;
                        kaigoEdit.sufix3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.input3_2 = new TextBox();
                        kaigoEdit.input3_2.Name = kaigoItem.kaigokiroku_item_id + "_input2_2";
                        kaigoEdit.input3_2.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input3_2.Parent = kaigoEdit.pnl;
                        kaigoEdit.input3_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input3_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input3_2.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input3_2.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input3_2.ShortcutsEnabled = false;

                        kaigoEdit.input3_3 = new TextBox();
                        kaigoEdit.input3_3.Name = kaigoItem.kaigokiroku_item_id + "_input2_3";
                        kaigoEdit.input3_3.Font = new Font( "", fontSize, FontStyle.Bold );
                        kaigoEdit.input3_3.Parent = kaigoEdit.pnl;
                        kaigoEdit.input3_3.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );
                        kaigoEdit.input3_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_TokusyuChk;
                        kaigoEdit.input3_3.TextChanged += Pb.Cmn.Text.txt_TextChanged_SiteiChk;
                        kaigoEdit.input3_3.MouseClick += pb.txb_SoftKeyboard_Run;
                        kaigoEdit.input3_3.ShortcutsEnabled = false;

                        kaigoEdit.kugiri3_1 = new Label();
                        kaigoEdit.kugiri3_1.AutoSize = true;
                        kaigoEdit.kugiri3_1.Font = new Font( "", fontSize, FontStyle.Regular );
                        kaigoEdit.kugiri3_1.Parent = kaigoEdit.pnl;
                        kaigoEdit.kugiri3_1.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        kaigoEdit.kugiri3_2 = new Label();
                        kaigoEdit.kugiri3_2.AutoSize = true;
                        kaigoEdit.kugiri3_2.Font = new Font( "", fontSize, FontStyle.Regular );
                        kaigoEdit.kugiri3_2.Parent = kaigoEdit.pnl;
                        kaigoEdit.kugiri3_2.Anchor = ( AnchorStyles.Top | AnchorStyles.Left );

                        // 日付時刻の場合の別処理
                        if( kaigoItem.kubun == 4 )
                        {
                            kaigoEdit.input3_1.MaxLength = 4;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_1.Width = this.w_1byte * kaigoEdit.input3_1.MaxLength;

                            kaigoEdit.input3_2.MaxLength = 2;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_2.Width = this.w_1byte * kaigoEdit.input3_2.MaxLength;

                            kaigoEdit.input3_3.MaxLength = 2;
                            kaigoEdit.input3_3.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_3.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_3.Width = this.w_1byte * kaigoEdit.input3_3.MaxLength;

                            kaigoEdit.input3_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input3_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input3_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            kaigoEdit.input3_1.TextChanged += txt_TextChanged_YearChk;
                            kaigoEdit.input3_2.TextChanged += txt_TextChanged_MonthChk;
                            kaigoEdit.input3_3.TextChanged += txt_TextChanged_DayChk;

                            kaigoEdit.kugiri3_1.Text = "/";
                            kaigoEdit.kugiri3_2.Text = "/";
                        }
                        else if( kaigoItem.kubun == 5 )
                        {
                            kaigoEdit.input3_1.MaxLength = 2;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_1.Width = this.w_1byte * kaigoEdit.input3_1.MaxLength;

                            kaigoEdit.input3_2.MaxLength = 2;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_2.Width = this.w_1byte * kaigoEdit.input3_2.MaxLength;

                            kaigoEdit.input3_3.Visible = false;

                            kaigoEdit.input3_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input3_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            kaigoEdit.input3_1.TextChanged += txt_TextChanged_HourChk;
                            kaigoEdit.input3_2.TextChanged += txt_TextChanged_MinuteChk;

                            kaigoEdit.kugiri3_1.Text = ":";
                            kaigoEdit.kugiri3_2.Visible = false;
                        }
                        else if( kaigoItem.kubun == 6 )
                        {
                            kaigoEdit.input3_1.MaxLength = 2;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_1.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_1.Width = this.w_1byte * kaigoEdit.input3_1.MaxLength;

                            kaigoEdit.input3_2.MaxLength = 2;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_2.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_2.Width = this.w_1byte * kaigoEdit.input3_2.MaxLength;

                            kaigoEdit.input3_3.MaxLength = 2;
                            kaigoEdit.input3_3.ImeMode = ImeMode.Alpha;
                            kaigoEdit.input3_3.ImeMode = ImeMode.Disable;
                            kaigoEdit.input3_3.Width = this.w_1byte * kaigoEdit.input3_3.MaxLength;

                            kaigoEdit.input3_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input3_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                            kaigoEdit.input3_3.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;

                            kaigoEdit.input3_1.TextChanged += txt_TextChanged_HourChk;
                            kaigoEdit.input3_2.TextChanged += txt_TextChanged_MinuteChk;
                            kaigoEdit.input3_3.TextChanged += txt_TextChanged_SecondChk;

                            kaigoEdit.kugiri3_1.Text = ":";
                            kaigoEdit.kugiri3_2.Text = ":";
                        }
                        else
                        {
                            // ばらばらの場合の別処理
                            if( ( kaigoItem.kubun == 1 || kaigoItem.kubun == 2 ) && kaigoItem.keisiki > 0 )
                            {
                                kaigoEdit.input3_1.MaxLength = kaigoItem.mojisu3_1;
                                kaigoEdit.input3_2.MaxLength = kaigoItem.mojisu3_2;
                                kaigoEdit.input3_3.Visible = false;

                                if( kaigoItem.kubun == 1 )
                                {
                                    kaigoEdit.input3_1.Width = this.w_1byte * kaigoEdit.input3_1.MaxLength;
                                    kaigoEdit.input3_2.Width = this.w_1byte * kaigoEdit.input3_2.MaxLength;

                                    kaigoEdit.input3_1.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input3_1.ImeMode = ImeMode.Disable;
                                    kaigoEdit.input3_2.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input3_2.ImeMode = ImeMode.Disable;

                                    kaigoEdit.input3_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                    kaigoEdit.input3_2.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                }
                                else
                                {
                                    kaigoEdit.input3_1.Width = this.w_2byte * kaigoEdit.input3_1.MaxLength;
                                    kaigoEdit.input3_2.Width = this.w_2byte * kaigoEdit.input3_2.MaxLength;
                                }

                                kaigoEdit.kugiri3_1.Text = Pb.kaigo_KeisikiKugiriLst[kaigoItem.keisiki];
                                kaigoEdit.kugiri3_2.Visible = false;
                            }
                            else
                            {
                                // 数字
                                kaigoEdit.input3_1.MaxLength = kaigoItem.mojisu3_1;
                                kaigoEdit.input3_2.Visible = false;
                                kaigoEdit.input3_3.Visible = false;
                                kaigoEdit.kugiri3_1.Visible = false;
                                kaigoEdit.kugiri3_2.Visible = false;

                                if( kaigoItem.kubun == 1 )
                                {
                                    kaigoEdit.input3_1.Width = this.w_1byte * kaigoEdit.input3_1.MaxLength;
                                    kaigoEdit.input3_1.ImeMode = ImeMode.Alpha;
                                    kaigoEdit.input3_1.ImeMode = ImeMode.Disable;

                                    kaigoEdit.input3_1.KeyPress += Pb.Cmn.Text.txt_KeyPress_SujiChk;
                                }
                            }
                        }
                    }
                }
                // An entry is added only after all its controls exist. List order therefore equals
                // master order, which is also the top-to-bottom order Load gives the rows.
                this.KaigokirokuEditLst.Add( kaigoEdit );
            }
        }
        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F02_Kaigokiroku_Edit_Load( object sender, EventArgs e )
        {
            // A null list means the constructor stopped after a failed read or the parameterless
            // constructor was used. The form then closes without laying anything out.
            if( this.KaigokirokuEditLst == null )
            {
                this.Close();
                return;
            }
            // totalHeight is overwritten on each pass rather than added to, because the last row's
            // bottom edge already equals the total height.
            int totalHeight = 0;
            for( int i = 0; i < this.KaigokirokuEditLst.Count; i++ )
            {
                KaigoKirokuEdit kaigoEdit = this.KaigokirokuEditLst[i];

                // Rows are stacked top to bottom with no gap, each at the previous row's Y plus
                // its height. With 45-pixel rows, row i lands at Y = 45 × i.
                if( i == 0 )
                {
                    this.KaigokirokuEditLst[i].pnl.Location = new Point( 0, 0 );
                }
                else
                {
                    this.KaigokirokuEditLst[i].pnl.Location = new Point( this.KaigokirokuEditLst[i - 1].pnl.Location.X, this.KaigokirokuEditLst[i - 1].pnl.Location.Y + this.KaigokirokuEditLst[i - 1].pnl.Height );
                }
                Point p = this.KaigokirokuEditLst[i].pnl.Location;
                // Ends as the bottom edge of the last row. For example, 15 rows give 14 × 45 + 45
                // = 675.
                totalHeight = p.Y + this.KaigokirokuEditLst[i].pnl.Height;

                // テキストボックスの要素数・表示種類によって配置を決定
                if( kaigoEdit.kubun != 0 )
                {
                    // Text items are laid out left to right now that every width is final: box,
                    // separator with aida5 on each side, next box, and the suffix after aida3.
                    // Example: input1_1 at X 120 with width 96 puts the first separator at 120 +
                    // 96 + 3 = 219.
                    if( kaigoEdit.kugiri1_1 != null && kaigoEdit.kugiri1_1.Visible == true )
                    {
                        kaigoEdit.kugiri1_1.Location = new Point( kaigoEdit.input1_1.Location.X + kaigoEdit.input1_1.Width + this.aida5, this.loc_y );
                        kaigoEdit.input1_2.Location = new Point( kaigoEdit.kugiri1_1.Location.X + kaigoEdit.kugiri1_1.Width + this.aida5, this.loc_y_input );

                        if( kaigoEdit.kugiri1_2 != null && kaigoEdit.kugiri1_2.Visible == true )
                        {
                            kaigoEdit.kugiri1_2.Location = new Point( kaigoEdit.input1_2.Location.X + kaigoEdit.input1_2.Width + this.aida5, this.loc_y );
                            kaigoEdit.input1_3.Location = new Point( kaigoEdit.kugiri1_2.Location.X + kaigoEdit.kugiri1_2.Width + this.aida5, this.loc_y_input );
                            kaigoEdit.sufix1.Location = new Point( kaigoEdit.input1_3.Location.X + kaigoEdit.input1_3.Width + this.aida3, this.loc_y );
                        }
                        else
                        {
                            kaigoEdit.sufix1.Location = new Point( kaigoEdit.input1_2.Location.X + kaigoEdit.input1_2.Width + this.aida3, this.loc_y );
                        }
                    }
                    else
                    {
                        // With no visible separator only input1_1 is in use, so the suffix follows
                        // it directly.
                        kaigoEdit.sufix1.Location = new Point( kaigoEdit.input1_1.Location.X + kaigoEdit.input1_1.Width + this.aida3, this.loc_y );
                    }

                    // 要素数２のとき
                    if( kaigoEdit.prefix2 != null )
                    {
                        // A non-null prefix2 marks a second element, because it is created in the
                        // same block as input2_1. The element starts to the right of sufix1, whose
                        // position was just set.
                        kaigoEdit.prefix2.Location = new Point( kaigoEdit.sufix1.Location.X + kaigoEdit.sufix1.Width + this.aida4, kaigoEdit.sufix1.Location.Y );
                        kaigoEdit.input2_1.Location = new Point( kaigoEdit.prefix2.Location.X + kaigoEdit.prefix2.Width + this.aida2, this.loc_y_input );

                        if( kaigoEdit.kugiri2_1 != null && kaigoEdit.kugiri2_1.Visible == true )
                        {
                            kaigoEdit.kugiri2_1.Location = new Point( kaigoEdit.input2_1.Location.X + kaigoEdit.input2_1.Width + this.aida5, this.loc_y );
                            kaigoEdit.input2_2.Location = new Point( kaigoEdit.kugiri2_1.Location.X + kaigoEdit.kugiri2_1.Width + this.aida5, this.loc_y_input );

                            if( kaigoEdit.kugiri2_2 != null && kaigoEdit.kugiri2_2.Visible == true )
                            {
                                kaigoEdit.kugiri2_2.Location = new Point( kaigoEdit.input2_2.Location.X + kaigoEdit.input2_2.Width + this.aida5, this.loc_y );
                                kaigoEdit.input2_3.Location = new Point( kaigoEdit.kugiri2_2.Location.X + kaigoEdit.kugiri2_2.Width + this.aida5, this.loc_y_input );
                                if( kaigoEdit.sufix2 != null )
                                {
                                    kaigoEdit.sufix2.Location = new Point( kaigoEdit.input2_3.Location.X + kaigoEdit.input2_3.Width + this.aida3, this.loc_y );
                                }
                            }
                            else
                            {
                                if( kaigoEdit.sufix2 != null )
                                {
                                    kaigoEdit.sufix2.Location = new Point( kaigoEdit.input2_2.Location.X + kaigoEdit.input2_2.Width + this.aida3, this.loc_y );
                                }
                            }
                        }
                        else
                        {
                            if( kaigoEdit.sufix2 != null )
                            {
                                kaigoEdit.sufix2.Location = new Point( kaigoEdit.input2_1.Location.X + kaigoEdit.input2_1.Width + this.aida3, this.loc_y );
                            }
                        }
                    }

                    // 要素数３のとき
                    if( kaigoEdit.prefix3 != null )
                    {
                        // prefix3 is placed from sufix2. sufix2 always exists when prefix3 does,
                        // because its block runs for yousosu 1 or more and the third block only
                        // for 2 or more.
                        kaigoEdit.prefix3.Location = new Point( kaigoEdit.sufix2.Location.X + kaigoEdit.sufix2.Width + this.aida4, kaigoEdit.sufix2.Location.Y );
                        kaigoEdit.input3_1.Location = new Point( kaigoEdit.prefix3.Location.X + kaigoEdit.prefix3.Width + this.aida2, this.loc_y_input );

                        if( kaigoEdit.kugiri3_1 != null && kaigoEdit.kugiri3_1.Visible == true )
                        {
                            kaigoEdit.kugiri3_1.Location = new Point( kaigoEdit.input3_1.Location.X + kaigoEdit.input3_1.Width + this.aida5, this.loc_y );
                            kaigoEdit.input3_2.Location = new Point( kaigoEdit.kugiri3_1.Location.X + kaigoEdit.kugiri3_1.Width + this.aida5, this.loc_y_input );

                            if( kaigoEdit.kugiri3_2 != null && kaigoEdit.kugiri3_2.Visible == true )
                            {
                                kaigoEdit.kugiri3_2.Location = new Point( kaigoEdit.input3_2.Location.X + kaigoEdit.input3_2.Width + this.aida5, this.loc_y );
                                kaigoEdit.input3_3.Location = new Point( kaigoEdit.kugiri3_2.Location.X + kaigoEdit.kugiri3_2.Width + this.aida5, this.loc_y_input );
                                if( kaigoEdit.sufix3 != null )
                                {
                                    kaigoEdit.sufix3.Location = new Point( kaigoEdit.input3_3.Location.X + kaigoEdit.input3_3.Width + this.aida3, this.loc_y );
                                }
                            }
                            else
                            {
                                if( kaigoEdit.sufix3 != null )
                                {
                                    kaigoEdit.sufix3.Location = new Point( kaigoEdit.input3_2.Location.X + kaigoEdit.input3_2.Width + this.aida3, this.loc_y );
                                }
                            }
                        }
                        else
                        {
                            if( kaigoEdit.sufix3 != null )
                            {
                                kaigoEdit.sufix3.Location = new Point( kaigoEdit.input3_1.Location.X + kaigoEdit.input3_1.Width + this.aida3, this.loc_y );
                            }
                        }
                    }
                }

                // 日付時刻の入力値制限
                if( kaigoEdit.kaigokiroku_item_id == "nengappi" ) 
                {
                    // For the item with id "nengappi", the first element's boxes get the year,
                    // month and day checks here. For "jihun" they get hour and minute checks, plus
                    // seconds only when the third box is visible. btnApply_Click matches these
                    // same ids literally.
                    kaigoEdit.input1_1.TextChanged += txt_TextChanged_YearChk;
                    kaigoEdit.input1_2.TextChanged += txt_TextChanged_MonthChk;
                    kaigoEdit.input1_3.TextChanged += txt_TextChanged_DayChk;
                }
                if( kaigoEdit.kaigokiroku_item_id == "jihun" )
                {
                    kaigoEdit.input1_1.TextChanged += txt_TextChanged_HourChk;
                    kaigoEdit.input1_2.TextChanged += txt_TextChanged_MinuteChk;
                    if( kaigoEdit.input1_3 != null && kaigoEdit.input1_3.Visible == true )
                    {
                        kaigoEdit.input1_3.TextChanged += txt_TextChanged_SecondChk;
                    }
                }
            }
            // pnlEdit is made tall enough for every row but never shorter than its viewport. For
            // example, 10 rows give 450 pixels, which is raised to pnlEditParent's 561, and the
            // drag clamps then hold it at Y 0.
            this.pnlEdit.Height = totalHeight;
            if( this.pnlEdit.Height < this.pnlEditParent.Height )
                this.pnlEdit.Height = this.pnlEditParent.Height;

            // スクロールバー
            scrlPnl.BringToFront();
            // scrlPnl is brought to the front so the thumb stays above pnlEdit. pnlEdit is then
            // widened to the full viewport and moved back to the top.
            this.pnlEdit.Location = new Point( 0, 0 );
            this.pnlEdit.Width = this.pnlEditParent.Width;

            // 修正の場合
            if( KaigoInf != null )
            {
                // Edit mode changes the title and fills each item's controls from its stored row.
                lblTitle.Text = "介護記録　編集";

                for( int i = 0; i < this.KaigokirokuEditLst.Count; i++ )
                {
                    KaigoKirokuEdit kaigoEdit = KaigokirokuEditLst[i];
                    // There is one read per item, and only the first returned row is used. On a
                    // read error a message is shown and the form closes without saving.
                    List<Mines_Public.d_kaigokiroku_item> kaigoData = Pb.Get_d_kaigokiroku_item( out Pb.Cmn.ErrTxt1, 1, KaigoInf.user_id, KaigoInf.nyusyo_id, KaigoInf.kaigokiroku_id, kaigoEdit.kaigokiroku_item_id );
                    if( Pb.Cmn.ErrTxt1 != "" )
                    {
                        CmnMsgBox.Show( "介護記録項目データの読込に失敗しました。", 3 );
                        this.Close();
                        return;
                    }

                    // When an item has no stored row, its controls keep the constructor's
                    // defaults, which are the current values for the first element of date and
                    // time items.
                    if( kaigoData.Count != 0 )
                    {
                        Mines_Public.d_kaigokiroku_item kaigoInf = kaigoData[0];
                        if( kaigoEdit.kubun == 0 )
                        {
                            // リスト情報
                            kaigoEdit.select1.Text = kaigoInf.youso1_1;
                            // List labels receive their stored text, but select1Idx, select2Idx
                            // and select3Idx are not changed here.
                            if( kaigoEdit.select2 != null ) kaigoEdit.select2.Text = kaigoInf.youso2_1;
                            if( kaigoEdit.select3 != null ) kaigoEdit.select3.Text = kaigoInf.youso3_1;
                        }
                        else
                        {
                            // テキストボックス情報
                            kaigoEdit.input1_1.Text = kaigoInf.youso1_1;
                            // Setting Text raises TextChanged, so range checks attached earlier
                            // also apply to loaded values. For example, a stored month of "15"
                            // would show as "12".
                            if( kaigoEdit.input1_2 != null ) kaigoEdit.input1_2.Text = kaigoInf.youso1_2;
                            if( kaigoEdit.input1_3 != null ) kaigoEdit.input1_3.Text = kaigoInf.youso1_3;
                            if( kaigoEdit.input2_1 != null ) kaigoEdit.input2_1.Text = kaigoInf.youso2_1;
                            if( kaigoEdit.input2_2 != null ) kaigoEdit.input2_2.Text = kaigoInf.youso2_2;
                            if( kaigoEdit.input2_3 != null ) kaigoEdit.input2_3.Text = kaigoInf.youso2_3;
                            if( kaigoEdit.input3_1 != null ) kaigoEdit.input3_1.Text = kaigoInf.youso3_1;
                            if( kaigoEdit.input3_2 != null ) kaigoEdit.input3_2.Text = kaigoInf.youso3_2;
                            if( kaigoEdit.input3_3 != null ) kaigoEdit.input3_3.Text = kaigoInf.youso3_3;
                        }
                    }
                }

            }

            // ドラッグ処理
            for( int i = 0; i < KaigokirokuEditLst.Count; i++ )
            {
                KaigoKirokuEdit kaigoPnl = KaigokirokuEditLst[i];

                // The row panels cover pnlEdit, so their mouse events are forwarded to the pnlEdit
                // handlers. A drag that starts on any row then scrolls the whole list.
                kaigoPnl.pnl.MouseDown += editPnl_MouseDown;
                kaigoPnl.pnl.MouseMove += editPnl_MouseMove;
                kaigoPnl.pnl.MouseUp += editPnl_MouseUp;
            }
        }
        /// <summary>
        /// フォーム表示完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F02_Kaigokiroku_Edit_Shown( object sender, EventArgs e )
        {
            // The connection indicator starts updating only once the form is visible, and
            // FormClosing stops it. TopMost keeps the editor above other windows.
            this.timPingChk.Start();
            this.TopMost = true;          // 最前面に表示
            this.BringToFront();
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F02_Kaigokiroku_Edit_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Releases the cloned staff image made in the constructor, then stops the indicator
            // timer.
            if( picStaff.Image != null )
            {
                picStaff.Image.Dispose();
                picStaff.Image = null;
            }
            this.timPingChk.Stop();
        }
        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click( object sender, EventArgs e )
        {
            // Closes without setting RetVal, so ShowForm returns an empty string.
            this.Close();
        }

        /// <summary>
        /// 保存ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click( object sender, EventArgs e )
        {
            // 年月日の項目に長さを補正する
            foreach( KaigoKirokuEdit edit in this.KaigokirokuEditLst )
            {
                // Normalizes fields before asking for confirmation. An empty year becomes "0".
                // Month and day become two digits, with "", "0" and "00" replaced by "01" and, for
                // example, "3" turned into "03". The zero checks run before the padding, so "0"
                // never becomes "00".
                if( edit.kaigokiroku_item_id == "nengappi" ) 
                {
                    // 年
                    if( edit.input1_1.Text == "" ) edit.input1_1.Text = "0";

                    // 月
                    if( edit.input1_2.Text == "0" || edit.input1_2.Text == "00" ) edit.input1_2.Text = "01";
                    if( edit.input1_2.Text == "" ) edit.input1_2.Text = "01";
                    if( edit.input1_2.Text.Length == 1 ) edit.input1_2.Text =  "0" + edit.input1_2.Text;

                    // 日
                    if( edit.input1_3.Text == "0" || edit.input1_3.Text == "00" ) edit.input1_3.Text = "01";
                    if( edit.input1_3.Text == "" ) edit.input1_3.Text = "01";
                    if( edit.input1_3.Text.Length == 1 ) edit.input1_3.Text =  "0" + edit.input1_3.Text;
                }

                // An empty hour, minute or second becomes "00" and a single digit is padded, so
                // "7" becomes "07". The seconds box is normalized even when it is hidden for an
                // hour-minute item, so it is stored as "00".
                if( edit.kaigokiroku_item_id == "jihun" )
                {
                    // 時間
                    if( edit.input1_1.Text == "" ) edit.input1_1.Text = "00";
                    if( edit.input1_1.Text.Length == 1 ) edit.input1_1.Text =  "0" + edit.input1_1.Text;
                    
                    // 分
                    if( edit.input1_2.Text == "" ) edit.input1_2.Text = "00";
                    if( edit.input1_2.Text.Length == 1 ) edit.input1_2.Text =  "0" + edit.input1_2.Text;

                    // 秒
                    if( edit.input1_3.Text == "" ) edit.input1_3.Text = "00";
                    if( edit.input1_3.Text.Length == 1 ) edit.input1_3.Text =  "0" + edit.input1_3.Text;
                }
            }

            // Answering No returns with the form still open and the normalized values still shown.
            DialogResult dlgRet = CmnMsgBox.Show( "介護記録を登録しますか？", 0 );
            if( dlgRet == DialogResult.No ) return;

            // データベース保存
            DateTime dt = DateTime.Now;
            // The header row for d_kaigokiroku. Its nengappi column combines the date item and the
            // time item.
            Mines_Public.d_kaigokiroku kaigoRoku = new Mines_Public.d_kaigokiroku();

            int dbRet = 0;
            // If the connection fails, a message is shown and the method returns before any
            // transaction starts, with the form still open.
            dbRet = Pb.ConnectDB( 0, "", "", "", "" );
            if( dbRet == -1 )
            {
                CmnMsgBox.Show( "介護記録データの保存に失敗しました。" + "\r\n" + "データベース接続に失敗しました。", 3 );
                return;
            }
            // Every write below shares this one transaction. Each failure path rolls back and
            // returns with the form still open, and only complete success reaches the commit.
            Pb.DbCon.Transaction_Bigin();
            bool dataBaseSaveStatus = true;

            // The keys come from the resident passed in, in edit mode as well.
            kaigoRoku.user_id = NyusyoInf.user_id;
            kaigoRoku.nyusyo_id = NyusyoInf.nyusyo_id;

            // nengappi列に年月日時を保存
            for( int i = 0; i < KaigokirokuEditLst.Count; i++ )
            {
                KaigoKirokuEdit kaigoEdit = KaigokirokuEditLst[i];

                if( kaigoEdit.kaigokiroku_item_id == "nengappi" )
                {
                    // The value is built by appending in list order, so with the date item before
                    // the time item it reads "yyyy/MM/dd HH:mm". Seconds are not included even
                    // when a seconds box exists.
                    kaigoRoku.nengappi = kaigoRoku.nengappi + kaigoEdit.input1_1.Text + "/" + kaigoEdit.input1_2.Text + "/" + kaigoEdit.input1_3.Text;
                }
                // The time part is joined after a single space. Only the first two boxes of
                // "jihun" are used.
                if( kaigoEdit.kaigokiroku_item_id == "jihun" )
                {
                    kaigoRoku.nengappi = kaigoRoku.nengappi + " " + kaigoEdit.input1_1.Text + ":" + kaigoEdit.input1_2.Text;
                }
            }

            // d_kaigokirokuテーブル
            kaigoRoku.kaigokiroku_id = dt.ToString( "yyyyMMddHHmmssfff" );
            // A new record gets the 17-digit id built just above from the current time down to
            // milliseconds. Editing replaces it with the existing id, so the item rows are
            // rewritten under the same key.
            if( this.KaigoInf == null )
            {
                // Insert path: the add fields record the creation, upd_dt is set to the same
                // moment, and the other upd fields are left blank.
                kaigoRoku.add_dt = dt.ToString();
                kaigoRoku.add_staff = this.lblStaff.Text;
                kaigoRoku.add_pgm = "KaigoKirokuEdit";
                kaigoRoku.add_terminal = Pb.setSys.TabletId;
                kaigoRoku.upd_dt = dt.ToString();
                kaigoRoku.upd_staff = "";
                kaigoRoku.upd_pgm = "";
                kaigoRoku.upd_terminal = "";
                Pb.Ins_d_kaigokiroku( kaigoRoku, out Pb.Cmn.ErrTxt1, false );
                if( Pb.Cmn.ErrTxt1 != "" ) dataBaseSaveStatus = false;
            }
            else
            {
                // Update path: only the upd fields are set, and the add fields of kaigoRoku keep
                // whatever the new object starts with.
                kaigoRoku.upd_dt = dt.ToString();
                kaigoRoku.upd_staff = this.lblStaff.Text;
                kaigoRoku.upd_pgm = "KaigoKirokuEdit";
                kaigoRoku.upd_terminal = Pb.setSys.TabletId;
                // The existing id selects the header row that Upd_d_kaigokiroku rewrites.
                kaigoRoku.kaigokiroku_id = this.KaigoInf.kaigokiroku_id;
                Pb.Upd_d_kaigokiroku( kaigoRoku, out Pb.Cmn.ErrTxt1, false );
                if( Pb.Cmn.ErrTxt1 != "" ) dataBaseSaveStatus = false;
            }

            // If the header write fails, a message is shown, the transaction is rolled back, and
            // no item rows are touched.
            if( dataBaseSaveStatus == false )
            {
                CmnMsgBox.Show( "介護記録データの保存に失敗しました。" + "\r\n" + "データ１の登録に失敗しました。", 3 );
                Pb.DbCon.Transaction_Rollback();
                return;
            }

            // d_kaigokiroku_itemテーブル
            // 編集を保存する時は一度削除登録し直す
            Pb.Del_d_kaigokiroku_item( out Pb.Cmn.ErrTxt1, false, kaigoRoku.kaigokiroku_id, "", "", "" );
            // Item rows for this record id are deleted first and then one row per item is
            // inserted, so an edit replaces all stored values at once. If the delete fails, the
            // inserts are skipped and the transaction is rolled back below.
            if( Pb.Cmn.ErrTxt1 != "" ) dataBaseSaveStatus = false;

            if( dataBaseSaveStatus == true )
            {
                // Each item becomes one row, keyed by user, resident, record id and item id.
                for( int i = 0; i < KaigokirokuEditLst.Count; i++ )
                {
                    KaigoKirokuEdit kaigoEdit = KaigokirokuEditLst[i];

                    Mines_Public.d_kaigokiroku_item kaigokiroku_item = new d_kaigokiroku_item();

                    kaigokiroku_item.user_id = kaigoRoku.user_id;
                    kaigokiroku_item.nyusyo_id = kaigoRoku.nyusyo_id;
                    kaigokiroku_item.kaigokiroku_id = kaigoRoku.kaigokiroku_id;
                    kaigokiroku_item.kaigokiroku_item_id = kaigoEdit.kaigokiroku_item_id;

                    // List items store only the first slot of each element: youso1_1, youso2_1 and
                    // youso3_1. Elements that were not created are stored as "".
                    if( kaigoEdit.kubun == 0 )
                    {
                        // リスト
                        kaigokiroku_item.youso1_1 = kaigoEdit.select1.Text;
                        kaigokiroku_item.youso2_1 = "";
                        if( kaigoEdit.select2 != null ) kaigokiroku_item.youso2_1 = kaigoEdit.select2.Text;
                        kaigokiroku_item.youso3_1 = "";
                        if( kaigoEdit.select3 != null ) kaigokiroku_item.youso3_1 = kaigoEdit.select3.Text;
                    }
                    else
                    {
                        // テキストボックス
                        kaigokiroku_item.youso1_1 = kaigoEdit.input1_1.Text;

                        // Text items fill all nine slots and write "" for boxes that were never
                        // created. Boxes that exist but are hidden are written with their current
                        // text.
                        kaigokiroku_item.youso1_2 = "";
                        if( kaigoEdit.input1_2 != null ) kaigokiroku_item.youso1_2 = kaigoEdit.input1_2.Text;

                        kaigokiroku_item.youso1_3 = "";
                        if( kaigoEdit.input1_3 != null ) kaigokiroku_item.youso1_3 = kaigoEdit.input1_3.Text;

                        kaigokiroku_item.youso2_1 = "";
                        if( kaigoEdit.input2_1 != null ) kaigokiroku_item.youso2_1 = kaigoEdit.input2_1.Text;

                        kaigokiroku_item.youso2_2 = "";
                        if( kaigoEdit.input2_2 != null ) kaigokiroku_item.youso2_2 = kaigoEdit.input2_2.Text;

                        kaigokiroku_item.youso2_3 = "";
                        if( kaigoEdit.input2_3 != null ) kaigokiroku_item.youso2_3 = kaigoEdit.input2_3.Text;

                        kaigokiroku_item.youso3_1 = "";
                        if( kaigoEdit.input3_1 != null ) kaigokiroku_item.youso3_1 = kaigoEdit.input3_1.Text;

                        kaigokiroku_item.youso3_2 = "";
                        if( kaigoEdit.input3_2 != null ) kaigokiroku_item.youso3_2 = kaigoEdit.input3_2.Text;

                        kaigokiroku_item.youso3_3 = "";
                        if( kaigoEdit.input3_3 != null ) kaigokiroku_item.youso3_3 = kaigoEdit.input3_3.Text;
                    }  
                    // Each row's timestamps are dt moved forward by the row's index in
                    // milliseconds, then formatted with DateTime.ToString().
                    kaigokiroku_item.add_dt = dt.AddMilliseconds( i ).ToString();
                    kaigokiroku_item.add_staff = this.lblStaff.Text;
                    kaigokiroku_item.add_pgm = "KaigoKirokuEdit";
                    kaigokiroku_item.add_terminal = Pb.setSys.TabletId;
                    kaigokiroku_item.upd_dt = dt.AddMilliseconds( i ).ToString();
                    kaigokiroku_item.upd_staff = "";
                    kaigokiroku_item.upd_pgm = "";
                    kaigokiroku_item.upd_terminal = "";
                    Pb.Ins_d_kaigokiroku_item( kaigokiroku_item, out Pb.Cmn.ErrTxt1, false );
                    // The first failed insert stops the loop, and the rollback below discards the
                    // header and any rows already written.
                    if( Pb.Cmn.ErrTxt1 != "" ) { dataBaseSaveStatus = false; break; }
                    
                }
            }
            if( dataBaseSaveStatus == false )
            {
                CmnMsgBox.Show( "介護記録データの保存に失敗しました。" + "\r\n" + "データ２の登録に失敗しました。", 3 );
                Pb.DbCon.Transaction_Rollback();
                return;
            }
            // On commit, the success message is shown, RetVal receives the record id, and Close
            // ends ShowDialog so ShowForm can return it.
            Pb.DbCon.Transaction_Commit();
            CmnMsgBox.Show( "登録しました。", 3 );
            this.RetVal = kaigoRoku.kaigokiroku_id;
            this.Close();
        }
        /// <summary>
        /// パネルのマウスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editPnl_MouseDown( object sender, MouseEventArgs e )
        {
            // Rebuilds the event as a single left-button click with the same coordinates, so a
            // press on any row acts like a press on pnlEdit. The sender is passed as null.
            Panel pnl = (Panel)sender;
            MouseEventArgs e2 = new MouseEventArgs( MouseButtons.Left, 1, e.X, e.Y, 0 );
            pnlEdit_MouseDown( null, e2 );
        }
        /// <summary>
        /// Forwards a move in the same way. The coordinates stay relative to the row panel under
        /// the pointer.
        /// </summary>
        private void editPnl_MouseMove( object sender, MouseEventArgs e )
        {
            Panel pnl = (Panel)sender;
            MouseEventArgs e2 = new MouseEventArgs( MouseButtons.Left, 1, e.X, e.Y, 0 );
            pnlEdit_MouseMove( null, e2 );
        }
        /// <summary>
        /// Forwarding the release clears the drag flag, however the drag began.
        /// </summary>
        private void editPnl_MouseUp( object sender, MouseEventArgs e )
        {
            Panel pnl = (Panel)sender;
            MouseEventArgs e2 = new MouseEventArgs( MouseButtons.Left, 1, e.X, e.Y, 0 );
            pnlEdit_MouseUp( null, e2 );
        }

        /// <summary>
        /// Drag state shared by the three pnlEdit mouse handlers. Mouse down sets it, and mouse up
        /// or either scroll clamp clears it.
        /// </summary>
        bool flgPicDrag = false;          // マウスドラック中
        /// <summary>
        /// The press position. The move handler measures each offset from this point without
        /// updating it.
        /// </summary>
        private Point pPicDragStart;
        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlEdit_MouseDown( object sender, MouseEventArgs e )
        {
            // A press with any button starts a drag on pnlEdit itself. Events forwarded from the
            // rows always report the left button.
            this.flgPicDrag = true;
            this.pPicDragStart = e.Location;

        }
        /// <summary>
        /// マウス移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlEdit_MouseMove( object sender, MouseEventArgs e )
        {
            Panel pnl = (Panel)sender;

            if( this.flgPicDrag == true )
            {
                // The vertical offset from the press point is added to the current top. For
                // example, a press at Y 100, a move to Y 80 and pnlEdit at −200 give newY −220, a
                // 20-pixel move that passes the 4-pixel threshold.
                Point pMouceMoved = new Point( ( e.Location.X - this.pPicDragStart.X ), ( e.Location.Y - this.pPicDragStart.Y ) );
                
                int newY = this.pnlEdit.Location.Y + pMouceMoved.Y;
                int mouceMoveY = newY - this.pnlEdit.Location.Y;
                if( mouceMoveY < 0 ) mouceMoveY = mouceMoveY * -1;
                if( mouceMoveY < 4 ) return;        // 4ピクセル以内の移動ではスルー

                this.pnlEdit.Location = new Point( 0, newY );
 
                //  ドラッグ位置がテキストボックス一覧上方にはみ出ている為補正
                if( this.pnlEdit.Location.Y >= 0 )
                {
                    // A move past the top snaps the panel to Y 0 and ends the drag, so the user
                    // must press again to keep scrolling.
                    this.pnlEdit.Location = new Point( 0, 0 );
                    this.flgPicDrag = false;
                    return;
                }

                //  ドラッグ位置がテキストボックス一覧下方にはみ出ている為補正
                if( newY < this.pnlEdit.Height * -1 + this.pnlEditParent.Height )
                {
                    // The lowest allowed top is pnlEditParent.Height − pnlEdit.Height, for example
                    // 561 − 675 = −114. A move past it snaps there and ends the drag.
                    this.pnlEdit.Location = new Point( 0, this.pnlEditParent.Height - this.pnlEdit.Height );
                    this.flgPicDrag = false;
                    return;
                }
            }
        }
        /// <summary>
        /// マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlEdit_MouseUp( object sender, MouseEventArgs e )
        {
            // Releasing the button ends the drag, and later moves are ignored until the next
            // press.
            this.flgPicDrag = false;
        }
        /// <summary>
        /// パネルがドラッグ等で移動した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlEdit_LocationChanged( object sender, EventArgs e )
        {
            // The handler is detached while it moves the thumb and repaints pnlEdit, and
            // reattached at the end, so it cannot run again during its own update.
            this.pnlEdit.LocationChanged -= pnlEdit_LocationChanged;

            if( this.pnlEdit.Location.Y == 0 )
            {
                this.scrlPic.Location = new Point( 0, 0 );
            }
            else if( this.pnlEdit.Location.Y * -1 >= this.pnlEdit.Height - this.pnlEditParent.Height )
            {
                // With the InitializeComponent sizes, the fully scrolled thumb sits at 562 − 158 =
                // 404.
                this.scrlPic.Location = new Point( 0, this.scrlPnl.Height - this.scrlPic.Height );
            }
            else
            {
                int totalScrollWidth;
                double stepLength, locationY;
                double locationPicY;

                // The thumb position is the scrolled fraction of the scrollable range, mapped onto
                // the track. Example with pnlEdit 1000 high: the range is 1000 − 561 = 439; at Y
                // −220 the fraction is about 0.501, the step is (562 − 158) / 100 = 4.04, and the
                // thumb goes to 4.04 × 50.1 ≈ 202.
                totalScrollWidth = this.pnlEdit.Height - this.pnlEditParent.Height;
                locationY = (double)( this.pnlEdit.Location.Y * -1 ) / totalScrollWidth;
                stepLength = ( this.scrlPnl.Height - this.scrlPic.Height ) / 100d;
                locationPicY = stepLength * ( locationY * 100d );

                this.scrlPic.Location = new Point( 0, (int)locationPicY );
            }

            // Repaints pnlEdit so that rows moved by the drag are redrawn at once.
            this.pnlEdit.Refresh();
            this.pnlEdit.LocationChanged += pnlEdit_LocationChanged;
        }

        /// <summary>
        /// ドロップダウンメニュー開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddmKaigoKiroku_Click( object sender, EventArgs e )
        {
            // The label name "id_select_N" is split on "_" to get the item id from part 0 and the
            // element number from part 2. These rebuild the SelectItemDic key "id_N".
            Label parentCtl = (Label)sender;
            string controlName = parentCtl.Name;
            string[] namePart = controlName.Split( '_' );
            string kaigokiroku_item_id = namePart[0];
            string youso = namePart[2];

            // Location is the form's screen position. Subtracting the label's client-space image
            // of that point gives the label's screen position. Example: the form at (0, 0) and the
            // label at screen (300, 200), 30 pixels high, give x = 295 and y = 230, just below the
            // label's left edge.
            Point p = Location;
            int x = p.X - parentCtl.PointToClient( Location ).X - 5;
            Point p2 = Location;
            int y = p2.Y - parentCtl.PointToClient( Location ).Y + parentCtl.Height;
            string sikibetu = kaigokiroku_item_id + "_" + youso;

            // The dropdown opens at the last chosen index of this item's element, found by item
            // id. If no entry matches, it starts at 0.
            int selIdx = 0;
            for( int i = 0; i < this.KaigokirokuEditLst.Count; i++ )
            {
                if( this.KaigokirokuEditLst[i].kaigokiroku_item_id == kaigokiroku_item_id )
                {
                    if( youso == "1" ) selIdx = KaigokirokuEditLst[i].select1Idx;
                    else if( youso == "2" ) selIdx = KaigokirokuEditLst[i].select2Idx;
                    else if( youso == "3" ) selIdx = KaigokirokuEditLst[i].select3Idx;
                    break;
                }
            }

            // The lookup throws if the key is missing. Keys exist for every list element because
            // the constructor's two loops treat yousosu the same way. The identifier passed in has
            // the same "id_N" form that ev_Select splits.
            CmnDropDownMenu ddm = new CmnDropDownMenu( parentCtl, this.SelectItemDic[sikibetu], parentCtl.Width, x, y, ref selIdx, "", true, 0, sikibetu, true );
            // A new menu is created on each click, and the handler is attached to that instance
            // only.
            ddm._Select += ev_Select;
            ddm.Show();
        }
        /// <summary>
        /// ドロップダウンで選択された
        /// </summary>
        /// <param name="Val1"></param>
        /// <param name="selIdx"></param>
        /// <param name="sikibetu"></param>
        private void ev_Select( string Val1, int selIdx, string sikibetu )
        {
            // Part 0 of "id_N" names the item and part 1 the element. The matching label shows the
            // chosen text, and its index is kept for the next time the dropdown opens.
            string[] namePart = sikibetu.Split( '_' );
            string kaigokiroku_item_id = namePart[0];
            string youso = namePart[1];

            for( int i = 0; i < KaigokirokuEditLst.Count; i++ )
            {
                if( KaigokirokuEditLst[i].kaigokiroku_item_id == kaigokiroku_item_id )
                {
                    if( youso == "1" )
                    {
                        KaigokirokuEditLst[i].select1.Text = Val1;
                        KaigokirokuEditLst[i].select1Idx = selIdx;
                    }
                    else if( youso == "2" )
                    {
                        KaigokirokuEditLst[i].select2.Text = Val1;
                        KaigokirokuEditLst[i].select2Idx = selIdx;
                    }
                    else if( youso == "3" )
                    {
                        KaigokirokuEditLst[i].select3.Text = Val1;
                        KaigokirokuEditLst[i].select3Idx = selIdx;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// ドロップダウンボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddmKaigoKirokuBtn_Click( object sender, EventArgs e )
        {
            Control ctl = (Control)sender;
            // Removing "btn" from "id_selectbtn_N" gives the label name "id_select_N". Any sibling
            // in the same row with that name is passed to ddmKaigoKiroku_Click as if it had been
            // clicked.
            string lblName = ctl.Name.Replace( "btn", "" );

            foreach( Control c in ctl.Parent.Controls )
            {
                if( c.Name == lblName )
                {
                    ddmKaigoKiroku_Click( c, EventArgs.Empty );
                }
            }
        }

        #region 日付時刻の制限
        /// <summary>
        /// 年の入力時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_YearChk( object sender, EventArgs e )
        {
            // The year handler detaches and reattaches itself without changing the text. Years are
            // therefore limited only by the 4-character MaxLength and the digit filter.
            TextBox txb = (TextBox)sender;

            txb.TextChanged -= txt_TextChanged_YearChk;

            txb.TextChanged += txt_TextChanged_YearChk;
        }
        /// <summary>
        /// 月で12以下になるように補正する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_MonthChk( object sender, EventArgs e )
        {
            TextBox txb = (TextBox)sender;

            // Each range handler detaches itself before changing Text, because the change raises
            // TextChanged again, and reattaches at the end. Values above 12 become "12", so "45"
            // becomes "12". Text that is not an integer, such as "", is left as it is, and after a
            // valid number the caret moves to the end.
            txb.TextChanged -= txt_TextChanged_MonthChk;

            int iVal = 0;
            if( int.TryParse( txb.Text, out iVal ) == true )
            {
                if( iVal > 12 ) txb.Text = "12";
                txb.Select( txb.Text.Length, 0 );
            }

            txb.TextChanged += txt_TextChanged_MonthChk;
        }
        /// <summary>
        /// 日で31以下になるように補正する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_DayChk( object sender, EventArgs e )
        {
            TextBox txb = (TextBox)sender;

            // Same pattern with a fixed cap of 31, so "35" becomes "31".
            txb.TextChanged -= txt_TextChanged_DayChk;

            int iVal = 0;
            if( int.TryParse( txb.Text, out iVal ) == true )
            {
                if( iVal > 31 ) txb.Text = "31";
                txb.Select( txb.Text.Length, 0 );
            }

            txb.TextChanged += txt_TextChanged_DayChk;
        }
        /// <summary>
        /// 時で23以下になるように補正する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_HourChk( object sender, EventArgs e )
        {
            TextBox txb = (TextBox)sender;

            // Same pattern with a cap of 23, so "24" becomes "23". Values from 0 to 23 are left
            // unchanged.
            txb.TextChanged -= txt_TextChanged_HourChk;

            int iVal = 0;
            if( int.TryParse( txb.Text, out iVal ) == true )
            {
                if( iVal > 23 ) txb.Text = "23";
                txb.Select( txb.Text.Length, 0 );
            }
            txb.TextChanged += txt_TextChanged_HourChk;
        }
        /// <summary>
        /// 分で59以下になるように補正する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_MinuteChk( object sender, EventArgs e )
        {
            TextBox txb = (TextBox)sender;

            // Same pattern with a cap of 59, so "75" becomes "59".
            txb.TextChanged -= txt_TextChanged_MinuteChk;

            int iVal = 0;
            if( int.TryParse( txb.Text, out iVal ) == true )
            {
                if( iVal > 59 ) txb.Text = "59";
                txb.Select( txb.Text.Length, 0 );
            }

            txb.TextChanged += txt_TextChanged_MinuteChk;
        }
        /// <summary>
        /// 秒で59以下になるように補正する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txt_TextChanged_SecondChk( object sender, EventArgs e )
        {
            TextBox txb = (TextBox)sender;

            // Same pattern and cap as the minute handler, applied to the seconds box of kubun 6
            // items.
            txb.TextChanged -= txt_TextChanged_SecondChk;

            int iVal = 0;
            if( int.TryParse( txb.Text, out iVal ) == true )
            {
                if( iVal > 59 ) txb.Text = "59";
                txb.Select( txb.Text.Length, 0 );
            }

            txb.TextChanged += txt_TextChanged_SecondChk;
        }
        #endregion

        /// <summary>
        /// ping監視
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timPingChk_Tick( object sender, EventArgs e )
        {
            // On each tick the label shows Pb.SvrPing: green with "通信OK" when it is true, orange
            // with "通信NG" otherwise. This form only reads the flag and never sets it.
            if( Pb.SvrPing == true )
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
    }
}
