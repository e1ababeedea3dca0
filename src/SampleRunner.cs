/*
 * Starts the program and runs one sample routine. Main stores the arguments and a command name in
 * GNAT_libc, then RuntimeInitializer.adainit sets runtime globals, installs a handler once and
 * runs each unit's elaboration routines in a fixed order. RunSample then builds a FlaggedBuffer
 * and fills it through FlaggedBufferSetup, and adafinal (empty) ends the run. FlaggedBuffer can
 * deep-copy itself, reusing the target's array when the lengths match.
 */
using mgnat.adalib;
using System;

public sealed class RuntimeInitializer {
  
  // Unit version stamps
  public static int MainBodyStamp;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int PkgSpecStamp;
  public static int systemS;
  public static int system__soft_linksB;
  public static int system__soft_linksS;
  public static int system__parametersB;
  public static int system__parametersS;
  public static int system__secondary_stackB;
  public static int system__secondary_stackS;
  public static int AdaSpecStamp;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
  public static int system__stack_checkingB;
  public static int system__stack_checkingS;
  public static int system__storage_elementsB;
  public static int system__storage_elementsS;
  
  /// <summary>
  /// Gives each stamp field a fixed value.
  /// </summary>
  public static void _elabs() {
    MainBodyStamp = -1847228932;
    system__standard_libraryB = 1305379859;
    system__standard_libraryS = -1233458481;
    PkgSpecStamp = -66609028;
    systemS = -1679197585;
    system__soft_linksB = -371878373;
    system__soft_linksS = 1279477468;
    system__parametersB = -1984243852;
    system__parametersS = -1405796117;
    system__secondary_stackB = -984309678;
    system__secondary_stackS = 823467776;
    AdaSpecStamp = -1609531261;
    ada__exceptionsB = -1965169276;
    ada__exceptionsS = -1209057764;
    system__stack_checkingB = 514414975;
    system__stack_checkingS = -1819406468;
    system__storage_elementsB = 1657362882;
    system__storage_elementsS = 1566018242;
  }
  
  /// <summary>
  /// Empty, so the call that ends Main does nothing.
  /// </summary>
  public static void adafinal() {
  }
  
  // Set the runtime globals and elaborate every library unit in order
  public static void adainit() {
    // The buffer length must equal the 52-character string copied into it from offset 0.
    byte[] restrictions = new byte[52];
    GNAT_libc.getBytes("nnvvnnnnnnnnnnvvnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnn", 0, 52, restrictions, 0);
    GNAT_libc.__gnat_set_globals(-1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', restrictions, 0, 0, 0);
    // The flag check keeps a second adainit call from installing the handler again.
    if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();
    
    // Each unit's _elabb runs only after its own _elabs. For example,
    // system.standard_library_pkg's spec runs here, but its body waits until after the soft_links
    // body.
    ada_pkg._elabs();
    system_pkg._elabs();
    ada.exceptions_pkg._elabs();
    system.parameters_pkg._elabs();
    system.parameters_pkg._elabb();
    system.secondary_stack_pkg._elabs();
    system.secondary_stack_pkg._elabb();
    system.standard_library_pkg._elabs();
    system.storage_elements_pkg._elabs();
    system.storage_elements_pkg._elabb();
    system.stack_checking_pkg._elabs();
    system.stack_checking_pkg._elabb();
    system.soft_links_pkg._elabs();
    system.soft_links_pkg._elabb();
    system.standard_library_pkg._elabb();
    ada.exceptions_pkg._elabb();
    FlaggedBufferSetup._elabs();
  }
  
  public static void _elabb() {
  }
}

namespace Records {
  public class FlaggedBuffer {
    public bool IsSet;
    public int[] Values;
    
    // Deep clone
    public static FlaggedBuffer _deep_copy(FlaggedBuffer _target, FlaggedBuffer _source) {
      // A null source yields null even when a target is given, and the target is left unchanged.
      if (_source == null) return null;
      FlaggedBuffer _this;
      // A non-null target is overwritten in place and returned, not copied.
      if ((_this = _target) == null) _this = new FlaggedBuffer();
      _this.IsSet = _source.IsSet;
      if (_source.Values is null) _this.Values = null;
      else {
        // The target's array is reused only when the lengths match. For example, with a 5-element
        // target and a 3-element source, a new int[3] is allocated. The elements are copied, so
        // the result never shares the source's array.
        if (_this.Values is null || !(_this.Values.Length == _source.Values.Length)) _this.Values = new int[_source.Values.Length];
        Array.Copy(_source.Values, 0, _this.Values, 0, _source.Values.Length);
      }
      return _this;
    }
    
    /// <summary>
    /// The null target makes _deep_copy allocate a fresh object.
    /// </summary>
    public virtual FlaggedBuffer _deep_clone() {
      return _deep_copy(null, this);
    }
  }
}

public sealed class FlaggedBufferSetup {
  public static void _elabs() {
  }
  
  public static void _init_proc(int[] _init, int _init__first, int _init__last) {
  }
  
  public static void _init_proc__2(Records.FlaggedBuffer _init) {
    // Replaces any existing array with five zeros. A null argument throws NullReferenceException.
    _init.Values = new int[5];
  }
}

public class SampleRunner {
  public static void _elabs() {
  }
  
  public static void _elabb() {
  }
  
  // Body of procedure RunSample
  public static void RunSample() {
    // Local variables for RunSample
    Records.FlaggedBuffer f;
    // Begin processing for RunSample
    f = new Records.FlaggedBuffer();
    // Must come before the indexing below, because a new FlaggedBuffer has null Values. Afterwards
    // index 2 is in range 0..4, leaving {0,0,4,0,0}.
    FlaggedBufferSetup._init_proc__2(f);
    f.IsSet = true;
    f.Values[2] = 4;
  }
  
  // Initialize the Ada library and execute the main program
  public static void Main(System.String[] args) {
    // The globals are set before adainit runs.
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "bug200301271";
    RuntimeInitializer.adainit();
    RunSample();
    RuntimeInitializer.adafinal();
  }
  
}
