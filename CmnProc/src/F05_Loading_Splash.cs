/*
 * Shows the same splash as F04_EVOT_Splash with the text "Loading...". Its ShowSplashClass hides
 * the base one and ends the splash once data.SplashEnd2 equals 1.
 */
using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// "Loading" スプラッシュ
    /// </summary>
    public class F05_Loading_Splash : F04_EVOT_Splash
    {
        public F05_Loading_Splash() : base("Loading...") { }

        /// <summary>
        /// スレッド起動用クラス
        /// </summary>
        public new class ShowSplashClass
        {
            private CmnData data;
            public ShowSplashClass(CmnData data) { this.data = data; }

            public void showSplash()
            {
                RunSplash(new F05_Loading_Splash(), () => data.SplashEnd2 == 1);
            }
        }
    }
}
