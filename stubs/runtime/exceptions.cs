// Stand-in for the Ada runtime that the compiled code calls: the soft links that record the
// current exception occurrence and defer abortion, and Ada.Exceptions' saving of occurrences.
using System;
using mgnat.adalib;

namespace system {
  public sealed partial class soft_links_pkg {
    public delegate void exception_link(object occurrence);
    public delegate Acc current_exception_link();
    public delegate void no_param_link();

    [ThreadStatic] static object current_occurrence;

    /// <summary>Records the occurrence being handled on this thread.</summary>
    public static exception_link update_exception = occurrence => current_occurrence = occurrence;

    /// <summary>The occurrence being handled on this thread, in an access value.</summary>
    public static current_exception_link get_current_excep = () => new Acc(current_occurrence);

    /// <summary>Holds off abortion of the current task.</summary>
    public static no_param_link abort_defer = () => tasking_pkg.self().deferral_level++;

    /// <summary>Undoes one abort_defer; an abort point once abortion is no longer deferred.</summary>
    public static no_param_link abort_undefer = () => {
      system.tasking.ada_task_control_block self = tasking_pkg.self();
      lock (tasking_pkg.rts_lock) {
        if (self.deferral_level > 0) self.deferral_level--;
        tasking_pkg.abort_point(self);
      }
    };
  }
}

namespace ada {
  public sealed partial class exceptions_pkg {
    /// <summary>Saves the occurrence source into target.</summary>
    public static void save_occurrence(Acc target, object source) {
      target.all = source;
    }

    /// <summary>Raises the saved occurrence again, whatever it is.</summary>
    public static void reraise_occurrence_always(object x) {
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(x);
    }
  }
}

namespace system {
  public sealed partial class standard_library_pkg {
    /// <summary>Library-level finalization at the end of the main program: flushes the output.</summary>
    public static void adafinal() {
      ada.text_io_pkg.flush_all();
    }
  }
}
