// Stand-in for the Ada runtime that the compiled code calls: System.Tasking.Async_Delays, the
// delay alternative of an asynchronous select. A timer (on the thread pool, so it keeps no
// process alive) marks the abortable part aborted when the deadline passes.
using System;
using System.Threading;

namespace system.tasking.async_delays {
  /// <summary>One armed deadline: the task it aborts, its timer, and whether it expired.</summary>
  [Serializable]
  public partial class delay_block {
    internal ada_task_control_block self_id;
    internal Timer timer;
    internal bool timed_out, cancelled;
  }
}

namespace system.tasking {
  public sealed partial class async_delays_pkg {
    /// <summary>Initializes a delay block: not armed, not expired.</summary>
    public static void delay_blockIP(async_delays.delay_block d) {
      d.self_id = null;
      d.timer = null;
      d.timed_out = d.cancelled = false;
    }

    /// <summary>
    /// Arms the deadline ns from now for the current task, abortion deferred until the abortable
    /// part begins. False when the deadline has already passed, and the abortable part is not run.
    /// </summary>
    public static bool enqueue_duration(long ns, async_delays.delay_block d) {
      if (ns <= 0) {
        d.timed_out = true;
        return false;
      }
      d.self_id = tasking_pkg.self();
      d.self_id.deferral_level++;
      d.timer = new Timer(expire, d, TimeSpan.FromTicks(ns / 100), Timeout.InfiniteTimeSpan);
      return true;
    }

    static void expire(object state) {
      async_delays.delay_block d = (async_delays.delay_block) state;
      lock (tasking_pkg.rts_lock) {
        if (d.cancelled) return;
        d.timed_out = true;
        d.self_id.pending_abort = true;
        Monitor.PulseAll(tasking_pkg.rts_lock);
      }
    }

    /// <summary>True when the deadline passed before the delay was cancelled.</summary>
    public static bool timed_out(async_delays.delay_block d) {
      return d.timed_out;
    }

    /// <summary>Disarms the deadline as the abortable part is left; an abort it left pending is dropped.</summary>
    public static void cancel_async_delay(async_delays.delay_block d) {
      lock (tasking_pkg.rts_lock) {
        if (d.cancelled) return;
        d.cancelled = true;
        if (d.timer != null) d.timer.Dispose();
        if (d.timed_out) d.self_id.pending_abort = false;
      }
    }
  }
}
