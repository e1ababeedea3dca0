/*
 * Holds one integer field per runtime unit and the startup routine that prepares the runtime
 * before the program body runs. adainit writes fixed flag bytes and settings into GNAT_libc,
 * installs a handler if none is present, then calls each unit's _elabs and _elabb in a set order.
 * Its flags are locals that start false on every call, so a second adainit call repeats every
 * step. _elabs only assigns constants to the fields, and adafinal and _elabb do nothing.
 */
using System;

using mgnat.adalib;

[Serializable]
public sealed class ada_fred_pkg {
  /// <summary>
  /// Each field stays 0 until _elabs assigns its constant.
  /// </summary>
  public static int fredB = 0;

  public static int system__standard_libraryB = 0;

  public static int system__standard_libraryS = 0;

  public static int my_typesS = 0;

  public static int systemS = 0;

  public static int system__memoryB = 0;

  public static int system__memoryS = 0;

  public static int adaS = 0;

  public static int ada__exceptionsB = 0;

  public static int ada__exceptionsS = 0;

  public static int system__secondary_stackB = 0;

  public static int system__secondary_stackS = 0;

  public static int system__soft_linksB = 0;

  public static int system__soft_linksS = 0;

  public static int system__parametersB = 0;

  public static int system__parametersS = 0;

  public static int system__stack_checkingB = 0;

  public static int system__stack_checkingS = 0;

  public static int system__storage_elementsB = 0;

  public static int system__storage_elementsS = 0;

  /// <summary>
  /// Assigns each field a fixed literal; no value here depends on another field or on input.
  /// </summary>
  public static void _elabs() {
    ada_fred_pkg.fredB = 857961902;
    ada_fred_pkg.system__standard_libraryB = -1828583173;
    ada_fred_pkg.system__standard_libraryS = -1928255651;
    ada_fred_pkg.my_typesS = 1706760703;
    ada_fred_pkg.systemS = 1794270857;
    ada_fred_pkg.system__memoryB = -1488979710;
    ada_fred_pkg.system__memoryS = 1728098361;
    ada_fred_pkg.adaS = -1609531261;
    ada_fred_pkg.ada__exceptionsB = 673976039;
    ada_fred_pkg.ada__exceptionsS = -324843490;
    ada_fred_pkg.system__secondary_stackB = -1779410470;
    ada_fred_pkg.system__secondary_stackS = -1072823322;
    ada_fred_pkg.system__soft_linksB = 779081869;
    ada_fred_pkg.system__soft_linksS = -170555173;
    ada_fred_pkg.system__parametersB = -708512589;
    ada_fred_pkg.system__parametersS = 22052810;
    ada_fred_pkg.system__stack_checkingB = -878801734;
    ada_fred_pkg.system__stack_checkingS = 1653937050;
    ada_fred_pkg.system__storage_elementsB = 502496223;
    ada_fred_pkg.system__storage_elementsS = -1404266972;
  }

  /// <summary>
  /// Empty, so calling it after run releases nothing and resets no state.
  /// </summary>
  public static void adafinal() {}

  public static void adainit() {
    // done is always true, so each later test `flag ^ done` acts as `!flag`: false ^ true is true,
    // and true ^ true is false.
    bool done = true;

    bool ada_elab = false;

    bool system_elab = false;

    bool exceptions_elab = false;

    bool parameters_elab = false;

    bool secondary_stack_elab = false;

    bool standard_library_elab = false;

    bool storage_elements_elab = false;

    bool stack_checking_elab = false;

    bool soft_links_elab = false;

    bool memory_elab = false;

    bool my_types_elab = false;

    // Sized to 56 to match the byte count that getBytes copies.
    byte[] restrictions = new byte[56];

    // Copies exactly 56 bytes of the flag string into restrictions; the string length must stay at
    // 56 to match the array and the count.
    GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvvnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnv", 0, 56, restrictions, 0);

    // Takes the flag bytes in restrictions, so getBytes must run before this call.
    GNAT_libc.__gnat_set_globals(-1, -1, (byte) 98, (byte) 32, (byte) 32, (byte) 32, restrictions, 0, 0, 0);

    // Installs the handler only when __gnat_handler_installed reads zero.
    if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();

    // ada and system have only a spec step, so their flag is set as soon as it runs.
    if (!ada_elab) {
      ada_pkg._elabs();
      ada_elab = done;
    }

    if (!system_elab) {
      system_pkg._elabs();
      system_elab = done;
    }

    // The exceptions_elab ^ done test is true while exceptions_elab is false, so the spec runs now
    // and the body waits until later.
    if (exceptions_elab ^ done) ada.exceptions_pkg._elabs();

    // Spec and body run one after the other, because the flag stays false until the body has run.
    if (parameters_elab ^ done) system.parameters_pkg._elabs();

    if (parameters_elab ^ done) {
      system.parameters_pkg._elabb();
      parameters_elab = done;
    }

    if (secondary_stack_elab ^ done) system.secondary_stack_pkg._elabs();

    if (secondary_stack_elab ^ done) {
      system.secondary_stack_pkg._elabb();
      secondary_stack_elab = done;
    }

    // Runs only the spec here; the standard library body is held back until memory has finished.
    if (standard_library_elab ^ done) system.standard_library_pkg._elabs();

    if (storage_elements_elab ^ done) system.storage_elements_pkg._elabs();

    if (storage_elements_elab ^ done) {
      system.storage_elements_pkg._elabb();
      storage_elements_elab = done;
    }

    if (stack_checking_elab ^ done) system.stack_checking_pkg._elabs();

    if (stack_checking_elab ^ done) {
      system.stack_checking_pkg._elabb();
      stack_checking_elab = done;
    }

    if (soft_links_elab ^ done) system.soft_links_pkg._elabs();

    if (soft_links_elab ^ done) {
      system.soft_links_pkg._elabb();
      soft_links_elab = done;
    }

    // The exceptions body runs only after parameters, secondary_stack, storage_elements,
    // stack_checking and soft_links are done, long after its spec.
    if (exceptions_elab ^ done) {
      ada.exceptions_pkg._elabb();
      exceptions_elab = done;
    }

    if (memory_elab ^ done) system.memory_pkg._elabs();

    if (memory_elab ^ done) {
      system.memory_pkg._elabb();
      memory_elab = done;
    }

    // Comes after the memory body, so standard_library is the last runtime body to run.
    if (standard_library_elab ^ done) {
      system.standard_library_pkg._elabb();
      standard_library_elab = done;
    }

    // my_types runs last and has only a spec step.
    if (my_types_elab ^ done) {
      my_types_pkg._elabs();
      my_types_elab = done;
    }
  }

  /// <summary>
  /// Empty body step for this class.
  /// </summary>
  public static void _elabb() {}
}
