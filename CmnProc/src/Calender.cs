/*
 * Builds a Sunday-first grid of seven-slot weeks for the month of a date string and returns it as
 * a CalendarMonth, padding the first week with the previous month's closing days.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CmnProc
{
	class Calender
	{
		public CalendarMonth GetCalendarMonth(string date)
		{
			List<CalendarWeek> wList = new List<CalendarWeek>();

			int day = 1;
			// Parse throws when the text cannot be read as a date.
			DateTime dtSelected =  DateTime.Parse(date);
			int nDaysInMonth = DateTime.DaysInMonth(dtSelected.Year, dtSelected.Month);
			DateTime dtFirst = dtSelected.AddDays(-(dtSelected.Day - 1));
			// DayOfWeek gives Sunday as 0, so a Wednesday 1st yields 3 and slots 3 to 6 take days
			// 1 to 4.
			int nFirstDayIndex = (int)dtFirst.DayOfWeek;

			DateTime dtPrevMonth = dtSelected.AddMonths(-1);
			int nDaysInPrevMonth = DateTime.DaysInMonth(dtPrevMonth.Year, dtPrevMonth.Month);

			CalendarDay[] dayArr = new CalendarDay[7];
			for (int i = nFirstDayIndex; i < 7; ++i)
			{
				CalendarDay calDay = new CalendarDay();
				calDay.Year = dtSelected.Year;
				calDay.Month = dtSelected.Month;
				calDay.Day = day;
				dayArr[i] = calDay;
				++day;
			}

			int day1 = nDaysInPrevMonth;
			// Leading slots fill right to left, e.g. 31, 30, 29 into slots 2, 1, 0 after a 31-day
			// month.
			for (int i = (nFirstDayIndex - 1); i >= 0; --i)
			{
				CalendarDay calDay1 = new CalendarDay();
				calDay1.Year = dtPrevMonth.Year;
				calDay1.Month = dtPrevMonth.Month;
				calDay1.Day = day1;
				dayArr[i] = calDay1;
				--day1;
			}
			wList.Add(new CalendarWeek(dayArr));

			while (day <= nDaysInMonth)
			{
				dayArr = new CalendarDay[7];
				for (int i = 0; i < 7; ++i)
				{
					CalendarDay calDay = new CalendarDay();
					calDay.Year = dtSelected.Year;
					calDay.Month = dtSelected.Month;
					calDay.Day = day;
					dayArr[i] = calDay;
					++day;

					if (day > nDaysInMonth)
					{
						// Breaking here leaves the last week's later slots null.
						break;
					}
				}

				wList.Add(new CalendarWeek(dayArr));
			}

			CalendarMonth calMonth = new CalendarMonth { Weeks = wList.ToArray() };
			return calMonth;
		}
	}


}
