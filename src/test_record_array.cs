/// <summary>
/// Prepares the runtime, copies records and four-level byte arrays, and starts the program. main
/// stores the arguments and program name in static GNAT_libc fields, then calls adainit, run and
/// adafinal in that order. adainit fills an environment byte buffer, hands it to
/// __gnat_set_globals, installs the handler when its flag is 0, then calls each unit's _elabs and
/// _elabb in a fixed order. Point and the array helper copy values element by element into a
/// target, and create the target when the caller passes null.
/// </summary>
[System.Serializable]
public sealed class ada_test_record_array_pkg {
  /// <summary>
  /// Each of these static ints stays 0 until _elabs assigns its fixed stamp, and _elabs is the only
  /// method here that writes them.
  /// </summary>
  public static int test_record_arrayB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int AdaSpecStamp;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
  public static int systemS;
  public static int system__secondary_stackB;
  public static int system__secondary_stackS;
  public static int system__soft_linksB;
  public static int system__soft_linksS;
  public static int system__parametersB;
  public static int system__parametersS;
  public static int system__stack_checkingB;
  public static int system__stack_checkingS;
  public static int system__storage_elementsB;
  public static int system__storage_elementsS;
  public static int ada__text_ioB;
  public static int ada__text_ioS;
  public static int ada__streamsS;
  public static int ada__tagsB;
  public static int ada__tagsS;
  public static int interfacesS;
  public static int interfaces__c_streamsB;
  public static int interfaces__c_streamsS;
  public static int system__file_ioB;
  public static int system__file_ioS;
  public static int ada__finalizationB;
  public static int ada__finalizationS;
  public static int system__finalization_rootB;
  public static int system__finalization_rootS;
  public static int system__stream_attributesB;
  public static int system__stream_attributesS;
  public static int ada__io_exceptionsS;
  public static int system__unsigned_typesS;
  public static int system__finalization_implementationB;
  public static int system__finalization_implementationS;
  public static int system__file_control_blockS;
  public static int ada__finalization__list_controllerB;
  public static int ada__finalization__list_controllerS;
  public static int system__img_intB;
  public static int system__img_intS;
  public static int system__string_ops_concat_3B;
  public static int system__string_ops_concat_3S;
  public static int system__string_opsB;
  public static int system__string_opsS;
  public static int system__string_ops_concat_4B;
  public static int system__string_ops_concat_4S;
  public static int system__string_ops_concat_5B;
  public static int system__string_ops_concat_5S;
  public static int system__memoryB;
  public static int system__memoryS;

  public ada_test_record_array_pkg() {
  }

  static ada_test_record_array_pkg() {
  }

  /// <summary>
  /// Writes one constant per field, so a repeated call leaves exactly the same state.
  /// </summary>
  public static void _elabs() {
    test_record_arrayB = 1378400157;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    AdaSpecStamp = -1609531261;
    ada__exceptionsB = 673976039;
    ada__exceptionsS = -324843490;
    systemS = 1794270857;
    system__secondary_stackB = -1779410470;
    system__secondary_stackS = -1072823322;
    system__soft_linksB = 779081869;
    system__soft_linksS = -170555173;
    system__parametersB = -708512589;
    system__parametersS = 22052810;
    system__stack_checkingB = -878801734;
    system__stack_checkingS = 1653937050;
    system__storage_elementsB = 502496223;
    system__storage_elementsS = -1404266972;
    ada__text_ioB = 1455380328;
    ada__text_ioS = 62910479;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = 319925105;
    interfacesS = 1854250406;
    interfaces__c_streamsB = -1154871854;
    interfaces__c_streamsS = 1477550867;
    system__file_ioB = -1435548882;
    system__file_ioS = 1079185039;
    ada__finalizationB = 1794955012;
    ada__finalizationS = 582288824;
    system__finalization_rootB = 886846065;
    system__finalization_rootS = 1021955381;
    system__stream_attributesB = -1984318528;
    system__stream_attributesS = 177700420;
    ada__io_exceptionsS = 1967034889;
    system__unsigned_typesS = 1868517819;
    system__finalization_implementationB = 2120504791;
    system__finalization_implementationS = -82820883;
    system__file_control_blockS = -1024944960;
    ada__finalization__list_controllerB = 1492380017;
    ada__finalization__list_controllerS = 27263867;
    system__img_intB = 862841868;
    system__img_intS = -657217184;
    system__string_ops_concat_3B = 1248510758;
    system__string_ops_concat_3S = 1184544577;
    system__string_opsB = -1020392823;
    system__string_opsS = 2078390142;
    system__string_ops_concat_4B = 1517037699;
    system__string_ops_concat_4S = -1007868134;
    system__string_ops_concat_5B = 1559953609;
    system__string_ops_concat_5S = -1927175911;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }

  public static void adafinal() {
  }

  /// <summary>
  /// Setup runs in a strict order: environment bytes and globals first, then the handler, then unit
  /// elaboration. For a unit with both steps, _elabs always comes before _elabb. Some units have
  /// their _elabb placed well after their _elabs, so other units' steps run in between.
  /// </summary>
  public static void adainit() {
    // Every flag starts false. A unit's flag is set only after its last step, which is why both
    // guards of a paired _elabs and _elabb pass in one call.
    bool adabody_entered = false;
    bool ada__io_exceptionsbody_entered = false;
    bool interfacesbody_entered = false;
    bool systembody_entered = false;
    bool ada__exceptionsbody_entered = false;
    bool ada__tagsbody_entered = false;
    bool ada__streamsbody_entered = false;
    bool system__img_intbody_entered = false;
    bool system__parametersbody_entered = false;
    bool interfaces__c_streamsbody_entered = false;
    bool system__secondary_stackbody_entered = false;
    bool system__standard_librarybody_entered = false;
    bool system__storage_elementsbody_entered = false;
    bool system__stack_checkingbody_entered = false;
    bool system__soft_linksbody_entered = false;
    bool system__memorybody_entered = false;
    bool system__string_opsbody_entered = false;
    bool system__string_ops_concat_3body_entered = false;
    bool system__string_ops_concat_4body_entered = false;
    bool system__string_ops_concat_5body_entered = false;
    bool system__unsigned_typesbody_entered = false;
    bool system__stream_attributesbody_entered = false;
    bool system__finalization_rootbody_entered = false;
    bool system__finalization_implementationbody_entered = false;
    bool ada__finalizationbody_entered = false;
    bool ada__finalization__list_controllerbody_entered = false;
    bool system__file_control_blockbody_entered = false;
    bool system__file_iobody_entered = false;
    bool ada__text_iobody_entered = false;
    // 56 is the exact length of the literal below, so getBytes fills the whole buffer from index
    // 0.
    byte[] envSource = new byte[56];
    mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnv", 0, 56, envSource, 0);
    byte[] envCopy;
    {
      byte[] source = envSource;
      int length = envSource.Length;
      int start = 0;
      int copyLength = length;
      // The copy starts at 0 and covers the full length, so envCopy holds all 56 bytes in a new
      // array that does not share storage with envSource.
      envCopy = new byte[copyLength];
      int offset = start;
      byte[] destination = envCopy;
      System.Array.Copy(source, offset, destination, 0, envCopy.Length);
    }
    byte[] gnat_envp = envCopy;
    // gnat_envp must be built before this call, which receives it together with the fixed numeric
    // arguments.
    mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, (byte)98, (byte)32, (byte)32, (byte)32, gnat_envp, 0, 0, 0);
    // The handler goes in before any unit's elaboration code below runs.
    if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
      mgnat.adalib.GNAT_libc.__gnat_install_handler();
    // ada, io_exceptions, interfaces and system have only an _elabs step here, so each one sets
    // its flag right after that step.
    if (! adabody_entered) {
      ada_pkg._elabs();
      adabody_entered = true;
    }
    if (! ada__io_exceptionsbody_entered) {
      ada.io_exceptions_pkg._elabs();
      ada__io_exceptionsbody_entered = true;
    }
    if (! interfacesbody_entered) {
      interfaces_pkg._elabs();
      interfacesbody_entered = true;
    }
    if (! systembody_entered) {
      system_pkg._elabs();
      systembody_entered = true;
    }
    // ada.exceptions and ada.tags run only _elabs now. Their _elabb steps wait until after the
    // soft_links steps further down.
    if (! ada__exceptionsbody_entered)
      ada.exceptions_pkg._elabs();
    if (! ada__tagsbody_entered)
      ada.tags_pkg._elabs();
    if (! ada__streamsbody_entered) {
      ada.streams_pkg._elabs();
      ada__streamsbody_entered = true;
    }
    // img_int's _elabb is deferred until after parameters, c_streams and secondary_stack have
    // finished both of their steps.
    if (! system__img_intbody_entered)
      system.img_int_pkg._elabs();
    if (! system__parametersbody_entered)
      system.parameters_pkg._elabs();
    // The flag is still false after the _elabs guard above, so _elabb runs immediately after it.
    // Most of the units below follow this same pair pattern.
    if (! system__parametersbody_entered) {
      system.parameters_pkg._elabb();
      system__parametersbody_entered = true;
    }
    if (! interfaces__c_streamsbody_entered)
      interfaces.c_streams_pkg._elabs();
    if (! interfaces__c_streamsbody_entered) {
      interfaces.c_streams_pkg._elabb();
      interfaces__c_streamsbody_entered = true;
    }
    if (! system__secondary_stackbody_entered)
      system.secondary_stack_pkg._elabs();
    if (! system__secondary_stackbody_entered) {
      system.secondary_stack_pkg._elabb();
      system__secondary_stackbody_entered = true;
    }
    if (! system__img_intbody_entered) {
      system.img_int_pkg._elabb();
      system__img_intbody_entered = true;
    }
    // standard_library's _elabs runs here, but its _elabb waits until after memory has finished.
    if (! system__standard_librarybody_entered)
      system.standard_library_pkg._elabs();
    if (! system__storage_elementsbody_entered)
      system.storage_elements_pkg._elabs();
    if (! system__storage_elementsbody_entered) {
      system.storage_elements_pkg._elabb();
      system__storage_elementsbody_entered = true;
    }
    if (! system__stack_checkingbody_entered)
      system.stack_checking_pkg._elabs();
    if (! system__stack_checkingbody_entered) {
      system.stack_checking_pkg._elabb();
      system__stack_checkingbody_entered = true;
    }
    if (! system__soft_linksbody_entered)
      system.soft_links_pkg._elabs();
    if (! system__soft_linksbody_entered) {
      system.soft_links_pkg._elabb();
      system__soft_linksbody_entered = true;
    }
    // tags finishes before exceptions, and both finish after soft_links.
    if (! ada__tagsbody_entered) {
      ada.tags_pkg._elabb();
      ada__tagsbody_entered = true;
    }
    if (! ada__exceptionsbody_entered) {
      ada.exceptions_pkg._elabb();
      ada__exceptionsbody_entered = true;
    }
    if (! system__memorybody_entered)
      system.memory_pkg._elabs();
    if (! system__memorybody_entered) {
      system.memory_pkg._elabb();
      system__memorybody_entered = true;
    }
    if (! system__standard_librarybody_entered) {
      system.standard_library_pkg._elabb();
      system__standard_librarybody_entered = true;
    }
    if (! system__string_opsbody_entered)
      system.string_ops_pkg._elabs();
    if (! system__string_opsbody_entered) {
      system.string_ops_pkg._elabb();
      system__string_opsbody_entered = true;
    }
    if (! system__string_ops_concat_3body_entered)
      system.string_ops_concat_3_pkg._elabs();
    if (! system__string_ops_concat_3body_entered) {
      system.string_ops_concat_3_pkg._elabb();
      system__string_ops_concat_3body_entered = true;
    }
    if (! system__string_ops_concat_4body_entered)
      system.string_ops_concat_4_pkg._elabs();
    if (! system__string_ops_concat_4body_entered) {
      system.string_ops_concat_4_pkg._elabb();
      system__string_ops_concat_4body_entered = true;
    }
    if (! system__string_ops_concat_5body_entered)
      system.string_ops_concat_5_pkg._elabs();
    if (! system__string_ops_concat_5body_entered) {
      system.string_ops_concat_5_pkg._elabb();
      system__string_ops_concat_5body_entered = true;
    }
    // unsigned_types has only an _elabs step, so its flag is set straight after it.
    if (! system__unsigned_typesbody_entered) {
      system.unsigned_types_pkg._elabs();
      system__unsigned_typesbody_entered = true;
    }
    if (! system__stream_attributesbody_entered)
      system.stream_attributes_pkg._elabs();
    if (! system__stream_attributesbody_entered) {
      system.stream_attributes_pkg._elabb();
      system__stream_attributesbody_entered = true;
    }
    if (! system__finalization_rootbody_entered)
      system.finalization_root_pkg._elabs();
    if (! system__finalization_rootbody_entered) {
      system.finalization_root_pkg._elabb();
      system__finalization_rootbody_entered = true;
    }
    if (! system__finalization_implementationbody_entered)
      system.finalization_implementation_pkg._elabs();
    if (! system__finalization_implementationbody_entered) {
      system.finalization_implementation_pkg._elabb();
      system__finalization_implementationbody_entered = true;
    }
    if (! ada__finalizationbody_entered)
      ada.finalization_pkg._elabs();
    if (! ada__finalizationbody_entered) {
      ada.finalization_pkg._elabb();
      ada__finalizationbody_entered = true;
    }
    if (! ada__finalization__list_controllerbody_entered)
      ada.finalization.list_controller_pkg._elabs();
    if (! ada__finalization__list_controllerbody_entered) {
      ada.finalization.list_controller_pkg._elabb();
      ada__finalization__list_controllerbody_entered = true;
    }
    // file_control_block is set up before file_io, and file_io before text_io, which comes last.
    if (! system__file_control_blockbody_entered) {
      system.file_control_block_pkg._elabs();
      system__file_control_blockbody_entered = true;
    }
    if (! system__file_iobody_entered)
      system.file_io_pkg._elabs();
    if (! system__file_iobody_entered) {
      system.file_io_pkg._elabb();
      system__file_iobody_entered = true;
    }
    if (! ada__text_iobody_entered)
      ada.text_io_pkg._elabs();
    if (! ada__text_iobody_entered) {
      ada.text_io_pkg._elabb();
      ada__text_iobody_entered = true;
    }
  }

  public static void _elabb() {
  }
}

/// <summary>
/// Adds nothing to Ada_AR. Instances are passed to the Point constructor and to the clean methods,
/// and none of them reads the argument.
/// </summary>
[System.Serializable]
public class __AR_test_record_array_class : mgnat.adalib.Ada_AR {
  public __AR_test_record_array_class() {
  }

  static __AR_test_record_array_class() {
  }
}
namespace test_record_array {
  [System.Serializable]
  public class Point {
    /// <summary>
    /// _deep_copy copies x and y one field at a time.
    /// </summary>
    public int x;
    public int y;

    public Point() {
    }

    /// <summary>
    /// Copies x and y from _source into _target and returns _target. A null _source returns null
    /// even when a target is given. A null _target is replaced by a new Point. Example:
    /// _deep_copy(p, q) with q = (3, 4) sets p to (3, 4) and returns p itself.
    /// </summary>
    public static Point _deep_copy(Point _target, Point _source) {
      if (_source == null)
        return null;
      if ((_target) == null)
        _target = new Point();
      _target.x = _source.x;
      _target.y = _source.y;
      return _target;
    }

    /// <summary>
    /// Passing null as the target forces a fresh Point, so the clone never shares an object with
    /// this.
    /// </summary>
    public virtual Point _deep_clone() {
      return _deep_copy(null, this);
    }

    static Point() {
    }

    /// <summary>
    /// Ignores its argument and leaves x and y at 0.
    /// </summary>
    public Point(__AR_test_record_array_class __AR_SL) {
    }
  }
}

[System.Serializable]
public partial class test_record_array2 {
  public test_record_array2() {
  }

  static test_record_array2() {
  }

  public static void _elabs() {
  }

  public static void _elabb() {
  }

  /// <summary>
  /// Copies a four-level byte array level by level into _target, allocating it from _source's shape
  /// when _target is null. At each level the loop bounds come from _target, and each innermost copy
  /// length comes from the target row. Example: a null target and a source of 2 planes of 3 rows of
  /// 4 byte[5] give a new 2x3x4 target of byte[5] rows, so 24 rows and 120 bytes are copied.
  /// </summary>
  public static byte[][][][] test_record_array_Tstr_arrayB_deep_copy(byte[][][][] _target, int _trgstart, byte[][][][] _source, int _srccount, int _srcstart) {
    if (_source == null)
      return null;
    // Sizes are read only from element 0 at each level, so _source must be non-empty down to its
    // third level. Every plane and row of the new target gets the first one's size: source[0] of
    // length 3 with source[0][0] of length 4 gives each plane 3 rows of 4.
    if ((_target) == null) {
      byte[][][][] tmparr2 = _source;
      int length0 = tmparr2.Length;
      byte[][][][] tmpp = tmparr2;
      int dim0 = length0;
      byte[][][] tmparr11 = tmpp[0];
      int length1 = tmparr11.Length;
      byte[][][] tmpp1 = tmparr11;
      int dim1 = length1;
      int dim2 = tmpp1[0].Length;
      mgnat.adalib.array_constructor.type_name = "System.Byte[]";
      // Only three sizes go to make_array. The loop below fills each innermost slot with a new
      // byte[dim3].
      _target = (byte[][][][])mgnat.adalib.array_constructor.make_array(dim0, dim1, dim2);
      int dim3 = tmpp1[0][0].Length;
      // Each target row gets its own fresh array, so no row of the result shares storage with
      // _source.
      foreach (byte[][][] plane in _target)
        foreach (byte[][] row in plane)
          for (int c = 0; c < row.Length; c++)
            row[c] = new byte[dim3];
    }
    byte[][][][] tmparr = _target;
    byte[][][][] tmparr1 = _source;
    int i = 0;
    int j = tmparr.Length;
    // Each loop stops when its index reaches the target length at that level. With a
    // caller-supplied target shorter than _source, only the leading part of _source is copied.
    while (true) {
      if (i == j) {
        break;
      }
      byte[][][] tmpp2 = tmparr1[i];
      byte[][][] tmpp3 = tmparr[i];
      byte[][][] tmparr3 = tmpp2;
      byte[][][] tmparr4 = tmpp3;
      int k = 0;
      int l = tmparr4.Length;
      while (true) {
        if (k == l) {
          break;
        }
        byte[][] tmpp4 = tmparr3[k];
        byte[][] tmpp5 = tmparr4[k];
        byte[][] tmparr5 = tmpp4;
        byte[][] tmparr6 = tmpp5;
        int m = 0;
        int n = tmparr6.Length;
        while (true) {
          if (m == n) {
            break;
          }
          byte[] tmpp6 = tmparr5[m];
          int q = 0;
          byte[] tmpp7 = tmparr6[m];
          int r = tmpp7.Length;
          int s = 0;
          int t = r;
          // Copies the whole target row length r from the start of the source row. If the source
          // row is shorter than r, Array.Copy throws an ArgumentException.
          System.Array.Copy(tmpp6, q, tmpp7, s, t);
          m++;
        }
        k++;
      }
      i++;
    }
    // Returns the caller's array when one was passed, and otherwise the newly allocated one.
    return _target;
  }

  public static void L_3_B4b__clean(__AR_test_record_array_class __AR_SL) {
  }

  public static void L_6_B23b__clean(__AR_test_record_array_class __AR_SL) {
  }

  /// <summary>
  /// Command-line arguments and the program name must be stored before adainit, so that elaborating
  /// packages can read them. Finalization runs only if run() returns normally.
  /// </summary>
  public static void main(string[] args) {
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    // The program name is a fixed literal, not taken from args, which hold only the arguments.
    mgnat.adalib.GNAT_libc.command_name = "test_record_array";
    ada_test_record_array_pkg.adainit();
    run();
    ada_test_record_array_pkg.adafinal();
  }
}
