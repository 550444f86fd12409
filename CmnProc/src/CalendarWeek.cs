namespace CmnProc
{
    /// <summary>
    /// 週（日曜=0 ～ 土曜=6 の7日分）
    /// </summary>
    public class CalendarWeek
    {
        /// <summary>
        /// 日リスト（月末以降の空き枠は null）
        /// </summary>
        public CalendarDay[] Days { get; set; }

        public CalendarWeek(CalendarDay[] days)
        {
            Days = days;
        }
    }
}
