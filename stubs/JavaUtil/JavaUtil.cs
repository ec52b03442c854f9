// Stand-in for java.util (no package serving java.util for .NET is to be had here): only the
// members of Date, Calendar and GregorianCalendar that EldeRenOffice calls. As in Java, a
// Date's fields are in local time, its year counts from 1900 and its months from 0, and the
// Date setters roll over out-of-range values; a Calendar that is not lenient rejects them.
using System;
using System.Globalization;

namespace java.util
{
	public class Date
	{
		DateTime t;

		internal Date(DateTime value)
		{
			t = value;
		}

		public Date(int year, int month, int date)
		{
			t = Calendar.Make(year + 1900, month, date, 0, 0, 0);
		}

		public int getYear() { return t.Year - 1900; }
		public int getMonth() { return t.Month - 1; }
		public int getDate() { return t.Day; }
		public int getHours() { return t.Hour; }
		public int getMinutes() { return t.Minute; }
		public int getSeconds() { return t.Second; }

		public void setHours(int hours) { t = Calendar.Make(t.Year, t.Month - 1, t.Day, hours, t.Minute, t.Second); }
		public void setMinutes(int minutes) { t = Calendar.Make(t.Year, t.Month - 1, t.Day, t.Hour, minutes, t.Second); }
		public void setSeconds(int seconds) { t = Calendar.Make(t.Year, t.Month - 1, t.Day, t.Hour, t.Minute, seconds); }

		public override string ToString()
		{
			return t.ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
		}
	}

	public abstract class Calendar
	{
		// year, month (from 0), day of month, hour of day, minute, second
		int[] f;
		bool lenient = true;

		protected Calendar(DateTime now)
		{
			f = new[] { now.Year, now.Month - 1, now.Day, now.Hour, now.Minute, now.Second };
		}

		internal static DateTime Make(int year, int month, int day, int hour, int minute, int second)
		{
			return new DateTime(year, 1, 1).AddMonths(month).AddDays(day - 1)
				.AddHours(hour).AddMinutes(minute).AddSeconds(second);
		}

		public bool isLenient() { return lenient; }
		public void setLenient(bool value) { lenient = value; }

		public void clear()
		{
			f = new[] { 1970, 0, 1, 0, 0, 0 };
		}

		public void set(int year, int month, int date, int hourOfDay, int minute, int second)
		{
			f = new[] { year, month, date, hourOfDay, minute, second };
		}

		public Date getTime()
		{
			if (!lenient && (f[0] < 1 || f[0] > 9999 || f[1] < 0 || f[1] > 11
				|| f[2] < 1 || f[2] > DateTime.DaysInMonth(f[0], f[1] + 1)
				|| f[3] < 0 || f[3] > 23 || f[4] < 0 || f[4] > 59 || f[5] < 0 || f[5] > 59))
				throw new ArgumentException("Calendar field out of range: " + String.Join(",", f));
			return new Date(Make(f[0], f[1], f[2], f[3], f[4], f[5]));
		}
	}

	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar() : base(DateTime.Now) { }
	}
}
