/*
 * Holds a single calendar date as separate year, month and day numbers.
 */
namespace CmnProc
{
    /// <summary>
    /// 日
    /// </summary>
    public class CalendarDay
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
    }
}
