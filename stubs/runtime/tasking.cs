// Stand-in for the Ada runtime that the compiled code calls: tasks on real threads (creation,
// activation, masters, entry calls with selective accept and terminate alternatives) and the
// deferral of abortion, whose pending aborts are raised as _abort_signal at abort points.
using System;
using System.Collections.Generic;
using System.Threading;
using mgnat.adalib;

namespace system.tasking {
  /// <summary>A task: its thread, its abort state, its masters and its queue of entry calls.</summary>
  public partial class ada_task_control_block {
    internal int deferral_level;              // abortion is held off while above zero
    internal bool pending_abort;              // an abort waits for the next abort point
    internal int master_within = 1;           // the innermost master the task has entered
    internal int master_of_task;              // the parent's master that the task depends on
    internal readonly List<ada_task_control_block> dependents = new List<ada_task_control_block>();
    internal task_procedure_access state;
    internal object discriminants;
    internal Int elaborated;
    internal int size;
    internal Thread thread;
    internal bool activated, terminated, at_terminate, terminate_now;
    internal readonly List<entry_call> calls = new List<entry_call>();
    internal entry_call accepted;
  }

  /// <summary>A task body: Invoke runs it on the task's own thread with the task object.</summary>
  [Serializable]
  public abstract partial class task_procedure_access {
    public abstract void Invoke(object _task);
  }

  /// <summary>The tasks created by one declarative part, waiting to be activated together.</summary>
  public partial class activation_chain {
    internal readonly List<ada_task_control_block> tasks = new List<ada_task_control_block>();
  }

  /// <summary>One call on an entry, queued on the acceptor until it is accepted and completed.</summary>
  internal sealed class entry_call {
    internal int entry_index;
    internal object data;
    internal bool done;
  }

  public sealed partial class stages_pkg {
    /// <summary>Creates a task that depends on the given master of the current task and puts it on the chain.</summary>
    public static ada_task_control_block create_task(int size, int master, task_procedure_access state,
        object discriminants, Int elaborated, activation_chain chain) {
      ada_task_control_block self = tasking_pkg.self();
      ada_task_control_block t = new ada_task_control_block {
        master_of_task = master, state = state, discriminants = discriminants, elaborated = elaborated,
        size = size, deferral_level = 1 };
      lock (tasking_pkg.rts_lock) self.dependents.Add(t);
      chain.tasks.Add(t);
      return t;
    }

    /// <summary>Starts every task of the chain and waits until each has completed its activation.</summary>
    public static void activate_tasks(activation_chain chain) {
      foreach (ada_task_control_block t in chain.tasks)
        if (t.elaborated.all == 0) throw new program_error("access before elaboration");
      foreach (ada_task_control_block t in chain.tasks) {
        ada_task_control_block task = t;
        t.thread = new Thread(() => run(task), t.size > 0 ? t.size : 0) { IsBackground = true };
        t.thread.Start();
      }
      lock (tasking_pkg.rts_lock)
        foreach (ada_task_control_block t in chain.tasks)
          while (!t.activated) Monitor.Wait(tasking_pkg.rts_lock);
      chain.tasks.Clear();
    }

    static void run(ada_task_control_block t) {
      tasking_pkg.current = t;
      try {
        t.state.Invoke(t.discriminants);
      } catch (Exception) {
        // An exception, _abort_signal included, that leaves a task body ends the task silently.
      } finally {
        finish(t);
      }
    }

    /// <summary>Called by a task body once its declarations are elaborated: releases its activator.</summary>
    public static void complete_activation() {
      lock (tasking_pkg.rts_lock) {
        tasking_pkg.self().activated = true;
        Monitor.PulseAll(tasking_pkg.rts_lock);
      }
    }

    /// <summary>Called as a task body is left: the task is complete, and its master stops waiting for it.</summary>
    public static void complete_task() {
      finish(tasking_pkg.self());
    }

    static void finish(ada_task_control_block t) {
      lock (tasking_pkg.rts_lock) {
        t.activated = t.terminated = true;
        Monitor.PulseAll(tasking_pkg.rts_lock);
      }
    }

    /// <summary>
    /// Leaves the current task's innermost master: waits until each task depending on it has
    /// terminated or waits at an open terminate alternative, then makes the latter terminate.
    /// </summary>
    internal static void complete_master() {
      ada_task_control_block self = tasking_pkg.self();
      int master = self.master_within;
      Predicate<ada_task_control_block> of_master = d => d.master_of_task == master && d.thread != null;
      lock (tasking_pkg.rts_lock) {
        while (self.dependents.Exists(d => of_master(d) && !d.terminated && !d.at_terminate))
          Monitor.Wait(tasking_pkg.rts_lock);
        foreach (ada_task_control_block d in self.dependents)
          if (of_master(d)) d.terminate_now = true;
        Monitor.PulseAll(tasking_pkg.rts_lock);
        while (self.dependents.Exists(d => of_master(d) && !d.terminated))
          Monitor.Wait(tasking_pkg.rts_lock);
        self.dependents.RemoveAll(d => d.master_of_task >= master);
        self.master_within--;
      }
    }
  }

  public sealed partial class rendezvous_pkg {
    /// <summary>Calls entry entry_index of the acceptor and waits until the rendezvous is complete.</summary>
    public static void call_simple(ada_task_control_block acceptor, int entry_index, object uninterpreted_data) {
      entry_call call = new entry_call { entry_index = entry_index, data = uninterpreted_data };
      lock (tasking_pkg.rts_lock) {
        acceptor.calls.Add(call);
        Monitor.PulseAll(tasking_pkg.rts_lock);
        while (!call.done) Monitor.Wait(tasking_pkg.rts_lock);
      }
    }

    /// <summary>
    /// A select of accept alternatives, open_accepts holding their entries: waits for a call on one
    /// of them and sets index to its position (from 1) and uninterpreted_data to the call's
    /// parameters. In terminate_mode the task ends (by _abort_signal) when its master completes.
    /// </summary>
    public static void selective_wait(int[] open_accepts, int select_mode, Acc uninterpreted_data, Int index) {
      ada_task_control_block self = tasking_pkg.self();
      lock (tasking_pkg.rts_lock) {
        while (true) {
          self.at_terminate = false;
          if (self.terminate_now) tasking_pkg.raise_abort(self);
          for (int i = 0; i < open_accepts.Length; i++) {
            entry_call call = self.calls.Find(c => c.entry_index == open_accepts[i]);
            if (call == null) continue;
            self.calls.Remove(call);
            self.accepted = call;
            uninterpreted_data.all = call.data;
            index.all = i + 1;
            return;
          }
          if (select_mode == tasking_pkg.terminate_mode) {
            self.at_terminate = true;
            Monitor.PulseAll(tasking_pkg.rts_lock);
          }
          Monitor.Wait(tasking_pkg.rts_lock);
        }
      }
    }

    /// <summary>Ends the accept body of the call being accepted: its caller goes on.</summary>
    public static void complete_rendezvous() {
      ada_task_control_block self = tasking_pkg.self();
      lock (tasking_pkg.rts_lock) {
        self.accepted.done = true;
        self.accepted = null;
        Monitor.PulseAll(tasking_pkg.rts_lock);
      }
    }
  }
}

namespace system {
  public sealed partial class tasking_pkg {
    /// <summary>The select mode of a selective accept with a terminate alternative.</summary>
    public const int terminate_mode = 2;

    /// <summary>Guards every task's state; waiters sleep on it and are woken by PulseAll.</summary>
    internal static readonly object rts_lock = new object();

    [ThreadStatic] internal static tasking.ada_task_control_block current;

    /// <summary>The running task; a thread that no task runs on (the environment task) gets one on first use.</summary>
    internal static tasking.ada_task_control_block self() {
      return current ?? (current = new tasking.ada_task_control_block());
    }

    /// <summary>An abort point: raises _abort_signal if an abort is pending and not deferred. Hold rts_lock.</summary>
    internal static void abort_point(tasking.ada_task_control_block t) {
      if (t.pending_abort && t.deferral_level == 0) raise_abort(t);
    }

    /// <summary>Raises _abort_signal, abortion deferred while its handlers run.</summary>
    internal static void raise_abort(tasking.ada_task_control_block t) {
      t.pending_abort = false;
      t.deferral_level++;
      throw new _abort_signal();
    }
  }

  public sealed partial class parameters_pkg {
    /// <summary>The size of a task with no Storage_Size: the default stack.</summary>
    public const int unspecified_size = int.MinValue;
  }

  public sealed partial class soft_links_pkg {
    public delegate int master_link();

    /// <summary>Enters a new master of the current task.</summary>
    public static no_param_link enter_master = () => tasking_pkg.self().master_within++;

    /// <summary>The current task's innermost master.</summary>
    public static master_link current_master = () => tasking_pkg.self().master_within;

    /// <summary>Leaves that master once the tasks that depend on it are done.</summary>
    public static no_param_link complete_master = tasking.stages_pkg.complete_master;
  }
}
