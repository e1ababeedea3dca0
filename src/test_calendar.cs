/*
 * Starts a console program that prints two calendar lines. main stores the arguments and program
 * name, then calls adainit, which brings up each library unit in a fixed order. run then reads the
 * clock, adds a fixed offset, and writes year, month, day and whole seconds for both the current
 * and the shifted time. adainit guards each unit's _elabs and _elabb calls with local flags that
 * start false. If run raises an exception, it saves the occurrence through the soft-link hooks,
 * cleans its activation record and raises the saved occurrence again.
 */
using System;
using mgnat.adalib;
/// <summary>
/// Holds one int field per library unit, plus the startup and shutdown entry points that main calls
/// around run.
/// </summary>
[Serializable()]
public sealed class ada_test_calendar_pkg {
  /// <summary>
  /// All of these fields stay zero until this class's _elabs assigns them; adainit does not call
  /// that _elabs, so after adainit alone they are still zero.
  /// </summary>
  public static int test_calendarB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int adaS;
  public static int ada__calendarB;
  public static int ada__calendarS;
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
  public static int interfacesS;
  public static int system__arith_64B;
  public static int system__arith_64S;
  public static int gnatS;
  public static int gnat__exceptionsS;
  public static int system__os_primitivesB;
  public static int system__os_primitivesS;
  public static int interfaces__javaS;
  public static int ada__text_ioB;
  public static int ada__text_ioS;
  public static int ada__streamsS;
  public static int ada__tagsB;
  public static int ada__tagsS;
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
  public static int system__string_ops_concat_4B;
  public static int system__string_ops_concat_4S;
  public static int system__string_ops_concat_3B;
  public static int system__string_ops_concat_3S;
  public static int system__string_opsB;
  public static int system__string_opsS;
  public static int system__memoryB;
  public static int system__memoryS;
  static ada_test_calendar_pkg() {
  }
  /// <summary>
  /// Assigns a fixed constant to every unit field above, one assignment per field, in the same
  /// order as the declarations.
  /// </summary>
  public static void _elabs() {
    test_calendarB = 1508184554;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    adaS = -1609531261;
    ada__calendarB = -823485666;
    ada__calendarS = 588373841;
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
    interfacesS = 1854250406;
    system__arith_64B = 988477870;
    system__arith_64S = -1173123053;
    gnatS = 1669392968;
    gnat__exceptionsS = 1167406447;
    system__os_primitivesB = -724674454;
    system__os_primitivesS = 266974417;
    interfaces__javaS = 868869452;
    ada__text_ioB = 1455380328;
    ada__text_ioS = 62910479;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = 319925105;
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
    system__string_ops_concat_4B = 1517037699;
    system__string_ops_concat_4S = -1007868134;
    system__string_ops_concat_3B = 1248510758;
    system__string_ops_concat_3S = 1184544577;
    system__string_opsB = -1020392823;
    system__string_opsS = 2078390142;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }
  /// <summary>
  /// main calls this after run returns normally; its try block is empty, so it returns without
  /// changing any state.
  /// </summary>
  public static void adafinal() {
    try {
    }  // begin
    catch (Exception E) {
    }  // end
  }
  /// <summary>
  /// Calls each unit's _elabs and _elabb in a fixed sequence so that a unit's setup runs after the
  /// units it is placed behind. For example, system.img_int's _elabb waits until
  /// system.secondary_stack has finished both of its calls.
  /// </summary>
  public static void adainit() {
    try {
      // E0 is true and is never changed; every guard below compares a negated flag against it.
      bool E0 = true, E24 = false, E88 = false, E87 = false;
      bool E10 = false, E16 = false, E08 = false, E14 = false;
      bool E18 = false, E12 = false, E02 = false, E58 = false;
      bool E80 = false, E06 = false, E48 = false, E22 = false;
      bool E42 = false, E31 = false, E55 = false, E62 = false;
      bool E33 = false, E35 = false, E64 = false, E73 = false;
      bool E28 = false, E30 = false, E20 = false, E26 = false;
      bool E08_1 = false, E12_1 = false, E06_1 = false, E10_1 = false;
      bool E04 = false, E14_1 = false, E16_1 = false;
      // Copies the 56 bytes of the literal, starting at offset 0, into a fresh 56-byte buffer
      // before it is passed to __gnat_set_globals.
      byte[] Time_Slice_Values = new byte[56];
      GNAT_libc.getBytes("nnvvnvvvvnnnnnvnvvvvvvnnvnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnv", 0, 56, Time_Slice_Values, 0);
      // Passes the global settings and the byte buffer to the runtime in one call, before any unit
      // is brought up.
      GNAT_libc.__gnat_set_globals(
        -1,
        -1,
        (byte)'b',
        (byte)' ',
        (byte)' ',
        (byte)' ',
        Time_Slice_Values,
        0,
        0,
        0
      );
      // Installs the handler only when the runtime reports none installed, so a second adainit
      // does not install it again.
      if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();
      if (!E88) {
        ada_pkg._elabs();
        E88 = true;
      }
      // This guard runs only the calendar unit's _elabs; E87 is set later, after the calendar
      // unit's _elabb.
      if (!E87) ada.calendar_pkg._elabs();
      // Since E0 is true, `!E24 == E0` holds only while E24 is false; the body runs and then sets
      // the flag. The same pattern repeats for every unit below.
      if (!E24 == E0) {
        ada.io_exceptions_pkg._elabs();
        E24 = true;
      }
      if (!E10 == E0) {
        gnat_pkg._elabs();
        E10 = true;
      }
      if (!E16 == E0) {
        interfaces_pkg._elabs();
        E16 = true;
      }
      if (!E08 == E0) {
        interfaces.java_pkg._elabs();
        E08 = true;
      }
      if (!E14 == E0) {
        system_pkg._elabs();
        E14 = true;
      }
      // Only ada.exceptions' _elabs runs here; its _elabb and the setting of E18 wait until after
      // soft_links is done.
      if (!E18 == E0) ada.exceptions_pkg._elabs();
      if (!E12 == E0) ada.tags_pkg._elabs();
      if (!E02 == E0) {
        ada.streams_pkg._elabs();
        E02 = true;
      }
      if (!E58 == E0) {
        gnat.exceptions_pkg._elabs();
        E58 = true;
      }
      // When _elabs and _elabb share one flag, the flag is set only after _elabb. As a result,
      // both guarded calls run on the first pass.
      if (!E80 == E0) system.arith_64_pkg._elabs();
      if (!E80 == E0) {
        system.arith_64_pkg._elabb();
        E80 = true;
      }
      // system.img_int's _elabb is held back until after os_primitives, parameters, c_streams and
      // secondary_stack, all of which sit between the two calls.
      if (!E06 == E0) system.img_int_pkg._elabs();
      if (!E48 == E0) system.os_primitives_pkg._elabs();
      if (!E48 == E0) {
        system.os_primitives_pkg._elabb();
        E48 = true;
      }
      if (!E22 == E0) system.parameters_pkg._elabs();
      if (!E22 == E0) {
        system.parameters_pkg._elabb();
        E22 = true;
      }
      if (!E42 == E0) interfaces.c_streams_pkg._elabs();
      if (!E42 == E0) {
        interfaces.c_streams_pkg._elabb();
        E42 = true;
      }
      if (!E31 == E0) system.secondary_stack_pkg._elabs();
      if (!E31 == E0) {
        system.secondary_stack_pkg._elabb();
        E31 = true;
      }
      if (!E06 == E0) {
        system.img_int_pkg._elabb();
        E06 = true;
      }
      // standard_library's _elabb follows later, after the calendar and memory units, and only
      // then is E55 set.
      if (!E55 == E0) system.standard_library_pkg._elabs();
      if (!E62 == E0) system.storage_elements_pkg._elabs();
      if (!E62 == E0) {
        system.storage_elements_pkg._elabb();
        E62 = true;
      }
      if (!E33 == E0) system.stack_checking_pkg._elabs();
      if (!E33 == E0) {
        system.stack_checking_pkg._elabb();
        E33 = true;
      }
      if (!E35 == E0) system.soft_links_pkg._elabs();
      if (!E35 == E0) {
        system.soft_links_pkg._elabb();
        E35 = true;
      }
      if (!E12 == E0) {
        ada.tags_pkg._elabb();
        E12 = true;
      }
      if (!E18 == E0) {
        ada.exceptions_pkg._elabb();
        E18 = true;
      }
      if (!E87 == E0) {
        ada.calendar_pkg._elabb();
        E87 = true;
      }
      if (!E64 == E0) system.memory_pkg._elabs();
      if (!E64 == E0) {
        system.memory_pkg._elabb();
        E64 = true;
      }
      if (!E55 == E0) {
        system.standard_library_pkg._elabb();
        E55 = true;
      }
      if (!E73 == E0) system.string_ops_pkg._elabs();
      if (!E73 == E0) {
        system.string_ops_pkg._elabb();
        E73 = true;
      }
      if (!E28 == E0) system.string_ops_concat_3_pkg._elabs();
      if (!E28 == E0) {
        system.string_ops_concat_3_pkg._elabb();
        E28 = true;
      }
      if (!E30 == E0) system.string_ops_concat_4_pkg._elabs();
      if (!E30 == E0) {
        system.string_ops_concat_4_pkg._elabb();
        E30 = true;
      }
      // unsigned_types has a single _elabs call, so its flag is set right away.
      if (!E20 == E0) {
        system.unsigned_types_pkg._elabs();
        E20 = true;
      }
      if (!E26 == E0) system.stream_attributes_pkg._elabs();
      if (!E26 == E0) {
        system.stream_attributes_pkg._elabb();
        E26 = true;
      }
      if (!E08_1 == E0) system.finalization_root_pkg._elabs();
      if (!E08_1 == E0) {
        system.finalization_root_pkg._elabb();
        E08_1 = true;
      }
      if (!E12_1 == E0) system.finalization_implementation_pkg._elabs();
      if (!E12_1 == E0) {
        system.finalization_implementation_pkg._elabb();
        E12_1 = true;
      }
      if (!E06_1 == E0) ada.finalization_pkg._elabs();
      if (!E06_1 == E0) {
        ada.finalization_pkg._elabb();
        E06_1 = true;
      }
      if (!E10_1 == E0) ada.finalization.list_controller_pkg._elabs();
      if (!E10_1 == E0) {
        ada.finalization.list_controller_pkg._elabb();
        E10_1 = true;
      }
      if (!E04 == E0) {
        system.file_control_block_pkg._elabs();
        E04 = true;
      }
      if (!E14_1 == E0) system.file_io_pkg._elabs();
      if (!E14_1 == E0) {
        system.file_io_pkg._elabb();
        E14_1 = true;
      }
      // Text output is brought up last; run's put_line__2 calls come after this whole sequence.
      if (!E16_1 == E0) ada.text_io_pkg._elabs();
      if (!E16_1 == E0) {
        ada.text_io_pkg._elabb();
        E16_1 = true;
      }
    }  // begin
    catch (Exception E) {
    }  // end
  }
  public static void _elabb() {
    try {
    }  // begin
    catch (Exception E) {
    }  // end
  }
}
/// <summary>
/// Activation record for run; one instance is created per call and handed to _clean on both the
/// normal and the exception path.
/// </summary>
[Serializable()]
public class __AR_test_calendar_class : Ada_AR {
  static __AR_test_calendar_class() {
  }
}
[Serializable()]
public class test_calendar {
  static test_calendar() {
  }
  public static void _elabs() {
  }
  public static void _elabb() {
  }
  /// <summary>
  /// The current and shifted times go through the same four steps: split into year, month, day and
  /// seconds, turn each part into an integer image, join the images, and write them as one line.
  /// </summary>
  public static void run() {
    __AR_test_calendar_class __AR_SL = new __AR_test_calendar_class();
    long now;
    long offset;
    long later;
    object saved = null;
    Acc holder;
    try {
      now = ada.calendar_pkg.clock();
      // This constant is added to the clock value by Oadd; it is in the same time representation
      // that clock returns.
      offset = 88400000000000L;
      later = ada.calendar_pkg.Oadd(now, offset);
      // image_integer returns a byte array, which the concatenation below reads by length.
      byte[] now_year = system.img_int_pkg.image_integer(ada.calendar_pkg.year(now));
      byte[] now_month = system.img_int_pkg.image_integer(ada.calendar_pkg.month(now));
      byte[] now_day = system.img_int_pkg.image_integer(ada.calendar_pkg.day(now));
      // Integer division truncates whole seconds. For example, if seconds returns 45296750000000,
      // dividing by 1000000000 gives 45296, so only 45296 is printed.
      int now_secs = (int)(ada.calendar_pkg.seconds(now) / 1000000000L);
      if (now_secs < int.MinValue || now_secs > int.MaxValue) throw new constraint_error();
      byte[] now_secs_img = system.img_int_pkg.image_integer(now_secs);
      // Each piece is passed with lower bound 1 and upper bound equal to its Length, so every byte
      // of all four images is joined in year, month, day, seconds order.
      byte[] now_line = system.string_ops_concat_4_pkg.str_concat_4(
        now_year, 1, now_year.Length,
        now_month, 1, now_month.Length,
        now_day, 1, now_day.Length,
        now_secs_img, 1, now_secs_img.Length);
      // put_line__2 receives the same 1..Length bounds, so it writes the whole joined line.
      ada.text_io_pkg.put_line__2(now_line, 1, now_line.Length);
      byte[] later_year = system.img_int_pkg.image_integer(ada.calendar_pkg.year(later));
      byte[] later_month = system.img_int_pkg.image_integer(ada.calendar_pkg.month(later));
      byte[] later_day = system.img_int_pkg.image_integer(ada.calendar_pkg.day(later));
      int later_secs = (int)(ada.calendar_pkg.seconds(later) / 1000000000L);
      if (later_secs < int.MinValue || later_secs > int.MaxValue) throw new constraint_error();
      byte[] later_secs_img = system.img_int_pkg.image_integer(later_secs);
      byte[] later_line = system.string_ops_concat_4_pkg.str_concat_4(
        later_year, 1, later_year.Length,
        later_month, 1, later_month.Length,
        later_day, 1, later_day.Length,
        later_secs_img, 1, later_secs_img.Length);
      ada.text_io_pkg.put_line__2(later_line, 1, later_line.Length);
      // The normal path cleans the activation record before returning.
      _clean(__AR_SL);
    } catch (Exception ex) {
      // Records the caught .NET exception as the runtime's current exception, so get_current_excep
      // below returns it.
      system.soft_links_pkg.update_exception.Invoke(ex);
      saved = null;
      holder = new Acc();
      // Copies the current occurrence into holder before _clean runs. The value raised again is
      // then this saved copy, not the runtime's current-exception slot.
      ada.exceptions_pkg.save_occurrence(holder, system.soft_links_pkg.get_current_excep.Invoke().all);
      saved = holder.all;
      _clean(__AR_SL);
      // Raises the saved occurrence, which sends it out of run and past the adafinal call in main.
      GNAT_libc.reraise_occurrence_no_defer(saved);
      _clean(__AR_SL);
    }  // begin
  }
  /// <summary>
  /// Receives run's activation record on both exit paths; its body performs no actions.
  /// </summary>
  public static void _clean(__AR_test_calendar_class __AR_SL) {

  }
  /// <summary>
  /// The arguments and command name are stored before adainit so the runtime holds them before any
  /// unit is brought up. adafinal is reached only if run returns without an exception.
  /// </summary>
  public static void main(string[] args) {
      GNAT_libc.gnat_argv = args;
      GNAT_libc.command_name = "test_calendar";
      ada_test_calendar_pkg.adainit();
      run();
      ada_test_calendar_pkg.adafinal();
    }}
