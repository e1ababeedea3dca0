/*
 * Runs the two parts that read the clock and checks the dates and times they print against the
 * test's own clock, read just before and just after each run. A part may run across midnight, so a
 * printed date passes if it matches either reading. The time-of-day check is made only when both
 * readings fall on the same day.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;

/// <summary>The parts that read the calendar: 011 hello_ada and 018 test_calendar.</summary>
public class CalendarTests {
  /// <summary>Runs a part and gives its output with the test's local clock before and after.</summary>
  static (Run r, DateTime before, DateTime after) timed(string name) {
    // The clock is read before the run starts and again after it ends, so any time the part prints
    // lies between the two readings.
    DateTime before = DateTime.Now;
    Run r = Run.Part(name);
    return (r, before, DateTime.Now);
  }

  /// <summary>
  /// Splitting on blanks and dropping empty entries lets padded output such as "  7  12" give {7,
  /// 12}, with no empty field.
  /// </summary>
  static int[] numbers(string line) {
    return line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
  }

  [Fact]
  public void hello_ada_prints_today_and_the_fixed_date() {
    var (r, before, after) = timed("hello_ada");
    string[] l = r.Lines;
    Assert.Equal(0, r.Code);
    Assert.Equal(9, l.Length);
    Assert.Equal("hello Ada .NET!", l[0]);
    DateTime today = new DateTime(int.Parse(l[1].Substring(12)), int.Parse(l[2].Substring(13)), int.Parse(l[3].Substring(11)));
    Assert.True(today == before.Date || today == after.Date, "date " + today);
    Assert.Matches(@"^The second is \d+\.\d\d$", l[4]);
    double second = double.Parse(l[4].Substring(14), CultureInfo.InvariantCulture);
    // When the run crosses midnight, the two times of day no longer bound the printed second, so
    // the range check is skipped. Otherwise one second of slack is allowed on each side.
    if (before.Date == after.Date)
      Assert.InRange(second, before.TimeOfDay.TotalSeconds - 1, after.TimeOfDay.TotalSeconds + 1);
    Assert.Equal(new[] { "You should see 2002, 2 and 2. ", "The year is 2002", "The month is 2", "The day is 2" },
      l.Skip(5));
  }

  [Fact]
  public void test_calendar_prints_now_and_88400_seconds_later() {
    var (r, before, after) = timed("test_calendar");
    Assert.Equal(0, r.Code);
    Assert.Equal(2, r.Lines.Length);
    int[] now = numbers(r.Lines[0]), later = numbers(r.Lines[1]);
    DateTime t0 = new DateTime(now[0], now[1], now[2]), t1 = new DateTime(later[0], later[1], later[2]);
    Assert.True(t0 == before.Date || t0 == after.Date, "date " + t0);
    // Each line holds year, month, day and seconds of the day. Adding the seconds to the date
    // gives the moment. 88400 s is one day (86400) plus 2400 s, and the range allows one second
    // either way.
    double apart = (t1.AddSeconds(later[3]) - t0.AddSeconds(now[3])).TotalSeconds;
    Assert.InRange(apart, 88399, 88401);
  }
}
