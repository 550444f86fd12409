using System.Windows.Forms;

namespace CmnProc
{
    /// <summary>
    /// 月
    /// </summary>
    public class CalendarMonth
    {
        /// <summary>
        /// 週リスト
        /// </summary>
        public CalendarWeek[] Weeks { get; set; }
    }
}
