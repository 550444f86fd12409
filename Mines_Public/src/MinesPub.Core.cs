/*
 * Holds the state every screen shares through one object: options, system settings, the logged-in
 * staff member, mode flags, file paths and fixed images read once at construction. Image loading
 * goes through the single bmpCapture slot. Load_Image or BmpCaptureLoad first disposes whatever is
 * there, callers clone what they keep, and Dispose_Image frees it. The same object supplies
 * handlers that grids and scroll bars attach for drag and wheel scrolling, and comparisons for
 * sorting belongings lists by registration time or category. It also provides Error_Entry, which
 * appends one line per error to the log file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Mines_Public
{
    /// <summary>
    /// 全画面に渡す共通一式 (Pb) の、状態・パス・画像・画面補助・エラー記録の部分。
    /// パスはすべてプログラムフォルダ (カレントディレクトリ) からの相対。
    /// </summary>
    public partial class MinesPub
    {
        #region 状態
        public CmnProc.CmnMain Cmn;                         // 共通処理 (Program が作る)
        public MinesOpt Options = new MinesOpt();           // オプション設定
        public ClsOptionID OptionID = new ClsOptionID();    // オプションID (OptionSetting が読む)
        public Set_Sys setSys = new Set_Sys();              // システム設定
        public m_Staff loginStaff;                          // 運用担当者
        public bool SmartMode = false;                      // スマート登録モード
        public bool QRMode = false;                         // QRコード登録モード
        public bool SvrPing = false;                        // サーバ通信の可否
        public bool flgDrag = false;                        // 一覧をドラッグ中 (クリックを発火させない)

        /// <summary>
        /// コンストラクタ: 固定の画像を読み込む (カレントディレクトリがプログラムフォルダであること)
        /// </summary>
        public MinesPub()
        {
            // Each image is read fully into memory, so a missing or unreadable file throws out of
            // the constructor.
            bmpUnknown = ReadBmp(bmpUnknownPath);
            bmpUnkMono = ReadBmp(bmpUnkMonoPath);
            bmpSumiMark = ReadBmp(bmpSumiMarkPath);
            // Select keeps the path order, so Staff0.png is index 0 and Staff1.png is index 1, the
            // indices bmpStaff chooses between.
            bmpSeibetu = bmpSeibetuPath.Select(ReadBmp).ToArray();
        }
        #endregion

        #region パス・ファイル
        public string OffLineFile = "OffLine.txt";                      // これがあればオフライン運用中
        public string SubApp_Sche = "MinesApp002_Schedule.dll";         // スケジュールアプリ
        public string SubApp_Moti = "MinesApp003_Motimono.dll";         // 持物アプリ
        public string SubApp_Hokoku = "MinesApp005_Houkokusyo.dll";     // 報告書アプリ

        // 画像の保存先 (サーバの共有フォルダに当たる)。画像名 (image) はこの下のパス
        // 相対パスは .\ から書く (Mono の MONO_IOMAP は .\ の無い相対パスで File.Exists などを誤る)
        public string svDataPicStaff = @".\MinesData\Staff";
        public string svDataPicUser = @".\MinesData\User";
        public string svDataPicPreset = @".\MinesData\Preset";
        public string svDataPicMoti = @".\MinesData\Moti";
        public string svDataPicSyoyu = @".\MinesData\Syoyu";
        public string XmlDir_User = @".\MinesData\User";                // 利用者画像
        public string XmlDir_Motimono = @".\MinesData\Moti";            // 持物画像

        public string bmpUnknownPath = @".\pic\Unknown.jpg";            // 画像未登録 (利用者など)
        public string bmpUnkMonoPath = @".\pic\UnkMono.jpg";            // 画像未登録 (持物)
        private string bmpSumiMarkPath = @".\pic\SumiMark.png";         // チェック済マーク
        private string[] bmpSeibetuPath = { @".\pic\Staff0.png", @".\pic\Staff1.png" };   // 性別アイコン (seibetuLst の順)
        private const string ErrLogFile = "Error.log";                  // エラー記録

        /// <summary>
        /// 画像名から読み込むファイルのパス。保存先はプログラムフォルダの下なので画像名そのまま
        /// </summary>
        public string Get_ImagePath(string image)
        {
            return image;
        }
        #endregion

        #region 画像・色・画面定数
        public Bitmap bmpCapture;           // 読込画像 (Load_Image / BmpCaptureLoad が入れ、Dispose_Image で解放)
        public Bitmap bmpSumiMark;
        public Bitmap bmpUnknown;
        public Bitmap bmpUnkMono;
        private Bitmap[] bmpSeibetu;

        /// <summary>
        /// 運用担当者の性別アイコン
        /// </summary>
        public Bitmap bmpStaff
        {
            // A seibetu of "1" picks index 1; any other value, or no logged-in staff, picks index
            // 0.
            get { return bmpSeibetu[loginStaff != null && loginStaff.seibetu == "1" ? 1 : 0]; }
        }

        public Color OffLineClr1 = Color.FromArgb(255, 204, 204);       // オフライン時の背景色
        public string STR_NoSelect = "未選択";

        public List<string> seibetuLst = new List<string> { "男", "女" };
        public List<string> marubatuLst = new List<string> { "×", "○" };
        public List<string> keikaiLevelLst = new List<string> { "なし", "低", "中", "高" };
        public List<string> kaigodoLst = new List<string> { "要支援1", "要支援2", "要介護1", "要介護2", "要介護3", "要介護4", "要介護5" };
        public List<string> kaigo_KeisikiKugiriLst = new List<string> { "", ".", "/", ":", "～" };     // 介護記録の入力形式ごとの区切り
        /// <summary>
        /// Two-digit strings "00" to "23"; the "00" format pads 7 to "07".
        /// </summary>
        public List<string> HourLst = Enumerable.Range(0, 24).Select(i => i.ToString("00")).ToList();
        public List<string> MinuteLst = Enumerable.Range(0, 60).Select(i => i.ToString("00")).ToList();
        public List<string> lstDdmGyou;     // 行の絞込みドロップダウン (0 = 全て)
        public List<string[]> lstGyou;      // 各行の頭文字 (ひらがな)

        public List<m_Moti_Grp> mMotiGrpLst = new List<m_Moti_Grp>();
        public List<m_Moti_Ctgr> mMotiCtgrLst = new List<m_Moti_Ctgr>();
        public List<m_moti_list_kubun> mMotiListKubunLst = new List<m_moti_list_kubun>();

        /// <summary>
        /// かな行の絞込みリスト作成。濁音・半濁音・小書きはその行に含める
        /// </summary>
        public void ddmGyouCreate()
        {
            string[] gyou = { "あいうえおぁぃぅぇぉゔ", "かきくけこがぎぐげご", "さしすせそざじずぜぞ", "たちつてとだぢづでどっ", "なにぬねの",
                              "はひふへほばびぶべぼぱぴぷぺぽ", "まみむめも", "やゆよゃゅょ", "らりるれろ", "わをんゎ" };
            // Index 0 pairs the "全て" entry with an empty array, so each dropdown index i matches
            // lstGyou[i].
            lstDdmGyou = new List<string> { "全て" };
            lstGyou = new List<string[]> { new string[0] };
            foreach (string g in gyou)
            {
                // The first character names the row: the か string gives "か行" at index 2, and
                // lstGyou[2] then holds its ten characters as one-character strings.
                lstDdmGyou.Add(g.Substring(0, 1) + "行");
                lstGyou.Add(g.Select(c => c.ToString()).ToArray());
            }
        }

        /// <summary>
        /// 画像を bmpCapture に読み込む。無い・読めない画像は bmpUnknown。w,h があればその大きさにする
        /// </summary>
        /// <param name="mode">呼出元の区分 (0 / -1)。どちらも同じく読み込む</param>
        public void Load_Image(string path, int mode = 0, int w = 0, int h = 0)
        {
            // Frees the previous image first, so only one loaded image is held at a time and
            // earlier callers must already have cloned theirs.
            Dispose_Image();
            Bitmap bmp;
            try
            {
                bmp = ReadBmp(path);
            }
            catch
            {
                // A copy, so that Dispose_Image later frees the copy and never the shared
                // placeholder.
                bmp = new Bitmap(bmpUnknown);
            }
            // Resizes only when both sizes are positive, without keeping the aspect ratio: 120 and
            // 90 give a 120 by 90 bitmap, and the full-size source is disposed once copied.
            if (w > 0 && h > 0)
            {
                bmpCapture = new Bitmap(bmp, w, h);
                bmp.Dispose();
            }
            else
            {
                bmpCapture = bmp;
            }
        }

        /// <summary>
        /// 撮影・選択した画像をそのまま bmpCapture に読み込む。読めない時は null で、Cmn.ErrTxt1 に理由
        /// </summary>
        public void BmpCaptureLoad(string path)
        {
            // After this, a failed read leaves bmpCapture null; on success ErrTxt1 is left
            // untouched, so a caller checking it afterwards needs it empty beforehand.
            Dispose_Image();
            try
            {
                bmpCapture = ReadBmp(path);
            }
            catch (Exception ex)
            {
                Cmn.ErrTxt1 = ex.ToString();
            }
        }

        /// <summary>
        /// 読込画像の解放
        /// </summary>
        public void Dispose_Image()
        {
            if (bmpCapture != null)
            {
                bmpCapture.Dispose();
                bmpCapture = null;
            }
        }

        // ファイルを開いたままにしないよう、中身をメモリから読む
        private static Bitmap ReadBmp(string path)
        {
            // The file is closed once its bytes are read, and the Bitmap copy no longer depends on
            // the stream, which Image.FromStream otherwise needs open for the image's lifetime.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }
        #endregion

        #region 画面補助
        /// <summary>
        /// テキストボックスのクリックでスクリーンキーボードを開く
        /// </summary>
        public void txb_SoftKeyboard_Run(object s, MouseEventArgs e)
        {
            try
            {
                // A failure to start the keyboard is only logged, never shown to the user.
                Process.Start("osk.exe");
            }
            catch (Exception ex)
            {
                _method = "txb_SoftKeyboard_Run";
                Error_Entry("", ex.Message);
            }
        }

        /// <summary>
        /// カメラへ終了指示 (cam\Mines_Cam_End.txt)
        /// </summary>
        public void M_Cam_Order_End()
        {
            M_Cam_Order("Mines_Cam_End.txt");
        }

        /// <summary>
        /// カメラへ最小化指示 (cam\Mines_Cam_Min.txt)
        /// </summary>
        public void M_Cam_Order_Minimized()
        {
            M_Cam_Order("Mines_Cam_Min.txt");
        }

        // 撮影要求 (Mines_Cam.txt) と同じく、自分の tmp に作ってから cam にコピー。カメラが動いていなければ何もしない
        private void M_Cam_Order(string fileName)
        {
            try
            {
                Directory.CreateDirectory("tmp");
                // The empty file's presence is the order itself; the copy overwrites an order
                // still waiting in cam, and any failure such as a missing cam folder is swallowed.
                File.WriteAllText(@"tmp\" + fileName, "");
                File.Copy(@"tmp\" + fileName, @"cam\" + fileName, true);
            }
            catch
            {
            }
        }

        // 一覧のスクロールバーは隠れても常に表示する
        public void vsBar_VisibleChanged(object s, EventArgs e)
        {
            VScrollBar bar = (VScrollBar)s;
            // Calling Show raises VisibleChanged again, and this early return ends that second
            // call.
            if (bar.Visible) return;
            Rectangle rc = bar.Parent.ClientRectangle;
            // Re-docks the bar at the parent's right edge at full height before showing it again.
            bar.SetBounds(rc.Width - bar.Width, 0, bar.Width, rc.Height);
            bar.Show();
        }

        public void hsBar_VisibleChanged(object s, EventArgs e)
        {
            HScrollBar bar = (HScrollBar)s;
            if (bar.Visible) return;
            Rectangle rc = bar.Parent.ClientRectangle;
            // As for the vertical bar, but docked along the bottom edge at full width.
            bar.SetBounds(0, rc.Height - bar.Height, rc.Width, bar.Height);
            bar.Show();
        }

        // 一覧のドラッグスクロール
        private bool dragOn = false;        // マウス押下中
        private int dragY;                  // 押下位置
        private int dragRow;                // 押下時の先頭行

        public void dgvScroll_MouseDown(object s, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            // Each press clears the drag flag, so a press followed by no movement is treated as a
            // plain click.
            flgDrag = false;
            dragOn = true;
            dragY = e.Y;
            // This is -1 when no row is displayed, which makes MouseMove do nothing for this
            // press.
            dragRow = dgv.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// 10ピクセル以上動いたらドラッグ (flgDrag)。動いた行数だけ先頭行をずらす
        /// </summary>
        public void dgvScroll_MouseMove(object s, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (!dragOn || dragRow < 0) return;
            int dy = e.Y - dragY;
            // The 10-pixel threshold applies only until dragging starts; after that every move
            // scrolls.
            if (!flgDrag && Math.Abs(dy) < 10) return;
            flgDrag = true;
            // Integer division truncates toward zero: with 50-pixel rows, moving up 120 pixels
            // gives dy = -120, -120 / 50 = -2, so the first displayed row becomes dragRow + 2.
            int row = dragRow - dy / dgv.RowTemplate.Height;
            // Clamped to 0..RowCount-1 so the setter never receives an out-of-range index.
            dgv.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(dgv.RowCount - 1, row));
        }

        // flgDrag はこの後のクリックで見るので、次の押下まで残す
        public void dgvScroll_MouseUp(object s, MouseEventArgs e)
        {
            dragOn = false;
        }

        /// <summary>
        /// ホイール1目盛りで1行スクロール
        /// </summary>
        public void dgv_MouseWheel(object s, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (dgv.RowCount == 0) return;
            // One notch is a Delta of 120: rolling up gives +120 and moves the first displayed row
            // back by one, while a partial delta under 120 truncates to 0 and does not scroll.
            int row = dgv.FirstDisplayedScrollingRowIndex - e.Delta / 120;
            dgv.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(dgv.RowCount - 1, row));
            // Marks the wheel event handled so the grid's own wheel scrolling does not also run.
            if (e is HandledMouseEventArgs he) he.Handled = true;
        }

        // 並び替え: 登録新順 (moti_id は登録日時 yyyyMMddHHmmssfff)
        public int CompareByTourokuNew_MotiLst(d_motimono a, d_motimono b)
        {
            // Ordinal comparison of the fixed-width timestamp strings orders them by time;
            // comparing b to a puts the newest first.
            return string.CompareOrdinal(b.moti_id, a.moti_id);
        }

        public int CompareByTourokuNew_MotiLst2(Motimono a, Motimono b)
        {
            return string.CompareOrdinal(b.moti_id, a.moti_id);
        }

        // 並び替え: 登録旧順
        public int CompareByTourokuOld_MotiLst(d_motimono a, d_motimono b)
        {
            return string.CompareOrdinal(a.moti_id, b.moti_id);
        }

        public int CompareByTourokuOld_MotiLst2(Motimono a, Motimono b)
        {
            return string.CompareOrdinal(a.moti_id, b.moti_id);
        }

        // 並び替え: カテゴリ順 (グループNo, カテゴリNo, 登録旧順)。d_motimono は番号を mMotiGrpLst / mMotiCtgrLst から引く
        public int CompareByCtgr_MotiLst(d_motimono a, d_motimono b)
        {
            // Group and category numbers are looked up by id in the cached lists on every
            // comparison.
            return CompareCtgr(GrpNo(a.moti_grp_id), CtgrNo(a.moti_ctgr_id), a.moti_id, GrpNo(b.moti_grp_id), CtgrNo(b.moti_ctgr_id), b.moti_id);
        }

        public int CompareByCtgr_MotiLst2(Motimono a, Motimono b)
        {
            return CompareCtgr(No(a.moti_grp_no), No(a.moti_ctgr_no), a.moti_id, No(b.moti_grp_no), No(b.moti_ctgr_no), b.moti_id);
        }

        // 番号の無いものは最後
        private int GrpNo(string id)
        {
            m_Moti_Grp g = mMotiGrpLst.Find(x => x.moti_grp_id == id);
            // An id with no matching group gets int.MaxValue and sorts after every numbered one.
            return g == null ? int.MaxValue : g.moti_grp_no;
        }

        private int CtgrNo(string id)
        {
            m_Moti_Ctgr c = mMotiCtgrLst.Find(x => x.moti_ctgr_id == id);
            return c == null ? int.MaxValue : c.moti_ctgr_no;
        }

        private static int No(string s)
        {
            int n;
            // Empty or non-numeric text becomes int.MaxValue, placing it last.
            return int.TryParse(s, out n) ? n : int.MaxValue;
        }

        private static int CompareCtgr(int grp1, int ctgr1, string id1, int grp2, int ctgr2, string id2)
        {
            // Group 1 category 3 against group 1 category 2 returns a positive value, so the
            // category 2 item comes first; equal numbers fall back to moti_id, oldest first.
            if (grp1 != grp2) return grp1.CompareTo(grp2);
            if (ctgr1 != ctgr2) return ctgr1.CompareTo(ctgr2);
            return string.CompareOrdinal(id1, id2);
        }

        /// <summary>
        /// { ファイル, 更新日時 } を更新日時の古い順に (日時は yyyyMMddHHmmssfff か DateTime.ToString())
        /// </summary>
        public int CompareByUpdDt(string[] a, string[] b)
        {
            // Index 1 of each pair holds the update time; index 0 is never compared.
            return UpdDt(a[1]).CompareTo(UpdDt(b[1]));
        }

        private static DateTime UpdDt(string s)
        {
            DateTime d;
            // Tries the fixed format first, then a general parse in the current culture; if both
            // fail, d is DateTime.MinValue and that entry sorts first.
            if (!DateTime.TryParseExact(s, "yyyyMMddHHmmssfff", null, DateTimeStyles.None, out d)) DateTime.TryParse(s, out d);
            return d;
        }
        #endregion

        #region エラー
        public string _method = "";         // エラーの起きた処理名 (Error_Entry の前に入れる)

        /// <summary>
        /// エラーを ErrObj にまとめ、エラー記録 (Error.log) に1行追記する
        /// </summary>
        public void Error_Entry(string proc, string detail)
        {
            // _method is read here and keeps its value afterwards, so each caller sets it just
            // before calling.
            ErrObj err = new ErrObj { e_proc = proc, e_method = _method, e_detail = detail };
            try
            {
                // Writes one tab-separated line per error: local time, proc, method, detail. A
                // failed write is swallowed, so logging never throws to the caller.
                File.AppendAllText(ErrLogFile, string.Format("{0:yyyy/MM/dd HH:mm:ss}\t{1}\t{2}\t{3}\r\n", DateTime.Now, err.e_proc, err.e_method, err.e_detail));
            }
            catch
            {
            }
        }
        #endregion
    }
}
