/*******************************************************************/
/*                                                                 */
/*                               GNAT                              */
/*                                                                 */
/*                          S Y S T E M                            */
/*                                                                 */
/*             A D A _ T E S T _ A S S I G N 2 _ P K G             */
/*                                                                 */
/******************************************************************/




   using System;


   using Microsoft.Win32.SafeHandles;

   using System.Runtime.InteropServices;

   using mgnat.adalib;

 /// <summary>
 /// Holds one static int per unit name and a static adainit that calls the _elabs and _elabb
 /// methods of the runtime packages in a fixed order; main calls adainit before run and adafinal
 /// after it.
 /// </summary>
 [Serializable]
 public sealed class ada_test_assign2_pkg {
    /// <summary>
    /// Each of these fields is zero until _elabs assigns it a fixed constant; nothing else in this
    /// class reads or changes them.
    /// </summary>
    public static int test_assign2B;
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
    /// Assigns every field declared above, each to its own fixed value, and does nothing else, so
    /// calling it again leaves the same values.
    /// </summary>
    public static void _elabs() {
       test_assign2B = -607613586;
       system__standard_libraryB = -1828583173;
       system__standard_libraryS = 2081045435;
       adaS = -1609531261;
       ada__text_ioB = -1509787629;
       ada__text_ioS = -224072471;
       ada__streamsS = 821380724;
       ada__tagsB = -468227144;
       ada__tagsS = -502614121;
       ada__exceptionsB = 673976039;
       ada__exceptionsS = 498619640;
       systemS = -1679197585;
       system__secondary_stackB = -984309678;
       system__secondary_stackS = 823467776;
       system__soft_linksB = -1065489510;
       system__soft_linksS = 80647229;
       system__parametersB = -1984243852;
       system__parametersS = -1405796117;
       system__stack_checkingB = 514414975;
       system__stack_checkingS = -1819406468;
       system__storage_elementsB = 1657362882;
       system__storage_elementsS = 1566018242;
       interfacesS = 1854250406;
       interfaces__c_streamsB = -389373177;
       interfaces__c_streamsS = -1500237081;
       system__file_ioB = -1129982408;
       system__file_ioS = -492258116;
       ada__finalizationB = 538517224;
       ada__finalizationS = 582288824;
       system__finalization_rootB = 886846065;
       system__finalization_rootS = -839724589;
       system__stream_attributesB = -1834427139;
       system__stream_attributesS = 177700420;
       ada__io_exceptionsS = 1967034889;
       system__unsigned_typesS = -1639690915;
       system__finalization_implementationB = -149460500;
       system__finalization_implementationS = 168516619;
       system__file_control_blockS = 1611867891;
       ada__finalization__list_controllerB = 1492380017;
       ada__finalization__list_controllerS = 27263867;
       system__memoryB = -1488979710;
       system__memoryS = -1776571169;
    }
    static ada_test_assign2_pkg() {
    }
    public static void adafinal() {
    }
    /// <summary>
    /// Sets the global restriction bytes, installs the handler if needed, and then calls each
    /// package's _elabs before its _elabb, in the order written here; moving a call above a package
    /// it follows changes what is already set up when it runs.
    /// </summary>
    public static void adainit() {
       // Used as the right operand of every XOR guard below; with a flag that is still false, flag
       // ^ always_true gives true, so the guarded call runs.
       bool always_true = true;
       // These flags are locals, so they start false on every adainit call and only order the
       // calls within that one call.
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
       // Fills exactly 52 bytes from the 52-character string, starting at offset 0 of both the
       // string and the array.
       Byte[] restriction_text = new Byte[52];
                    mgnat.adalib.GNAT_libc.getBytes(
                        "nnvvnnnvnnnnnvvvvvvnnvvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn", 
                        0,52,
                        restriction_text, 0);
       // A second array of the same length receives a full copy, and that copy is what is passed
       // on.
       Byte[] restrictions = new Byte[restriction_text.Length];
       Array.Copy(restriction_text, 0, restrictions, 0, restrictions.Length);
       // The restriction bytes go to GNAT_libc together with the fixed numeric arguments, before
       // any package method runs.
       mgnat.adalib.GNAT_libc.__gnat_set_globals(
           -1, -1, 98, 32, 32, 32, restrictions, 0, 0, 0);
       // The handler is installed only when __gnat_handler_installed reads 0, so a nonzero value
       // skips the install call.
       if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
          mgnat.adalib.GNAT_libc.__gnat_install_handler();
       // ada_done is false here, so false ^ true is true and ada_pkg._elabs runs.
       if ((ada_done ^ true)) {
          ada_pkg._elabs();
          ada_done = true;
       }
       if ((io_exceptions_done ^ true)) {
          ada.io_exceptions_pkg._elabs();
          io_exceptions_done = true;
       }
       // From here on each package is guarded by its flag XOR always_true: the test passes only
       // while the flag is still false, so each package is elaborated once.
       if ((interfaces_done ^ always_true)) {
          interfaces_pkg._elabs();
          interfaces_done = true;
       }
       if ((system_done ^ always_true)) {
          system_pkg._elabs();
          system_done = true;
       }
       // The flag is not set here, so the later guard at the exceptions _elabb call still passes.
       if ((exceptions_done ^ always_true)) ada.exceptions_pkg._elabs();
       if ((tags_done ^ always_true)) ada.tags_pkg._elabs();
       if ((streams_done ^ always_true)) {
          ada.streams_pkg._elabs();
          streams_done = true;
       }
       // Two guards in a row share one flag: with parameters_done false, _elabs runs, the second
       // guard still passes, _elabb runs, and only then is the flag set to true; the same pattern
       // repeats for the pairs below.
       if ((parameters_done ^ always_true)) system.parameters_pkg._elabs();
       if ((parameters_done ^ always_true)) {
          system.parameters_pkg._elabb();
          parameters_done = true;
       }
       if ((c_streams_done ^ always_true)) interfaces.c_streams_pkg._elabs();
       if ((c_streams_done ^ always_true)) {
          interfaces.c_streams_pkg._elabb();
          c_streams_done = true;
       }
       if ((secondary_stack_done ^ always_true)) system.secondary_stack_pkg._elabs();
       if ((secondary_stack_done ^ always_true)) {
          system.secondary_stack_pkg._elabb();
          secondary_stack_done = true;
       }
       if ((standard_library_done ^ always_true)) system.standard_library_pkg._elabs();
       if ((storage_elements_done ^ always_true)) system.storage_elements_pkg._elabs();
       if ((storage_elements_done ^ always_true)) {
          system.storage_elements_pkg._elabb();
          storage_elements_done = true;
       }
       if ((stack_checking_done ^ always_true)) system.stack_checking_pkg._elabs();
       if ((stack_checking_done ^ always_true)) {
          system.stack_checking_pkg._elabb();
          stack_checking_done = true;
       }
       if ((soft_links_done ^ always_true)) system.soft_links_pkg._elabs();
       if ((soft_links_done ^ always_true)) {
          system.soft_links_pkg._elabb();
          soft_links_done = true;
       }
       // Body of ada.tags_pkg runs only after the soft links, stack checking and secondary stack
       // packages are ready; its spec ran earlier and the flag tags_done is set only here.
       if ((tags_done ^ always_true)) {
          ada.tags_pkg._elabb();
          tags_done = true;
       }
       // Likewise, the exceptions body follows the tags body, and exceptions_done is set only after
       // both halves have run.
       if ((exceptions_done ^ always_true)) {
          ada.exceptions_pkg._elabb();
          exceptions_done = true;
       }
       if ((memory_done ^ always_true)) system.memory_pkg._elabs();
       if ((memory_done ^ always_true)) {
          system.memory_pkg._elabb();
          memory_done = true;
       }
       // The standard library body is held back until the memory package is elaborated, although
       // its spec ran earlier under the same flag standard_library_done.
       if ((standard_library_done ^ always_true)) {
          system.standard_library_pkg._elabb();
          standard_library_done = true;
       }
       // Only _elabs is called for unsigned types, and its flag is set straight after it.
       if ((unsigned_types_done ^ always_true)) {
          system.unsigned_types_pkg._elabs();
          unsigned_types_done = true;
       }
       if ((stream_attributes_done ^ always_true)) system.stream_attributes_pkg._elabs();
       if ((stream_attributes_done ^ always_true)) {
          system.stream_attributes_pkg._elabb();
          stream_attributes_done = true;
       }
       if ((finalization_root_done ^ always_true)) system.finalization_root_pkg._elabs();
       if ((finalization_root_done ^ always_true)) {
          system.finalization_root_pkg._elabb();
          finalization_root_done = true;
       }
       if ((finalization_implementation_done ^ always_true)) system.finalization_implementation_pkg._elabs();
       if ((finalization_implementation_done ^ always_true)) {
          system.finalization_implementation_pkg._elabb();
          finalization_implementation_done = true;
       }
       if ((finalization_done ^ always_true)) ada.finalization_pkg._elabs();
       if ((finalization_done ^ always_true)) {
          ada.finalization_pkg._elabb();
          finalization_done = true;
       }
       if ((list_controller_done ^ always_true)) ada.finalization.list_controller_pkg._elabs();
       if ((list_controller_done ^ always_true)) {
          ada.finalization.list_controller_pkg._elabb();
          list_controller_done = true;
       }
       // Only _elabs is called for the file control block, and it runs after list_controller and
       // before file_io.
       if ((file_control_block_done ^ always_true)) {
          system.file_control_block_pkg._elabs();
          file_control_block_done = true;
       }
       if ((file_io_done ^ always_true)) system.file_io_pkg._elabs();
       if ((file_io_done ^ always_true)) {
          system.file_io_pkg._elabb();
          file_io_done = true;
       }
       // Text IO is handled last, after file_io, so both of its calls come after every other
       // package call in this method.
       if ((text_io_done ^ always_true)) ada.text_io_pkg._elabs();
       if ((text_io_done ^ always_true)) {
          ada.text_io_pkg._elabb();
          text_io_done = true;
       }
    }
    public static void _elabb() {
    }
    
  }
  //------------------------Ada types----------------
  namespace test_assign2 {
     [Serializable]
     public class tst_record {
         /// <summary>
         /// Left null by the constructor; _deep_copy handles both a null and a non-null array.
         /// </summary>
         public   Int32[] ints = null;
      public tst_record() {
      }
      /// <summary>
      /// Copies _source into _target, or into a new record when _target is null, and returns the
      /// record written to.
      /// </summary>
      public static tst_record _deep_copy(tst_record _target, tst_record _source)
      {
         // A null source returns null without touching _target, even when _target is not null.
         if(_source == null)
              return null;
         tst_record temp = _target;
         if(temp == null) temp = new tst_record();
         // A null source array makes the result's array null too, dropping any array the target
         // held.
         if (_source.ints == null)
             temp.ints = null;
         else {
             // The target array is reused only when its length matches; for example, a source
             // length of 3 against a target length of 5 allocates a new array of 3, while equal
             // lengths overwrite the existing array in place, so anything else holding that array
             // sees the new values.
             if((temp.ints == null)||(temp.ints.Length
                 != _source.ints.Length))
                    temp.ints = new Int32[_source.ints.Length];
             // Copies the Int32 values into the target array, starting at index 0.
             _source.ints.CopyTo(temp.ints, 0);
         }
         return temp;
      }

      /// <summary>
      /// Passes a null target, so the result is always a new record; when ints is not null, it also
      /// gets its own new array with the same values.
      /// </summary>
      public virtual tst_record _deep_clone() {
          return _deep_copy(null, this); }
      static tst_record() {
      }
    }
  }
   /// <summary>
   /// Derives from Ada_AR and adds only an empty static constructor.
   /// </summary>
   [Serializable] public class __AR_test_assign2_class : mgnat.adalib.Ada_AR
     {static __AR_test_assign2_class(){}}

    [Serializable]
    public partial class test_assign22 {
     
    static test_assign22(){}
    public static void _elabs() {  }
    public static void _elabb() {  }
    
    
/// <summary>
/// The program path: it stores the arguments and command name, runs all package setup through
/// adainit, then calls run and finally adafinal.
/// </summary>
public static void main(String [] args) {
// args and the command name are stored in GNAT_libc statics before adainit, so they are already
// set when the package methods run.
mgnat.adalib.GNAT_libc.gnat_argv = args;
mgnat.adalib.GNAT_libc.command_name = "test_assign2";
ada_test_assign2_pkg.adainit();
// run is reached only after adainit has returned.
run();


// adafinal is empty, so this call does no work after run returns.
ada_test_assign2_pkg.adafinal();
}
}
