/*
 * Holds static integer fields and the startup routine adainit, which sets runtime globals and then
 * runs each listed package's _elabs and _elabb in one fixed order. _elabs assigns fixed constants
 * to the static fields, while adafinal and _elabb do nothing. For every package called with both
 * routines, its _elabs runs before its _elabb.
 */
using System;
using mgnat.adalib;

[Serializable]
public sealed class ada_test_case3_pkg {
  public static int test_case3B;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int interfacesS;
  public static int systemS;
  public static int system__memoryB;
  public static int system__memoryS;
  public static int adaS;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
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

  public ada_test_case3_pkg() {
  }
  static ada_test_case3_pkg() {
  }

  /// <summary>
  /// Only stores fixed constants, so calling it more than once leaves the fields unchanged.
  /// </summary>
  public static void _elabs() {
    test_case3B = 1032142494;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    interfacesS = 1854250406;
    systemS = 1794270857;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
    adaS = -1609531261;
    ada__exceptionsB = 673976039;
    ada__exceptionsS = -324843490;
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
  }

  public static void adafinal() {
  }

  public static void adainit() {
    // The buffer is sized to match the 56 characters copied from the literal, starting at index 0
    // of both.
    byte[] restrictions = new byte[56];
    GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvvnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnv", 0, 56, restrictions, 0);
    // The restrictions buffer filled above is passed here, so the copy must come first.
    GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, restrictions, 0, 0, 0);
    // The handler is installed only while the installed flag reads 0, so a flag already set skips
    // installation.
    if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();

    // The order is fixed: ada.exceptions_pkg's _elabb, for example, runs only after soft_links_pkg
    // has been elaborated.
    ada_pkg._elabs();
    interfaces_pkg._elabs();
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
    ada.exceptions_pkg._elabb();
    system.memory_pkg._elabs();
    system.memory_pkg._elabb();
    system.standard_library_pkg._elabb();
  }

  public static void _elabb() {
  }
}
