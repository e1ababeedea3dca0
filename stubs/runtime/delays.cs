// Stand-in for the Ada runtime that the compiled code calls: Ada.Calendar.Delays, the delay
// statement. A delay is an abort point: a pending abort ends it with _abort_signal.
using System;
using System.Diagnostics;
using System.Threading;

namespace ada.calendar {
  public sealed partial class delays_pkg {
    /// <summary>delay D, with D in nanoseconds.</summary>
    public static void delay_for(long ns) {
      system.tasking.ada_task_control_block self = system.tasking_pkg.self();
      TimeSpan total = TimeSpan.FromTicks(Math.Max(0, ns) / 100);
      Stopwatch clock = Stopwatch.StartNew();
      lock (system.tasking_pkg.rts_lock) {
        while (true) {
          system.tasking_pkg.abort_point(self);
          TimeSpan left = total - clock.Elapsed;
          if (left <= TimeSpan.Zero) return;
          Monitor.Wait(system.tasking_pkg.rts_lock, left.TotalMilliseconds < int.MaxValue ? left : TimeSpan.FromMilliseconds(int.MaxValue));
        }
      }
    }
  }
}
