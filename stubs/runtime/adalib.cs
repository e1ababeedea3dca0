// Stand-in for the Ada runtime that the compiled code calls: the core of mgnat.adalib (frames,
// boxes, standard exceptions, arrays built by name, and GNAT_libc, the process-wide globals).
using System;
using System.IO;

namespace mgnat.adalib {
  /// <summary>Base of every activation record (__AR_*) class; __AR_Link is the static link.</summary>
  [Serializable]
  public partial class Ada_AR {
    public object __AR_Link;
  }

  /// <summary>An access value or an in-out parameter of a reference type.</summary>
  [Serializable]
  public partial class Acc {
    public object all;
    public Acc() {}
    public Acc(object all) { this.all = all; }
  }

  /// <summary>An in-out Integer (or any discrete value held as an int).</summary>
  [Serializable]
  public partial class Int {
    public int all;
    public Int() {}
    public Int(int all) { this.all = all; }
  }

  /// <summary>An in-out Long_Integer.</summary>
  [Serializable]
  public partial class Lng {
    public long all;
    public Lng() {}
    public Lng(long all) { this.all = all; }
  }

  namespace standard {
    /// <summary>An access to String: the bytes and their Ada bounds.</summary>
    [Serializable]
    public partial class access_string {
      public byte[] all;
      public int first;
      public int last;
    }
  }

  [Serializable]
  public partial class constraint_error : SystemException {
    public constraint_error() : base("constraint_error") {}
    public constraint_error(string message) : base(message) {}
  }

  [Serializable]
  public partial class program_error : SystemException {
    public program_error() : base("program_error") {}
    public program_error(string message) : base(message) {}
  }

  [Serializable]
  public partial class storage_error : SystemException {
    public storage_error() : base("storage_error") {}
    public storage_error(string message) : base(message) {}
  }

  /// <summary>Raised to abandon the abortable part of an asynchronous select.</summary>
  [Serializable]
  public partial class _abort_signal : SystemException {
    public _abort_signal() : base("_abort_signal") {}
    public _abort_signal(string message) : base(message) {}
  }

  /// <summary>Builds jagged arrays whose innermost element type is named by type_name.</summary>
  public sealed partial class array_constructor {
    public static string type_name;

    static Type element_type() {
      switch (type_name) {
        case "int32": return typeof(int);
        case "int64": return typeof(long);
        case "float32": return typeof(float);
        case "float64": return typeof(double);
        case "bool": return typeof(bool);
        case "uint8": return typeof(byte);
      }
      Type t = Type.GetType(type_name);
      if (t == null)
        foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
          if ((t = a.GetType(type_name)) != null) break;
      if (t == null) throw new program_error("array_constructor: unknown type " + type_name);
      return t;
    }

    /// <summary>A two-dimensional array: d1 rows of d2 elements each.</summary>
    public static object make_array(int d1, int d2) {
      Type e = element_type();
      Array rows = Array.CreateInstance(e.MakeArrayType(), d1);
      for (int i = 0; i < d1; i++) rows.SetValue(Array.CreateInstance(e, d2), i);
      return rows;
    }

    /// <summary>A three-dimensional array: d1 planes of d2 rows of d3 elements each.</summary>
    public static object make_array(int d1, int d2, int d3) {
      Array planes = Array.CreateInstance(element_type().MakeArrayType().MakeArrayType(), d1);
      for (int i = 0; i < d1; i++) planes.SetValue(make_array(d2, d3), i);
      return planes;
    }
  }

  /// <summary>The process-wide globals that the binders set and the runtime reads.</summary>
  public sealed partial class GNAT_libc {
    public static string[] gnat_argv;
    public static string command_name;
    public static int __gnat_handler_installed;

    public static int main_priority, time_slice_value, num_interrupt_states;
    public static int unreserve_all_interrupts, exception_tracebacks, zero_cost_exceptions;
    public static byte wc_encoding, locking_policy, queuing_policy, task_dispatching_policy;
    public static byte[] restrictions, interrupt_states;

    /// <summary>Copies the characters s[srcBegin .. srcEnd) as bytes into dst from dstBegin.</summary>
    public static void getBytes(string s, int srcBegin, int srcEnd, byte[] dst, int dstBegin) {
      for (int i = srcBegin; i < srcEnd; i++) dst[dstBegin + i - srcBegin] = (byte) s[i];
    }

    /// <summary>Copies the characters s[srcBegin .. srcEnd) as bytes into dst from dstBegin.</summary>
    public static void getBytes(char[] s, int srcBegin, int srcEnd, byte[] dst, int dstBegin) {
      for (int i = srcBegin; i < srcEnd; i++) dst[dstBegin + i - srcBegin] = (byte) s[i];
    }

    /// <summary>The characters of s as bytes.</summary>
    public static byte[] getBytes(string s) {
      byte[] b = new byte[s.Length];
      getBytes(s, 0, s.Length, b, 0);
      return b;
    }

    public static void __gnat_set_globals(int main_priority, int time_slice_value, byte wc_encoding,
        byte locking_policy, byte queuing_policy, byte task_dispatching_policy, byte[] restrictions,
        int unreserve_all_interrupts, int exception_tracebacks, int zero_cost_exceptions) {
      GNAT_libc.main_priority = main_priority;
      GNAT_libc.time_slice_value = time_slice_value;
      GNAT_libc.wc_encoding = wc_encoding;
      GNAT_libc.locking_policy = locking_policy;
      GNAT_libc.queuing_policy = queuing_policy;
      GNAT_libc.task_dispatching_policy = task_dispatching_policy;
      GNAT_libc.restrictions = restrictions;
      GNAT_libc.unreserve_all_interrupts = unreserve_all_interrupts;
      GNAT_libc.exception_tracebacks = exception_tracebacks;
      GNAT_libc.zero_cost_exceptions = zero_cost_exceptions;
    }

    public static void __gnat_set_globals(int main_priority, int time_slice_value, byte wc_encoding,
        byte locking_policy, byte queuing_policy, byte task_dispatching_policy, byte[] restrictions,
        byte[] interrupt_states, int num_interrupt_states, int unreserve_all_interrupts,
        int exception_tracebacks, int zero_cost_exceptions) {
      __gnat_set_globals(main_priority, time_slice_value, wc_encoding, locking_policy, queuing_policy,
        task_dispatching_policy, restrictions, unreserve_all_interrupts, exception_tracebacks,
        zero_cost_exceptions);
      GNAT_libc.interrupt_states = interrupt_states;
      GNAT_libc.num_interrupt_states = num_interrupt_states;
    }

    /// <summary>
    /// Installs the last-chance handler: an exception that leaves the main program is reported on
    /// standard error with its name and message, standard output is flushed, and the process
    /// ends with status 1.
    /// </summary>
    public static void __gnat_install_handler() {
      if (__gnat_handler_installed != 0) return;
      __gnat_handler_installed = 1;
      AppDomain.CurrentDomain.UnhandledException += (sender, e) => {
        Exception x = e.ExceptionObject as Exception;
        ada.text_io_pkg.flush_all();
        Console.Error.WriteLine("raised " + exception_name(x) + " : " + (x == null ? "" : x.Message));
        Console.Error.Flush();
        Environment.Exit(1);
      };
    }

    /// <summary>The Ada name of an exception: its full name in upper case, standard ones bare.</summary>
    public static string exception_name(Exception x) {
      if (x == null) return "UNKNOWN";
      string name = x.GetType().FullName;
      if (name.StartsWith("mgnat.adalib.")) name = name.Substring("mgnat.adalib.".Length);
      return name.ToUpperInvariant();
    }

    /// <summary>Raises the very exception object given, keeping its stack trace.</summary>
    public static void reraise_occurrence_no_defer(object occurrence) {
      System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture((Exception) occurrence).Throw();
    }
  }
}
