// Stand-in for the Ada runtime that the compiled code calls: Ada.Calendar. A Time is a long count
// of nanoseconds of local wall-clock time since 1970-01-01 00:00, so every year from 1901 to 2099
// lies well inside a long; a Duration, and the seconds of a day, are long nanoseconds too.
using System;

namespace ada {
  public sealed partial class calendar_pkg {
    const long day_ns = 86400L * 1000000000L;
    static readonly DateTime epoch = new DateTime(1970, 1, 1);

    /// <summary>Clock: the local time now.</summary>
    public static long clock() {
      return (DateTime.Now.Ticks - epoch.Ticks) * 100;
    }

    /// <summary>The day a Time falls on (days before the epoch included).</summary>
    static DateTime date(long time) {
      long days = time / day_ns;
      if (time % day_ns < 0) days--;
      return epoch.AddDays(days);
    }

    public static int year(long date) { return calendar_pkg.date(date).Year; }

    public static int month(long date) { return calendar_pkg.date(date).Month; }

    public static int day(long date) { return calendar_pkg.date(date).Day; }

    /// <summary>Seconds: the nanoseconds since midnight of the day.</summary>
    public static long seconds(long date) {
      long s = date % day_ns;
      return s < 0 ? s + day_ns : s;
    }

    /// <summary>Time_Of: midnight of the date plus the seconds (nanoseconds); a date that does not
    /// exist raises.</summary>
    public static long time_of(int year, int month, int day, long seconds) {
      return (new DateTime(year, month, day).Ticks - epoch.Ticks) * 100 + seconds;
    }

    /// <summary>Time + Duration; a result past the range of Time raises.</summary>
    public static long Oadd(long left, long right) {
      return checked(left + right);
    }
  }
}
