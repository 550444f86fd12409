/*
 * Toggles a PictureBox inside a scrolling Panel between a fit-to-box view and a full-size view
 * centred on a clicked point. ZoomPicBox picks the direction from the box's current SizeMode. In
 * Zoom mode it finds where the letterboxed image sits, converts the click into image-display
 * coordinates, switches to AutoSize and scrolls the panel using ConvertZoomPoint; otherwise it
 * docks the box back to fill the panel. flgZoom and ZoomAutoScroll record the result for callers,
 * and errors come back as the exception text, with an empty string on success.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CmnProc
{
    /// <summary>
    /// 画像表示共通関数
    /// </summary>
    public class CmnImage
    {

        //--- 拡大状態管理用
        public bool flgZoom;
        public Point ZoomAutoScroll = new Point(0, 0);

        //===============================================================
        // 画像拡大共通関数
        //===============================================================
        /// <summary>
        /// 画像拡大制御
        /// </summary>
        /// <param name="autoPoint"></param>
        /// <param name="currentPicBox"></param>
        public string ZoomPicBox(Point autoPoint, PictureBox currentPicBox, Panel currentPanel)
        {
            try
            {
                // PictureBoxはタテヨコ比を維持した状態で画像表示領域いっぱいに
                // 画像を拡大/縮小する(ベストフィットモード)                
                if (currentPicBox.SizeMode == PictureBoxSizeMode.Zoom)
                {

                    // The size is taken while the box is still docked and fitted, because after
                    // the switch to AutoSize it grows to the image size; half of this size is
                    // later subtracted to centre the clicked point in the view.
                    Size sz = currentPicBox.Size;//画面上の画像表示領域のサイズ

                    // 画像サイズを取得
                    int dispWW = 0;//画像の表示部分の幅
                    int dispHH = 0;//画像の表示部分の高さ
                    int dispX = 0;//画像の表示位置のマージンX 画像の左上からのマージン
                    int dispY = 0;//画像の表示位置のマージンY 画像の左上からのマージン

                    int imgW = currentPicBox.Image.Width;//画像幅
                    int imgH = currentPicBox.Image.Height;//画像高さ
                    int pboxW = currentPicBox.Width;//picturebox領域の幅
                    int pboxH = currentPicBox.Height;//picturebox領域の高さ

                    //void:オリジナル変数宣言
                    double imgRatio = (double)imgW / (double)imgH;              //元画像アスペクトRatio
                    double pboxRatio = (double)pboxW / (double)pboxH;           //PictureBoxアスペクトRatio
                    double rate = 0;

                    //--- 画像表示部分のサイズを計算
                    if (imgRatio > pboxRatio)
                    {
                        // The image is relatively wider than the box, so its width fills the box
                        // and blank bands sit above and below. Example: a 2000x1000 image in an
                        // 800x600 box gives rate 2.5, a display height of 400 and dispY 100.
                        dispWW = pboxW;
                        rate = (double)imgW / (double)pboxW;
                        dispHH = (int)((double)imgH / rate);

                        //y方向マージンも返す
                        dispY = (pboxH - dispHH) / 2;
                    }
                    else
                    {
                        // The image is relatively taller than the box, or has the same shape, so
                        // its height fills the box and the blank bands are at left and right; rate
                        // is again image pixels per displayed pixel.
                        dispHH = pboxH;
                        rate = (double)imgH / (double)pboxH;
                        dispWW = (int)((double)imgW / rate);

                        //x方向マージンも返す
                        dispX = (pboxW - dispWW) / 2;
                    }

                    //--- CurrentPoinを 画像の表示領域の左上からに変換
                    //変換後 X座標
                    int afCx = (int)(autoPoint.X - dispX);

                    //変換後 Y座標
                    int afCy = (int)(autoPoint.Y - dispY);
                    // Continuing the example, a click at (400,300) becomes (400,200) relative to
                    // the displayed image's top-left corner; a click in a blank band gives a
                    // negative or out-of-range value.
                    Point afP = new Point(afCx, afCy);

                    //--- Panelの拡大表示処理
                    currentPanel.AutoScroll = true;
                    // Undocking before switching to AutoSize lets the box take the image's full
                    // pixel size, so the panel's scrollbars can appear.
                    currentPicBox.Dock = DockStyle.None;
                    currentPicBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    currentPanel.Focus();

                    //拡大後 画像全体が表示されるようにスクロールバーの表示位置を移動
                    currentPanel.AutoScrollPosition = ConvertZoomPoint(rate, afP, sz);

                    //--- 次回スクロールポジション用
                    ZoomAutoScroll = currentPanel.AutoScrollPosition;
                    // In the example the requested scroll position is (2.5*400-400, 2.5*200-300) =
                    // (600,200); ZoomAutoScroll stores the position as the Panel getter reports
                    // it, which uses negative coordinates.
                    flgZoom = true;
                }
                else
                {
                    //--- 縮小
                    currentPanel.AutoScroll = false;
                    // ZoomAutoScroll keeps its last value here; the fitted view comes back from
                    // the Zoom size mode alone.
                    currentPicBox.Dock = DockStyle.Fill; // 親パネルいっぱいに広げる
                    currentPicBox.SizeMode = PictureBoxSizeMode.Zoom;
                    flgZoom = false;
                }
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            return "";
        }


        /// <summary>
        /// 座標を倍率から算出
        /// </summary>
        /// <param name="sourcePoint">画像アスペクト比での座標</param>
        /// <param name="sourceSize">変更前画像サイズ</param>
        /// <param name="destSize">変更後のサイズ</param>
        /// <returns>変更後の画像座標</returns>
        //--- autoScroll用の座標計算
        // Panelに表示されている画像において、
        // (例えば)その Center座標を特定したい場合のポイント計算
        public Point ConvertZoomPoint(Point sourcePoint, Size sourceSize, Size destSize)
        {
            // アスペクト比を倍率から変換
            double RateWidth = (double)destSize.Width / (double)sourceSize.Width;
            // Each axis gets its own scale, dest over source, and then half of the source size is
            // subtracted so the scaled point lands at the centre of the view. Example: point
            // (100,50), source 200x100 and dest 400x200 give (200-100, 100-50) = (100,50).
            double RateHeight = (double)destSize.Height / (double)sourceSize.Height;

            // 変換後の座標を取得
            int ax = ((int)(sourcePoint.X * RateWidth)) - (sourceSize.Width / 2); ;
            int ay = ((int)(sourcePoint.Y * RateHeight)) - (sourceSize.Height / 2);
            Point afp = new Point(ax, ay);
            return afp;
        }

        /// <summary>
        /// Same centring as the overload above, but one rate is used for both axes, as ZoomPicBox
        /// supplies it. With rate 2.5, point (400,200) and size 800x600 the result is (1000-400,
        /// 500-300) = (600,200).
        /// </summary>
        public Point ConvertZoomPoint(double rate, Point sourcePoint, Size sourceSize)
        {
            // 変換後の座標を取得
            int ax = ((int)(sourcePoint.X * rate)) - (sourceSize.Width / 2); ;
            int ay = ((int)(sourcePoint.Y * rate)) - (sourceSize.Height / 2);
            Point afp = new Point(ax, ay);
            return afp;
        }
    }
}
