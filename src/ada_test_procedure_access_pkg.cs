/*
 * Prepares the runtime before the main program runs. adainit stores a version byte array and
 * global settings through GNAT_libc, installs a handler if none is installed yet, and then calls
 * each library unit's _elabs and _elabb in a fixed order. The local flags E0 to E27 record which
 * steps are done, but they are fresh locals on each call, so calling adainit twice repeats every
 * step. main calls adainit before run and adafinal after it. In this class, _elabs only fills the
 * static fields and _elabb does nothing.
 */
using System;
using mgnat.adalib;
using interfaces;
using ada;
using system;

[Serializable]
public sealed class ada_test_procedure_access_pkg {
  /// <summary>
  /// Each field stays 0 until _elabs below assigns it a fixed constant; adainit neither reads nor
  /// writes these fields.
  /// </summary>
  public    static  System.Int32 test_procedure_accessB   ;   /* count: 1 unit: TEST_PROCEDURE_ACCESS body */
  public    static  System.Int32 system__standard_libraryB     ;   /* count: 2 unit: SYSTEM.STANDARD_LIBRARY body */
  public    static  System.Int32 system__standard_libraryS     ;   /* count: 2 unit: SYSTEM.STANDARD_LIBRARY spec */
  public    static  System.Int32 adaS    ;   /* count: 1 unit: ADA spec */
  public    static  System.Int32 ada__exceptionsB      ;   /* count: 3 unit: ADA.EXCEPTIONS body */
  public    static  System.Int32 ada__exceptionsS      ;   /* count: 3 unit: ADA.EXCEPTIONS spec */
  public    static  System.Int32 systemS ;   /* count: 3 unit: SYSTEM spec */
  public    static  System.Int32 system__secondary_stackB      ;   /* count: 1 unit: SYSTEM.SECONDARY_STACK body */
  public    static  System.Int32 system__secondary_stackS      ;   /* count: 1 unit: SYSTEM.SECONDARY_STACK spec */
  public    static  System.Int32 system__soft_linksB   ;   /* count: 3 unit: SYSTEM.SOFT_LINKS body */
  public    static  System.Int32 system__soft_linksS   ;   /* count: 3 unit: SYSTEM.SOFT_LINKS spec */
  public    static  System.Int32 system__parametersB   ;   /* count: 4 unit: SYSTEM.PARAMETERS body */
  public    static  System.Int32 system__parametersS   ;   /* count: 4 unit: SYSTEM.PARAMETERS spec */
  public    static  System.Int32 system__stack_checkingB      ;   /* count: 1 unit: SYSTEM.STACK_CHECKING body */
  public    static  System.Int32 system__stack_checkingS      ;   /* count: 1 unit: SYSTEM.STACK_CHECKING spec */
  public    static  System.Int32 system__storage_elementsB     ;   /* count: 1 unit: SYSTEM.STORAGE_ELEMENTS body */
  public    static  System.Int32 system__storage_elementsS     ;   /* count: 1 unit: SYSTEM.STORAGE_ELEMENTS spec */
  public    static  System.Int32 ada__text_ioB   ;   /* count: 2 unit: ADA.TEXT_IO body */
  public    static  System.Int32 ada__text_ioS   ;   /* count: 2 unit: ADA.TEXT_IO spec */
  public    static  System.Int32 ada__streamsS   ;   /* count: 3 unit: ADA.STREAMS spec */
  public    static  System.Int32 ada__tagsB      ;   /* count: 4 unit: ADA.TAGS body */
  public    static  System.Int32 ada__tagsS      ;   /* count: 4 unit: ADA.TAGS spec */
  public    static  System.Int32 interfacesS     ;   /* count: 2 unit: INTERFACES spec */
  public    static  System.Int32 interfaces__c_streamsB        ;   /* count: 1 unit: INTERFACES.C_STREAMS body */
  public    static  System.Int32 interfaces__c_streamsS        ;   /* count: 1 unit: INTERFACES.C_STREAMS spec */
  public    static  System.Int32 system__file_ioB      ;   /* count: 2 unit: SYSTEM.FILE_IO body */
  public    static  System.Int32 system__file_ioS      ;   /* count: 2 unit: SYSTEM.FILE_IO spec */
  public    static  System.Int32 ada__finalizationB    ;   /* count: 2 unit: ADA.FINALIZATION body */
  public    static  System.Int32 ada__finalizationS    ;   /* count: 2 unit: ADA.FINALIZATION spec */
  public    static  System.Int32 system__finalization_rootB    ;   /* count: 2 unit: SYSTEM.FINALIZATION_ROOT body */
  public    static  System.Int32 system__finalization_rootS    ;   /* count: 2 unit: SYSTEM.FINALIZATION_ROOT spec */
  public    static  System.Int32 system__stream_attributesB    ;   /* count: 1 unit: SYSTEM.STREAM_ATTRIBUTES body */
  public    static  System.Int32 system__stream_attributesS    ;   /* count: 1 unit: SYSTEM.STREAM_ATTRIBUTES spec */
  public    static  System.Int32 ada__io_exceptionsS   ;   /* count: 1 unit: ADA.IO_EXCEPTIONS spec */
  public    static  System.Int32 system__unsigned_typesS       ;   /* count: 1 unit: SYSTEM.UNSIGNED_TYPES spec */
  public    static  System.Int32 system__finalization_implementationB  ;   /* count: 2 unit: SYSTEM.FINALIZATION_IMPLEMENTATION body */
  public    static  System.Int32 system__finalization_implementationS  ;   /* count: 2 unit: SYSTEM.FINALIZATION_IMPLEMENTATION spec */
  public    static  System.Int32 system__file_control_blockS   ;   /* count: 1 unit: SYSTEM.FILE_CONTROL_BLOCK spec */
  public    static  System.Int32 ada__finalization__list_controllerB   ;   /* count: 1 unit: ADA.FINALIZATION.LIST_CONTROLLER body */
  public    static  System.Int32 ada__finalization__list_controllerS   ;   /* count: 1 unit: ADA.FINALIZATION.LIST_CONTROLLER spec */
  public    static  System.Int32 package_procedure_accessB     ;   /* count: 2 unit: PACKAGE_PROCEDURE_ACCESS body */
  public    static  System.Int32 package_procedure_accessS     ;   /* count: 2 unit: PACKAGE_PROCEDURE_ACCESS spec */
  public    static  System.Int32 system__img_intB      ;   /* count: 1 unit: SYSTEM.IMG_INT body */
  public    static  System.Int32 system__img_intS      ;   /* count: 1 unit: SYSTEM.IMG_INT spec */
  public    static  System.Int32 system__string_ops_concat_3B  ;   /* count: 1 unit: SYSTEM.STRING_OPS_CONCAT_3 body */
  public    static  System.Int32 system__string_ops_concat_3S  ;   /* count: 1 unit: SYSTEM.STRING_OPS_CONCAT_3 spec */
  public    static  System.Int32 system__string_opsB   ;   /* count: 1 unit: SYSTEM.STRING_OPS body */
  public    static  System.Int32 system__string_opsS   ;   /* count: 1 unit: SYSTEM.STRING_OPS spec */
  public    static  System.Int32 system__memoryB       ;   /* count: 1 unit: SYSTEM.MEMORY body */
  public    static  System.Int32 system__memoryS       ;   /* count: 3 unit: SYSTEM.MEMORY spec */

  /// <summary>
  /// Assigns each field declared above its own fixed constant, one per line, with no branching and
  /// no dependence on earlier state, so calling it again leaves the same values.
  /// </summary>
  public static void _elabs () {
    test_procedure_accessB = 584621315;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    adaS = -1609531261;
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
    package_procedure_accessB = -2003690427;
    package_procedure_accessS = 1429167327;
    system__img_intB = 862841868;
    system__img_intS = -657217184;
    system__string_ops_concat_3B = 1248510758;
    system__string_ops_concat_3S = 1184544577;
    system__string_opsB = -1020392823;
    system__string_opsS = 2078390142;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }

  /// <summary>
  /// Empty: main calls it after run returns, so this method does nothing at the end of the program.
  /// </summary>
  public static void adafinal() {
  }

  /// <summary>
  /// main calls this before run, so every unit whose methods run, bob and tim use, such as img_int,
  /// string_ops, string_ops_concat_3 and text_io, has had its _elabs and _elabb called first.
  /// </summary>
  public static void adainit() {
    // There is one flag per unit, and all start false. Each test in this method reads its flag
    // before that flag is set, so every guarded call runs on every call of adainit.
    System.Boolean E0 = false;
    System.Boolean E1 = false;
    System.Boolean E2 = false;
    System.Boolean E3 = false;
    System.Boolean E4 = false;
    System.Boolean E5 = false;
    System.Boolean E6 = false;
    System.Boolean E7 = false;
    System.Boolean E8 = false;
    System.Boolean E9 = false;
    System.Boolean E10 = false;
    System.Boolean E11 = false;
    System.Boolean E12 = false;
    System.Boolean E13 = false;
    System.Boolean E14 = false;
    System.Boolean E15 = false;
    System.Boolean E16 = false;
    System.Boolean E17 = false;
    System.Boolean E18 = false;
    System.Boolean E19 = false;
    System.Boolean E20 = false;
    System.Boolean E21 = false;
    System.Boolean E22 = false;
    System.Boolean E23 = false;
    System.Boolean E24 = false;
    System.Boolean E25 = false;
    System.Boolean E26 = false;
    System.Boolean E27 = false;
    // Fills a 56-byte buffer from the literal, then copies it into GNAT_Version, a new array of
    // the same length, so GNAT_Version holds all 56 bytes and does not share storage with T135b.
    byte[] GNAT_Version = null;
    byte[] T135b = new byte[56];
    GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvvnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnv",0,56,T135b,0);
    GNAT_Version = new byte[T135b.Length];
    System.Array.Copy(T135b,0,GNAT_Version,0,GNAT_Version.Length);
    // Passes GNAT_Version and fixed numeric settings to the library globals; this happens before
    // the handler check and before any unit setup below.
    GNAT_libc.__gnat_set_globals(-1,-1,(System.Byte)98,(System.Byte)32,(System.Byte)32,(System.Byte)32,GNAT_Version,0,0,0);
    // Installs the handler only when the library's installed flag reads 0, so a handler installed
    // earlier is kept rather than installed again.
    if ((mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)) mgnat.adalib.GNAT_libc.__gnat_install_handler();
    // Units with a single setup step, such as ada_pkg here, call only _elabs and set their flag
    // right away.
    if (!E1) {
      ada_pkg._elabs();
      E1 = true;
    }
    if (!E10) {
      ada.io_exceptions_pkg._elabs();
      E10 = true;
    }
    if (!E17) {
      interfaces_pkg._elabs();
      E17 = true;
    }
    if (!E2) {
      system_pkg._elabs();
      E2 = true;
    }
    // Two-step units can be split. ada.exceptions_pkg and ada.tags_pkg get _elabs here, but their
    // _elabb runs only after streams, parameters, c_streams, secondary_stack, img_int,
    // storage_elements, stack_checking and soft_links are set up. Their flags E3 and E4 are set
    // only then.
    if (!E3) ada.exceptions_pkg._elabs();
    if (!E4) ada.tags_pkg._elabs();
    if (!E5) {
      ada.streams_pkg._elabs();
      E5 = true;
    }
    // img_int_pkg is split too: _elabs runs here, and _elabb runs after parameters, c_streams and
    // secondary_stack, with E7 set only there.
    if (!E7) system.img_int_pkg._elabs();
    // Most units run _elabs then _elabb back to back under the same flag, which is set after
    // _elabb.
    if (!E13) system.parameters_pkg._elabs();
    if (!E13) {
      system.parameters_pkg._elabb();
      E13 = true;
    }
    if (!E11) interfaces.c_streams_pkg._elabs();
    if (!E11) {
      interfaces.c_streams_pkg._elabb();
      E11 = true;
    }
    if (!E23) system.secondary_stack_pkg._elabs();
    if (!E23) {
      system.secondary_stack_pkg._elabb();
      E23 = true;
    }
    if (!E7) {
      system.img_int_pkg._elabb();
      E7 = true;
    }
    // standard_library_pkg gets _elabs here, but its _elabb runs only after tags, exceptions and
    // memory, and E15 is set at that point.
    if (!E15) system.standard_library_pkg._elabs();
    if (!E21) system.storage_elements_pkg._elabs();
    if (!E21) {
      system.storage_elements_pkg._elabb();
      E21 = true;
    }
    if (!E19) system.stack_checking_pkg._elabs();
    if (!E19) {
      system.stack_checking_pkg._elabb();
      E19 = true;
    }
    if (!E8) system.soft_links_pkg._elabs();
    if (!E8) {
      system.soft_links_pkg._elabb();
      E8 = true;
    }
    // tags _elabb runs before exceptions _elabb, the reverse of their _elabs order above.
    if (!E4) {
      ada.tags_pkg._elabb();
      E4 = true;
    }
    if (!E3) {
      ada.exceptions_pkg._elabb();
      E3 = true;
    }
    if (!E27) system.memory_pkg._elabs();
    if (!E27) {
      system.memory_pkg._elabb();
      E27 = true;
    }
    if (!E15) {
      system.standard_library_pkg._elabb();
      E15 = true;
    }
    if (!E22) system.string_ops_pkg._elabs();
    if (!E22) {
      system.string_ops_pkg._elabb();
      E22 = true;
    }
    if (!E24) system.string_ops_concat_3_pkg._elabs();
    if (!E24) {
      system.string_ops_concat_3_pkg._elabb();
      E24 = true;
    }
    if (!E20) {
      system.unsigned_types_pkg._elabs();
      E20 = true;
    }
    if (!E14) system.stream_attributes_pkg._elabs();
    if (!E14) {
      system.stream_attributes_pkg._elabb();
      E14 = true;
    }
    if (!E25) system.finalization_root_pkg._elabs();
    if (!E25) {
      system.finalization_root_pkg._elabb();
      E25 = true;
    }
    if (!E12) system.finalization_implementation_pkg._elabs();
    if (!E12) {
      system.finalization_implementation_pkg._elabb();
      E12 = true;
    }
    if (!E6) ada.finalization_pkg._elabs();
    if (!E6) {
      ada.finalization_pkg._elabb();
      E6 = true;
    }
    if (!E18) ada.finalization.list_controller_pkg._elabs();
    if (!E18) {
      ada.finalization.list_controller_pkg._elabb();
      E18 = true;
    }
    // file_control_block_pkg gets only _elabs, just before file_io, which is in turn followed by
    // text_io.
    if (!E26) {
      system.file_control_block_pkg._elabs();
      E26 = true;
    }
    if (!E16) system.file_io_pkg._elabs();
    if (!E16) {
      system.file_io_pkg._elabb();
      E16 = true;
    }
    // text_io, which tim and bob print through, is set up after file_io and the four finalization
    // units.
    if (!E9) ada.text_io_pkg._elabs();
    if (!E9) {
      ada.text_io_pkg._elabb();
      E9 = true;
    }
    // The last step sets up package_procedure_access_pkg, the unit that holds tim, after every
    // library unit it draws on.
    if (!E0) package_procedure_access_pkg._elabs();
    if (!E0) {
      package_procedure_access_pkg._elabb();
      E0 = true;
    }
  
  }


  /// <summary>
  /// Empty, so calling it has no effect.
  /// </summary>
  public static void _elabb ()  {
  }

}
