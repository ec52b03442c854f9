using EldeRen.Office.ExcelPoi;
using java.util;
using System;
namespace EldeRen.Office.ExcelPoi
{
	public class GxConvert
	{
		public static Date ymdhmsToT_noYL(int year, int month, int day, int hour, int minute, int second)
		{
			Date result;
			// A zero year, month and day with a nonzero time is a time-only value, so it is placed
			// on a fixed base date instead of going to the calendar.
			if (year == 0 && month == 0 && day == 0 && (hour != 0 || minute != 0 || second != 0))
			{
				result = new Date(1, 1, 1);
				result.setHours(hour);
				result.setMinutes(minute);
				result.setSeconds(second);
			}
			else
			{
				Calendar gregorianCalendar = new GregorianCalendar();
				bool lenient = gregorianCalendar.isLenient();
				// Strict mode is switched on temporarily so that out-of-range fields are not
				// rolled over into a different date, then the calendar's own setting is restored
				// (the calendar is made here, so no caller's setting is involved).
				gregorianCalendar.setLenient(false);
				gregorianCalendar.clear();
				// The calendar counts months from zero, so March (3) is passed as 2.
				gregorianCalendar.set(year, month - 1, day, hour, minute, second);
				Date time = gregorianCalendar.getTime();
				gregorianCalendar.setLenient(lenient);
				result = time;
			}
			return result;
		}
		public static Date AnyDateToJDate(DateTime dt)
		{
			return GxConvert.ymdhmsToT_noYL(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
		}
		public static Date AnyDateToJDate(Date d)
		{
			return d;
		}
		public static DateTime AnyDateToDateTime(Date d)
		{
			d.ToString();
			// The Java date stores years from 1900 and months from zero, for example 124 and 0 for
			// January 2024.
			int year = d.getYear() + 1900;
			int month = d.getMonth() + 1;
			int days = d.getDate();
			return new DateTime(year, month, days, d.getHours(), d.getMinutes(), d.getSeconds());
		}
		public static DateTime AnyDateToDateTime(DateTime dt)
		{
			return dt;
		}
	}
}
