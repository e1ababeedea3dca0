using System;

using mgnat.adalib;

[Serializable]
public sealed class ada_fred_pkg {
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
  /// Stores a fixed value for each unit body (B) and spec (S); nothing shown reads them back, so
  /// only the values themselves matter here.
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

  public static void adafinal() {}

  public static void adainit() {
    bool v = true;

    bool b = false;

    bool c = false;

    bool d = false;

    bool e = false;

    bool f = false;

    bool g = false;

    bool h = false;

    bool i = false;

    bool j = false;

    bool k = false;

    bool l = false;

    byte[] m = new byte[56];

    // Copies exactly 56 bytes of the flag string into m; the string length must stay at 56 to
    // match the array and the count.
    GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvvnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnv", 0, 56, m, 0);

    // Takes the flag bytes in m, so getBytes must run before this call.
    GNAT_libc.__gnat_set_globals((int) -1, (int) -1, (byte) 98, (byte) 32, (byte) 32, (byte) 32, m, (int) 0, (int) 0, (int) 0);

    // Installs the handler only once, because it checks the installed flag first.
    if ((int) GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();

    if (!b) {
      ada_pkg._elabs();
      b = v;
    }

    if (!c) {
      system_pkg._elabs();
      c = v;
    }

    // The d ^ v test is true while d is false, so the spec runs now and the body waits until
    // later.
    if (d ^ v) ada.exceptions_pkg._elabs();

    if (e ^ v) system.parameters_pkg._elabs();

    if (e ^ v) {
      system.parameters_pkg._elabb();
      e = v;
    }

    if (f ^ v) system.secondary_stack_pkg._elabs();

    if (f ^ v) {
      system.secondary_stack_pkg._elabb();
      f = v;
    }

    if (g ^ v) system.standard_library_pkg._elabs();

    if (h ^ v) system.storage_elements_pkg._elabs();

    if (h ^ v) {
      system.storage_elements_pkg._elabb();
      h = v;
    }

    if (i ^ v) system.stack_checking_pkg._elabs();

    if (i ^ v) {
      system.stack_checking_pkg._elabb();
      i = v;
    }

    if (j ^ v) system.soft_links_pkg._elabs();

    if (j ^ v) {
      system.soft_links_pkg._elabb();
      j = v;
    }

    // The exceptions body runs only after the parameters, secondary stack, storage elements, stack
    // checking and soft links units are elaborated, so this call must stay after them.
    if (d ^ v) {
      ada.exceptions_pkg._elabb();
      d = v;
    }

    if (k ^ v) system.memory_pkg._elabs();

    if (k ^ v) {
      system.memory_pkg._elabb();
      k = v;
    }

    // The standard library body runs last among the runtime units, after memory.
    if (g ^ v) {
      system.standard_library_pkg._elabb();
      g = v;
    }

    if (l ^ v) {
      // my_types has only a spec, so there is no body call after it.
      my_types_pkg._elabs();
      l = v;
    }
  }

  public static void _elabb() {}
}
