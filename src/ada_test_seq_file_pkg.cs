/*
 * Sets up and tears down the runtime packages that the test_seq_file program depends on. adainit
 * passes fixed global settings to the runtime and installs its handler when none is in place. It
 * then runs each package's spec step (_elabs) and body step (_elabb) in a fixed order, so packages
 * are ready before their dependents use them. _elabs stores a fixed integer per unit in the static
 * fields, and adafinal hands shutdown to the standard library package. main in test_seq_file calls
 * adainit, then run, then adafinal, and run's I/O calls need the packages elaborated first.
 */
using System;
using mgnat.adalib;

[Serializable]
public sealed class ada_test_seq_file_pkg
{
   /// <summary>
   /// One static int per unit, named with a B or S suffix; _elabs is the only code here that writes
   /// them, each with a fixed value.
   /// </summary>
   public static int test_seq_fileB;
   public static int system__standard_libraryB;
   public static int system__standard_libraryS;
   public static int adaS;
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
   public static int ada__io_exceptionsS;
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
   public static int system__unsigned_typesS;
   public static int system__finalization_implementationB;
   public static int system__finalization_implementationS;
   public static int system__file_control_blockS;
   public static int ada__finalization__list_controllerB;
   public static int ada__finalization__list_controllerS;
   public static int system__img_intB;
   public static int system__img_intS;
   public static int system__sequential_ioB;
   public static int system__sequential_ioS;
   public static int system__string_opsB;
   public static int system__string_opsS;
   public static int system__memoryB;
   public static int system__memoryS;

   /// <summary>
   /// Assigns each field above its fixed value. It does not touch the elaboration flags in adainit,
   /// and calling it again gives the same result.
   /// </summary>
   public static void _elabs()
   {
      test_seq_fileB = 1211646973;
      system__standard_libraryB = -1149825686;
      system__standard_libraryS = -1360933203;
      adaS = 267553785;
      ada__exceptionsB = -1937096490;
      ada__exceptionsS = 134155046;
      systemS = 1450299379;
      system__secondary_stackB = 596305873;
      system__secondary_stackS = 67969725;
      system__soft_linksB = -1748061483;
      system__soft_linksS = -460026787;
      system__parametersB = 107921712;
      system__parametersS = 1527548848;
      system__stack_checkingB = -932342202;
      system__stack_checkingS = -1002690958;
      system__storage_elementsB = 1539577922;
      system__storage_elementsS = -2020917962;
      ada__io_exceptionsS = -454671637;
      ada__text_ioB = -1688858908;
      ada__text_ioS = -222107251;
      ada__streamsS = 216028297;
      ada__tagsB = 1380846920;
      ada__tagsS = -1073029185;
      interfacesS = 1397116701;
      interfaces__c_streamsB = 551897909;
      interfaces__c_streamsS = -662170390;
      system__file_ioB = 1078851434;
      system__file_ioS = 1332898706;
      ada__finalizationB = 1446523692;
      ada__finalizationS = -492110869;
      system__finalization_rootB = -1338706033;
      system__finalization_rootS = 2026900571;
      system__stream_attributesB = 1667994658;
      system__stream_attributesS = 2116408868;
      system__unsigned_typesS = 469606218;
      system__finalization_implementationB = -803405587;
      system__finalization_implementationS = 494532325;
      system__file_control_blockS = 1162768870;
      ada__finalization__list_controllerB = 386229648;
      ada__finalization__list_controllerS = 69283125;
      system__img_intB = -1146771138;
      system__img_intS = 1529277889;
      system__sequential_ioB = 119330656;
      system__sequential_ioS = 1275901561;
      system__string_opsB = -2097346751;
      system__string_opsS = 103044981;
      system__memoryB = 1032194809;
      system__memoryS = 1799269884;
   }

   /// <summary>
   /// Delegates all shutdown to the standard library package; call it only after adainit and after
   /// the program's work is done, as main does.
   /// </summary>
   public static void adafinal()
   {
      system.standard_library_pkg.adafinal();

   }

   /// <summary>
   /// Elaborates every dependent package once per call. Each E flag is a local that starts false,
   /// so within one call every guard below passes the first time. A flag is set only after its
   /// package's last step, which lets a split pair of guards run _elabs and later _elabb. For
   /// example, E22 is false, parameters_pkg._elabs runs, the next guard still sees false, _elabb
   /// runs, and E22 becomes true. Because the flags are locals, a second call to adainit runs every
   /// step again.
   /// </summary>
   public static void adainit()
   {
      bool E6 = false;
      bool E7 = false;
      bool E88 = false;
      bool E77 = false;
      bool E79 = false;
      bool E8 = false;
      bool E22 = false;
      bool E30 = false;
      bool E15 = false;
      bool E61 = false;
      bool E17 = false;
      bool E35 = false;
      bool E26 = false;
      bool E47 = false;
      bool E49 = false;
      bool E11 = false;
      bool E2 = false;
      bool E36 = false;
      bool E37 = false;
      bool E42 = false;
      bool E38 = false;
      bool E44 = false;
      bool E46 = false;
      bool E45 = false;
      bool E51 = false;
      bool E53 = false;
      bool E16 = false;

      // Hands the runtime a fixed set of global settings before any package step runs, so later
      // steps find them already in place.
      mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnvnnnnnnnnnnnnnn\0"), mgnat.adalib.GNAT_libc.getBytes(""), 0, 0, 0, 0);
      // Installs the runtime handler only when the runtime reports none yet, so a handler already
      // in place is not installed twice.
      if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
      {
         mgnat.adalib.GNAT_libc.__gnat_install_handler();
      };
      // Root units that have only a spec step come first, and each flag is set right after that
      // step.
      if (!(E6))
      {
         ada_pkg._elabs();
         E6 = true;
      };
      if (!(E7))
      {
         ada.io_exceptions_pkg._elabs();
         E7 = true;
      };
      if (!(E88))
      {
         interfaces_pkg._elabs();
         E88 = true;
      };
      if (!(E77))
      {
         system_pkg._elabs();
         E77 = true;
      };
      // Only the spec steps of exceptions and tags run here. E79 and E42 stay false, so their body
      // steps still run further down, after the secondary stack, stack checking and soft links
      // packages are set up.
      if (!(E79))
      {
         ada.exceptions_pkg._elabs();
      };
      if (!(E42))
      {
         ada.tags_pkg._elabs();
      };
      if (!(E8))
      {
         ada.streams_pkg._elabs();
         E8 = true;
      };
      // img_int gets its spec step here, but its body step waits until the secondary stack package
      // is ready; E61 is set only after the body step.
      if (!(E61))
      {
         system.img_int_pkg._elabs();
      };
      if (!(E22))
      {
         system.parameters_pkg._elabs();
      };
      if (!(E22))
      {
         system.parameters_pkg._elabb();
         E22 = true;
      };
      if (!(E30))
      {
         interfaces.c_streams_pkg._elabs();
      };
      if (!(E30))
      {
         interfaces.c_streams_pkg._elabb();
         E30 = true;
      };
      if (!(E15))
      {
         system.secondary_stack_pkg._elabs();
      };
      if (!(E15))
      {
         system.secondary_stack_pkg._elabb();
         E15 = true;
      };
      if (!(E61))
      {
         system.img_int_pkg._elabb();
         E61 = true;
      };
      // The standard library spec runs here, but its body step waits until exceptions, tags and
      // memory are fully elaborated.
      if (!(E17))
      {
         system.standard_library_pkg._elabs();
      };
      if (!(E35))
      {
         system.storage_elements_pkg._elabs();
      };
      if (!(E35))
      {
         system.storage_elements_pkg._elabb();
         E35 = true;
      };
      if (!(E26))
      {
         system.stack_checking_pkg._elabs();
      };
      if (!(E26))
      {
         system.stack_checking_pkg._elabb();
         E26 = true;
      };
      if (!(E47))
      {
         system.soft_links_pkg._elabs();
      };
      if (!(E47))
      {
         system.soft_links_pkg._elabb();
         E47 = true;
      };
      if (!(E42))
      {
         ada.tags_pkg._elabb();
         E42 = true;
      };
      if (!(E79))
      {
         ada.exceptions_pkg._elabb();
         E79 = true;
      };
      if (!(E49))
      {
         system.memory_pkg._elabs();
      };
      if (!(E49))
      {
         system.memory_pkg._elabb();
         E49 = true;
      };
      if (!(E17))
      {
         system.standard_library_pkg._elabb();
         E17 = true;
      };
      if (!(E11))
      {
         system.string_ops_pkg._elabs();
      };
      if (!(E11))
      {
         system.string_ops_pkg._elabb();
         E11 = true;
      };
      // unsigned_types has only a spec step, so its flag is set at once.
      if (!(E36))
      {
         system.unsigned_types_pkg._elabs();
         E36 = true;
      };
      if (!(E37))
      {
         system.stream_attributes_pkg._elabs();
      };
      if (!(E37))
      {
         system.stream_attributes_pkg._elabb();
         E37 = true;
      };
      // Finalization is built up from root to implementation, then to Ada.Finalization and its
      // list controller, each fully elaborated before the next.
      if (!(E38))
      {
         system.finalization_root_pkg._elabs();
      };
      if (!(E38))
      {
         system.finalization_root_pkg._elabb();
         E38 = true;
      };
      if (!(E44))
      {
         system.finalization_implementation_pkg._elabs();
      };
      if (!(E44))
      {
         system.finalization_implementation_pkg._elabb();
         E44 = true;
      };
      if (!(E46))
      {
         ada.finalization_pkg._elabs();
      };
      if (!(E46))
      {
         ada.finalization_pkg._elabb();
         E46 = true;
      };
      if (!(E45))
      {
         ada.finalization.list_controller_pkg._elabs();
      };
      if (!(E45))
      {
         ada.finalization.list_controller_pkg._elabb();
         E45 = true;
      };
      // File packages come last in the chain: the control block spec, then file_io, then text_io
      // and sequential_io, which the program's file and console calls rely on.
      if (!(E51))
      {
         system.file_control_block_pkg._elabs();
         E51 = true;
      };
      if (!(E53))
      {
         system.file_io_pkg._elabs();
      };
      if (!(E53))
      {
         system.file_io_pkg._elabb();
         E53 = true;
      };
      if (!(E16))
      {
         ada.text_io_pkg._elabs();
      };
      if (!(E16))
      {
         ada.text_io_pkg._elabb();
         E16 = true;
      };
      if (!(E2))
      {
         system.sequential_io_pkg._elabs();
      };
      if (!(E2))
      {
         system.sequential_io_pkg._elabb();
         E2 = true;
      };
   }

   /// <summary>
   /// Body step for this unit; it does nothing.
   /// </summary>
   public static void _elabb()
   {
   }
}
