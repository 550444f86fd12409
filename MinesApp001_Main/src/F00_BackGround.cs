/*
 * Provides a full-screen SlateGray backdrop. The designer makes the form borderless, maximized and
 * centered, and its Load handler then sets Width and Height from CmnProc.CmnData.ScreenWidth and
 * ScreenHeight, so its final size comes from that shared data rather than from the designer's 960
 * by 680 client size.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MinesApp003_Motimono;

namespace MinesApp001_Main
{
    public partial class F00_BackGround : Form
    {
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        public F00_BackGround()
        {
            InitializeComponent ();

            return;
        }

        /// <summary>
        /// フォームのロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F00_BackGround_Load(object sender, EventArgs e)
        {
            this.Width = CmnProc.CmnData.ScreenWidth;
            this.Height = CmnProc.CmnData.ScreenHeight;

            return;
        }
    }
}
