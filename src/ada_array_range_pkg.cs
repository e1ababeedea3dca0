/*
 * Records a fixed integer for each listed unit and brings the runtime up in a set order. adainit
 * first passes a 52-byte restrictions array and other settings to GNAT_libc.__gnat_set_globals,
 * and installs the handler if none is marked as installed. It then calls each unit's _elabs and,
 * where the unit has one, its _elabb. A local flag per unit orders these calls so that a unit's
 * _elabb runs after its _elabs and after any units placed between them. _elabs here only fills the
 * static fields, while adafinal and _elabb have empty try blocks and do nothing.
 */
using System;
using mgnat.adalib;

[Serializable]
public sealed class ada_array_range_pkg {
  public static int array_rangeB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int adaS;
  public static int ada__text_ioB;
  public static int ada__text_ioS;
  public static int ada__streamsS;
  public static int ada__tagsB;
  public static int ada__tagsS;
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
  public static int mssystS;
  public static int mssyst__stringS;
  public static int msil_typesS;
  public static int mssyst__objectS;
  public static int mssyst__typecodeS;
  /// <summary>
  /// Only assigns constants, so calling it again stores the same values; it calls no other unit and
  /// is not called by adainit.
  /// </summary>
  public static void _elabs()
  {
    array_rangeB = -53645905;
    system__standard_libraryB = 1305379859;
    system__standard_libraryS = -1233458481;
    adaS = -1609531261;
    ada__text_ioB = -1509787629;
    ada__text_ioS = -224072471;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = -502614121;
    ada__exceptionsB = -1965169276;
    ada__exceptionsS = -1209057764;
    systemS = -1679197585;
    system__secondary_stackB = -984309678;
    system__secondary_stackS = 823467776;
    system__soft_linksB = -371878373;
    system__soft_linksS = 1279477468;
    system__parametersB = -1984243852;
    system__parametersS = -1405796117;
    system__stack_checkingB = 514414975;
    system__stack_checkingS = -1819406468;
    system__storage_elementsB = 1657362882;
    system__storage_elementsS = 1566018242;
    interfacesS = 1854250406;
    interfaces__c_streamsB = -389373177;
    interfaces__c_streamsS = -1500237081;
    system__file_ioB = 1585409597;
    system__file_ioS = -492258116;
    ada__finalizationB = 538517224;
    ada__finalizationS = 582288824;
    system__finalization_rootB = 886846065;
    system__finalization_rootS = -839724589;
    system__stream_attributesB = -1834427139;
    system__stream_attributesS = 177700420;
    ada__io_exceptionsS = 1967034889;
    system__unsigned_typesS = -1639690915;
    system__finalization_implementationB = 365810153;
    system__finalization_implementationS = 168516619;
    system__file_control_blockS = 1611867891;
    ada__finalization__list_controllerB = 1492380017;
    ada__finalization__list_controllerS = 27263867;
    mssystS = -970324808;
    mssyst__stringS = -1228253875;
    msil_typesS = -1561804478;
    mssyst__objectS = -832834207;
    mssyst__typecodeS = 469772589;
  }
  /// <summary>
  /// The try block is empty, so the catch never receives an exception and the call returns at once.
  /// </summary>
  public static void adafinal()
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  /// <summary>
  /// Every flag is a local that starts false on each call, so the guards order steps within one
  /// call but do not stop a second call from running every step again.
  /// </summary>
  public static void adainit()
  {
    // ai stays true, so each test flag ^ ai equals !flag: with B3b false, false ^ true is true and
    // the step runs, while after B3b = true the same test gives false.
    bool ai = true;
    bool B1b = false;
    bool B2b = false;
    bool B3b = false;
    bool B4b = false;
    bool B5b = false;
    bool B6b = false;
    bool B7b = false;
    bool B8b = false;
    bool B9b = false;
    bool B10b = false;
    bool B11b = false;
    bool B12b = false;
    bool B13b = false;
    bool B14b = false;
    bool B15b = false;
    bool B16b = false;
    bool B17b = false;
    bool B18b = false;
    bool B19b = false;
    bool B20b = false;
    bool B21b = false;
    bool B22b = false;
    bool B23b = false;
    bool B24b = false;
    byte[] restrictions;
    byte[] B1n;
    // Copies the 52 characters of the literal as bytes into B1n, then into a new restrictions
    // array of the same length, which is handed to __gnat_set_globals.
    GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvnnvvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn", 0, 52, B1n = new byte[52], 0);
    restrictions = new byte[B1n.Length];
    Array.Copy(B1n, 0, restrictions, 0, restrictions.Length);
    GNAT_libc.__gnat_set_globals(-1, -1, (byte) 'b', (byte) ' ', (byte) ' ', (byte) ' ', restrictions
    , 0, 0, 0);
    // The handler is installed only when __gnat_handler_installed reads 0, so a nonzero value left
    // by earlier setup skips the install.
    if (GNAT_libc.__gnat_handler_installed == 0) {
      GNAT_libc.__gnat_install_handler();
    }
    if (!(B1b)) {
      ada_pkg._elabs();
      B1b = true;
    }
    if (!(B2b)) {
      ada.io_exceptions_pkg._elabs();
      B2b = true;
    }
    if (B3b ^ ai) {
      interfaces_pkg._elabs();
      B3b = true;
    }
    if (B4b ^ ai) {
      system_pkg._elabs();
      B4b = true;
    }
    // ada.exceptions_pkg._elabs runs here but B5b is not set, so its test further down still
    // passes and its _elabb runs later; B6b works the same way for ada.tags_pkg.
    if (B5b ^ ai) {
      ada.exceptions_pkg._elabs();
    }
    if (B6b ^ ai) {
      ada.tags_pkg._elabs();
    }
    if (B7b ^ ai) {
      ada.streams_pkg._elabs();
      B7b = true;
    }
    // For a unit with both routines, the first guard runs _elabs and leaves the flag false, so the
    // second guard on the same flag also passes, runs _elabb, and only then sets the flag.
    if (B8b ^ ai) {
      system.parameters_pkg._elabs();
    }
    if (B8b ^ ai) {
      system.parameters_pkg._elabb();
      B8b = true;
    }
    if (B9b ^ ai) {
      interfaces.c_streams_pkg._elabs();
    }
    if (B9b ^ ai) {
      interfaces.c_streams_pkg._elabb();
      B9b = true;
    }
    if (B10b ^ ai) {
      system.secondary_stack_pkg._elabs();
    }
    if (B10b ^ ai) {
      system.secondary_stack_pkg._elabb();
      B10b = true;
    }
    // The standard library's _elabs runs now, but B11b is tested again only after
    // storage_elements, stack_checking and soft_links finish both steps, so its _elabb waits for
    // them.
    if (B11b ^ ai) {
      system.standard_library_pkg._elabs();
    }
    if (B12b ^ ai) {
      system.storage_elements_pkg._elabs();
    }
    if (B12b ^ ai) {
      system.storage_elements_pkg._elabb();
      B12b = true;
    }
    if (B13b ^ ai) {
      system.stack_checking_pkg._elabs();
    }
    if (B13b ^ ai) {
      system.stack_checking_pkg._elabb();
      B13b = true;
    }
    if (B14b ^ ai) {
      system.soft_links_pkg._elabs();
    }
    if (B14b ^ ai) {
      system.soft_links_pkg._elabb();
      B14b = true;
    }
    if (B11b ^ ai) {
      system.standard_library_pkg._elabb();
      B11b = true;
    }
    // Tags and exceptions finish their _elabb steps after the standard library, in the reverse of
    // the order of their _elabs calls.
    if (B6b ^ ai) {
      ada.tags_pkg._elabb();
      B6b = true;
    }
    if (B5b ^ ai) {
      ada.exceptions_pkg._elabb();
      B5b = true;
    }
    if (B15b ^ ai) {
      system.unsigned_types_pkg._elabs();
      B15b = true;
    }
    if (B16b ^ ai) {
      system.stream_attributes_pkg._elabs();
    }
    if (B16b ^ ai) {
      system.stream_attributes_pkg._elabb();
      B16b = true;
    }
    if (B17b ^ ai) {
      system.finalization_root_pkg._elabs();
    }
    if (B17b ^ ai) {
      system.finalization_root_pkg._elabb();
      B17b = true;
    }
    if (B18b ^ ai) {
      system.finalization_implementation_pkg._elabs();
    }
    if (B18b ^ ai) {
      system.finalization_implementation_pkg._elabb();
      B18b = true;
    }
    if (B19b ^ ai) {
      ada.finalization_pkg._elabs();
    }
    if (B19b ^ ai) {
      ada.finalization_pkg._elabb();
      B19b = true;
    }
    if (B20b ^ ai) {
      ada.finalization.list_controller_pkg._elabs();
    }
    if (B20b ^ ai) {
      ada.finalization.list_controller_pkg._elabb();
      B20b = true;
    }
    if (B21b ^ ai) {
      system.file_control_block_pkg._elabs();
      B21b = true;
    }
    if (B22b ^ ai) {
      system.file_io_pkg._elabs();
    }
    if (B22b ^ ai) {
      system.file_io_pkg._elabb();
      B22b = true;
    }
    if (B23b ^ ai) {
      ada.text_io_pkg._elabs();
    }
    if (B23b ^ ai) {
      ada.text_io_pkg._elabb();
      B23b = true;
    }
    // msil_types_pkg._elabs is the last step, so every unit above has finished before it.
    if (B24b ^ ai) {
      msil_types_pkg._elabs();
      B24b = true;
    }
  }
  /// <summary>
  /// The try block is empty and no state changes; adainit does not call this method.
  /// </summary>
  public static void _elabb()
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
}
