/*
 * Holds values shared by the application's forms, plus two utility checks. DriveChk warns through
 * CmnMsgBox when a drive's free space falls below a threshold given in megabytes. Get_IPAddress
 * returns the host's first IPv4 address. The static constructor reads the primary screen size
 * once, on first use of the type, into ScreenWidth and ScreenHeight. CmnMain passes one shared
 * CmnData instance to each splash class, so the instance fields FlgActiveBack and SplashEnd,
 * SplashEnd2 and SplashEnd3 carry the start and stop state between the caller and the splash
 * threads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// 共通データクラス
    /// </summary>
    public class CmnData
    {
        //======================================================
        //全アプリで使用する変数をここに記述
        //======================================================

        //===============================================================
        // ドライブ等 各種情報の確認メソッド
        //===============================================================
        //--- ドライブ
        public void DriveChk(ulong dChk, String dName)
        {
            // A drive that is not ready, such as an empty removable drive, is skipped, so no
            // warning is shown for it.
            System.IO.DriveInfo cDrive = new System.IO.DriveInfo(dName);
            if (cDrive.IsReady == true)
            {
                // dChk is in megabytes; for example 500 becomes 524,288,000 bytes before it is
                // compared with AvailableFreeSpace.
                ulong chkSpace = dChk * 1024 * 1024;  //指定されたMBの値でチェック
                ulong DriveSpace = (ulong)cDrive.AvailableFreeSpace;
                if (chkSpace > DriveSpace)
                {
                    // Integer division truncates the free bytes to whole megabytes for the
                    // message, so 1.9 MB is shown as 1.
                    ulong sms = DriveSpace / 1024 / 1024;
                    CmnMsgBox.Show(String.Format("[{0}]ドライブの空き容量が少なくなってきました。\r\n残り : {1}MB", dName, sms), 3, "");
                }
            }
        }

        //===============================================================
        // IPアドレスの取得 
        //===============================================================
        public string Get_IPAddress()
        {
            string IPAdr = "";
            // Takes the first IPv4 entry in the order DNS returns for the local host name and
            // skips IPv6 entries; an empty string comes back when no entry is IPv4.
            IPAddress[] adrList = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress address in adrList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    IPAdr = address.ToString();
                    break;
                }
            }
            return IPAdr;
        }

        //--- 拡大画像の座標退避領域
        public  Point ZoomAutoScroll = new Point(0, 0);     //座標退避用

        public static String SearchPattern_Xml = "*.xml";   //サーチパターン(拡張子)
        public static String SearchPattern_JPG = "*.jpg";   //サーチパターン(拡張子)

        public static int ScreenWidth;                      //スクリーン横幅
        public static int ScreenHeight;                     //スクリーン高さ

        //--- グローバルな領域
        public int EndProgress;                             //進捗情報   
        /// <summary>
        /// Single guard for all three splash screens in CmnMain: it is true while any of them runs,
        /// so only one splash can be started at a time.
        /// </summary>
        public bool FlgActiveBack;                          //スプラッシュ起動管理 true=End
        public int SplashEnd;                               //スプラッシュの終了フラグ
        public int SplashEnd2;                              //スプラッシュの終了フラグ
        public int SplashEnd3;                              //スプラッシュの終了フラグ

        //--- スクリーンサイズ
        static CmnData()
        {
            //--- プライマリスクリーンのピクセル数を取得
            Rectangle t_ScreenInfo = Screen.PrimaryScreen.Bounds;   //Width X Height
            ScreenWidth = t_ScreenInfo.Width;
            ScreenHeight = Screen.PrimaryScreen.Bounds.Height;
        }
    }
}
