/*
 * Sets up the runtime and the program's units before the program runs. The static fields hold
 * fixed integer values, one per unit name, which only _elabs assigns. adainit hands a 56-byte
 * restriction array and fixed settings to GNAT_libc, installs the runtime handler if none is
 * installed, then calls each unit's _elabs and, for most units, its _elabb, in one fixed order.
 * adafinal and _elabb are empty. main in test_device_error calls adainit before run and adafinal
 * after it.
 */
using System;

[System.Serializable]
public sealed class ada_test_device_error_pkg {
  /// <summary>
  /// Each field stays 0 until _elabs assigns it.
  /// </summary>
  public static int test_device_errorB;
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
  public static int system__memoryB;
  public static int system__memoryS;
  /// <summary>
  /// Writes one fixed value into each field above. adainit does not call this method, so the fields
  /// keep 0 unless something else calls it.
  /// </summary>
  public static void _elabs() {
    test_device_errorB = 1525184449;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    adaS = -1609531261;
    ada__text_ioB = 1455380328;
    ada__text_ioS = 62910479;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = 319925105;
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
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }
  /// <summary>
  /// Empty. main calls it after run, but run always throws, so main does not reach it.
  /// </summary>
  public static void adafinal() {
  }
  /// <summary>
  /// Sets up each unit once, in a fixed order. The order places a unit's setup after the units the
  /// later blocks depend on. For example, tags and exceptions finish only after soft_links, and
  /// text_io comes last, after file_io.
  /// </summary>
  public static void adainit() {
    // Because on is always true, (flag^on)!=false is the same as !flag, just as (flag^true) is in
    // the first two blocks.
    bool on = true;
    // Every _done flag is local and starts false, so during one call every guarded block below
    // runs. Setting a flag only stops a later block for the same unit, and each flag is reset to
    // false on the next adainit call.
    bool ada_done = false;
    bool io_exceptions_done = false;
    bool interfaces_done = false;
    bool system_done = false;
    bool exceptions_done = false;
    bool tags_done = false;
    bool streams_done = false;
    bool parameters_done = false;
    bool c_streams_done = false;
    bool secondary_stack_done = false;
    bool standard_library_done = false;
    bool storage_elements_done = false;
    bool stack_checking_done = false;
    bool soft_links_done = false;
    bool memory_done = false;
    bool unsigned_types_done = false;
    bool stream_attributes_done = false;
    bool finalization_root_done = false;
    bool finalization_implementation_done = false;
    bool finalization_done = false;
    bool list_controller_done = false;
    bool file_control_block_done = false;
    bool file_io_done = false;
    bool text_io_done = false;
    byte[] restrictions, restrictions_copy;
    byte[] restriction_bytes = new byte[56];
    // Copies the 56 characters of the literal into restriction_bytes from index 0, one byte per
    // character, unchanged.
    mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnv", 0, 56, restriction_bytes, 0);
    byte[] source = restriction_bytes;
    int source_length = restriction_bytes.Length;
    int first = 0;
    int count = source_length;
    int offset = first;
    // Builds a new array of the same length and copies every byte into it, so restrictions is a
    // separate array with the same contents as restriction_bytes.
    byte[] buffer = new byte[count];
    restrictions_copy = buffer;
    Array.Copy(source, offset, buffer, 0, restrictions_copy.Length);
    restrictions = restrictions_copy;
    // Runs before the handler check and before any unit's setup, so the restriction bytes and
    // numeric settings are in place first.
    mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, restrictions, 0, 0, 0);
    // Installs the handler only when __gnat_handler_installed reads 0, so repeated adainit calls
    // do not install it again once that value is nonzero.
    if (mgnat.adalib.GNAT_libc.__gnat_handler_installed==0) mgnat.adalib.GNAT_libc.__gnat_install_handler();
    if ((ada_done^true)!=false) {
      ada_pkg._elabs();
      ada_done = true;
    }
    if ((io_exceptions_done^true)!=false) {
      ada.io_exceptions_pkg._elabs();
      io_exceptions_done = true;
    }
    if ((interfaces_done^on)!=false) {
      interfaces_pkg._elabs();
      interfaces_done = true;
    }
    if ((system_done^on)!=false) {
      system_pkg._elabs();
      system_done = true;
    }
    // exceptions runs only _elabs here and leaves its flag false. Its _elabb block further down
    // therefore still runs, after soft_links.
    if ((exceptions_done^on)!=false) {
      ada.exceptions_pkg._elabs();
    }
    // Like exceptions, tags keeps its flag false here so that its _elabb can run later, after
    // soft_links.
    if ((tags_done^on)!=false) {
      ada.tags_pkg._elabs();
    }
    if ((streams_done^on)!=false) {
      ada.streams_pkg._elabs();
      streams_done = true;
    }
    // For units with two blocks on the same flag, the flag is set only after _elabb. In one call
    // this runs _elabs and then _elabb, and later units repeat this pattern.
    if ((parameters_done^on)!=false) {
      system.parameters_pkg._elabs();
    }
    if ((parameters_done^on)!=false) {
      system.parameters_pkg._elabb();
      parameters_done = true;
    }
    if ((c_streams_done^on)!=false) {
      interfaces.c_streams_pkg._elabs();
    }
    if ((c_streams_done^on)!=false) {
      interfaces.c_streams_pkg._elabb();
      c_streams_done = true;
    }
    if ((secondary_stack_done^on)!=false) {
      system.secondary_stack_pkg._elabs();
    }
    if ((secondary_stack_done^on)!=false) {
      system.secondary_stack_pkg._elabb();
      secondary_stack_done = true;
    }
    // standard_library gets only _elabs here. Its _elabb runs after memory is fully set up.
    if ((standard_library_done^on)!=false) {
      system.standard_library_pkg._elabs();
    }
    if ((storage_elements_done^on)!=false) {
      system.storage_elements_pkg._elabs();
    }
    if ((storage_elements_done^on)!=false) {
      system.storage_elements_pkg._elabb();
      storage_elements_done = true;
    }
    if ((stack_checking_done^on)!=false) {
      system.stack_checking_pkg._elabs();
    }
    if ((stack_checking_done^on)!=false) {
      system.stack_checking_pkg._elabb();
      stack_checking_done = true;
    }
    if ((soft_links_done^on)!=false) {
      system.soft_links_pkg._elabs();
    }
    if ((soft_links_done^on)!=false) {
      system.soft_links_pkg._elabb();
      soft_links_done = true;
    }
    // tags and then exceptions complete here, now that secondary_stack, storage_elements,
    // stack_checking and soft_links are done.
    if ((tags_done^on)!=false) {
      ada.tags_pkg._elabb();
      tags_done = true;
    }
    if ((exceptions_done^on)!=false) {
      ada.exceptions_pkg._elabb();
      exceptions_done = true;
    }
    if ((memory_done^on)!=false) {
      system.memory_pkg._elabs();
    }
    if ((memory_done^on)!=false) {
      system.memory_pkg._elabb();
      memory_done = true;
    }
    // standard_library is completed only here, after memory's _elabs and _elabb.
    if ((standard_library_done^on)!=false) {
      system.standard_library_pkg._elabb();
      standard_library_done = true;
    }
    // unsigned_types, file_control_block, streams, ada, io_exceptions, interfaces and system each
    // get a single _elabs call and no _elabb.
    if ((unsigned_types_done^on)!=false) {
      system.unsigned_types_pkg._elabs();
      unsigned_types_done = true;
    }
    if ((stream_attributes_done^on)!=false) {
      system.stream_attributes_pkg._elabs();
    }
    if ((stream_attributes_done^on)!=false) {
      system.stream_attributes_pkg._elabb();
      stream_attributes_done = true;
    }
    if ((finalization_root_done^on)!=false) {
      system.finalization_root_pkg._elabs();
    }
    if ((finalization_root_done^on)!=false) {
      system.finalization_root_pkg._elabb();
      finalization_root_done = true;
    }
    if ((finalization_implementation_done^on)!=false) {
      system.finalization_implementation_pkg._elabs();
    }
    if ((finalization_implementation_done^on)!=false) {
      system.finalization_implementation_pkg._elabb();
      finalization_implementation_done = true;
    }
    if ((finalization_done^on)!=false) {
      ada.finalization_pkg._elabs();
    }
    if ((finalization_done^on)!=false) {
      ada.finalization_pkg._elabb();
      finalization_done = true;
    }
    if ((list_controller_done^on)!=false) {
      ada.finalization.list_controller_pkg._elabs();
    }
    if ((list_controller_done^on)!=false) {
      ada.finalization.list_controller_pkg._elabb();
      list_controller_done = true;
    }
    // file_control_block comes before file_io, and file_io comes before text_io.
    if ((file_control_block_done^on)!=false) {
      system.file_control_block_pkg._elabs();
      file_control_block_done = true;
    }
    if ((file_io_done^on)!=false) {
      system.file_io_pkg._elabs();
    }
    if ((file_io_done^on)!=false) {
      system.file_io_pkg._elabb();
      file_io_done = true;
    }
    // text_io is set up last, once file_io and the finalization units are complete.
    if ((text_io_done^on)!=false) {
      ada.text_io_pkg._elabs();
    }
    if ((text_io_done^on)!=false) {
      ada.text_io_pkg._elabb();
      text_io_done = true;
    }
  }
  /// <summary>
  /// Empty. adainit never calls it for this package.
  /// </summary>
  public static void _elabb() {
  }
}
