/*
 * Shows the same splash as F04_EVOT_Splash with a camera start-up message. Its ShowSplashClass
 * hides the base one and ends the splash once data.SplashEnd3 equals 1.
 */
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// カメラ起動中 スプラッシュ
    /// </summary>
    public class F06_Camera_Splash : F04_EVOT_Splash
    {
        public F06_Camera_Splash() : base("カメラ起動中...") { }

        /// <summary>
        /// スレッド起動用クラス
        /// </summary>
        public new class ShowSplashClass
        {
            private CmnData data;
            public ShowSplashClass(CmnData data) { this.data = data; }

            public void showSplash()
            {
                RunSplash(new F06_Camera_Splash(), () => data.SplashEnd3 == 1);
            }
        }
    }
}
