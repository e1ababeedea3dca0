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

 [Serializable]
 public sealed class ada_test_assign2_pkg {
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
    /// Records one integer for each spec (S) and body (B) unit the program was bound with; nothing
    /// is computed from them here.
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
    /// Elaborates the runtime packages in dependency order; must run before the test code and
    /// before adafinal.
    /// </summary>
    public static void adainit() {
       bool ai = true;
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
       bool m = false;
       bool n = false;
       bool o = false;
       bool p = false;
       bool q = false;
       bool r = false;
       bool s = false;
       bool t = false;
       bool u = false;
       bool v = false;
       bool w = false;
       bool x = false;
       bool y = false;
       byte[] z;
       Byte[] aa;
       Byte[] ab = new Byte[52];
                    mgnat.adalib.GNAT_libc.getBytes(
                        "nnvvnnnvnnnnnvvvvvvnnvvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn", 
                        0,52,
                        ab, 0);
       // A copy of the 52 bytes, not the buffer filled above, is what reaches the runtime globals.
       Byte[] ae = ab;
       int af = ab.Length;
       int ac = 0;
       int ad = af;
       int ag = ac;
       Byte[] ah = new Byte[ad];
       aa = ah;
       Array.Copy((Array)ae, ag, (Array)ah, 0, aa.Length);
       z = aa;
       // Runtime globals are set before the handler is installed and before any package
       // elaboration that may depend on them.
       mgnat.adalib.GNAT_libc.__gnat_set_globals(
           -1, -1, 98, 32, 32, 32, z, 0, 0, 0);
       // The handler is installed only if no handler is recorded as installed, so repeated
       // initialisation does not install it twice.
       if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
          mgnat.adalib.GNAT_libc.__gnat_install_handler();
       if ((b ^ true)) {
          ada_pkg._elabs();
          b = true;
       }
       if ((c ^ true)) {
          ada.io_exceptions_pkg._elabs();
          c = true;
       }
       // From here on each package is guarded by its flag XOR ai; with ai true the test passes
       // only while the flag is still false, so each package is elaborated once.
       if ((d ^ ai)) {
          interfaces_pkg._elabs();
          d = true;
       }
       if ((e ^ ai)) {
          system_pkg._elabs();
          e = true;
       }
       if ((f ^ ai)) ada.exceptions_pkg._elabs();
       if ((g ^ ai)) ada.tags_pkg._elabs();
       if ((h ^ ai)) {
          ada.streams_pkg._elabs();
          h = true;
       }
       // Where a spec and its body are guarded by the same flag, the flag is set only after the
       // body, so both calls run in this order.
       if ((i ^ ai)) system.parameters_pkg._elabs();
       if ((i ^ ai)) {
          system.parameters_pkg._elabb();
          i = true;
       }
       if ((j ^ ai)) interfaces.c_streams_pkg._elabs();
       if ((j ^ ai)) {
          interfaces.c_streams_pkg._elabb();
          j = true;
       }
       if ((k ^ ai)) system.secondary_stack_pkg._elabs();
       if ((k ^ ai)) {
          system.secondary_stack_pkg._elabb();
          k = true;
       }
       if ((l ^ ai)) system.standard_library_pkg._elabs();
       if ((m ^ ai)) system.storage_elements_pkg._elabs();
       if ((m ^ ai)) {
          system.storage_elements_pkg._elabb();
          m = true;
       }
       if ((n ^ ai)) system.stack_checking_pkg._elabs();
       if ((n ^ ai)) {
          system.stack_checking_pkg._elabb();
          n = true;
       }
       if ((o ^ ai)) system.soft_links_pkg._elabs();
       if ((o ^ ai)) {
          system.soft_links_pkg._elabb();
          o = true;
       }
       // Body of ada.tags_pkg runs only after the soft links, stack checking and secondary stack
       // packages are ready; its spec ran earlier and the flag g is set only here.
       if ((g ^ ai)) {
          ada.tags_pkg._elabb();
          g = true;
       }
       // Likewise, the exceptions body follows the tags body, and f is marked done only after both
       // halves have run.
       if ((f ^ ai)) {
          ada.exceptions_pkg._elabb();
          f = true;
       }
       if ((p ^ ai)) system.memory_pkg._elabs();
       if ((p ^ ai)) {
          system.memory_pkg._elabb();
          p = true;
       }
       // The standard library body is held back until the memory package is elaborated, although
       // its spec ran earlier under the same flag l.
       if ((l ^ ai)) {
          system.standard_library_pkg._elabb();
          l = true;
       }
       if ((q ^ ai)) {
          system.unsigned_types_pkg._elabs();
          q = true;
       }
       if ((r ^ ai)) system.stream_attributes_pkg._elabs();
       if ((r ^ ai)) {
          system.stream_attributes_pkg._elabb();
          r = true;
       }
       if ((s ^ ai)) system.finalization_root_pkg._elabs();
       if ((s ^ ai)) {
          system.finalization_root_pkg._elabb();
          s = true;
       }
       if ((t ^ ai)) system.finalization_implementation_pkg._elabs();
       if ((t ^ ai)) {
          system.finalization_implementation_pkg._elabb();
          t = true;
       }
       if ((u ^ ai)) ada.finalization_pkg._elabs();
       if ((u ^ ai)) {
          ada.finalization_pkg._elabb();
          u = true;
       }
       if ((v ^ ai)) ada.finalization.list_controller_pkg._elabs();
       if ((v ^ ai)) {
          ada.finalization.list_controller_pkg._elabb();
          v = true;
       }
       if ((w ^ ai)) {
          system.file_control_block_pkg._elabs();
          w = true;
       }
       if ((x ^ ai)) system.file_io_pkg._elabs();
       if ((x ^ ai)) {
          system.file_io_pkg._elabb();
          x = true;
       }
       if ((y ^ ai)) ada.text_io_pkg._elabs();
       if ((y ^ ai)) {
          ada.text_io_pkg._elabb();
          y = true;
       }
    }
    public static void _elabb() {
    }
    
  }
  //------------------------Ada types----------------
  namespace test_assign2 {
     [Serializable]
     public class tst_record {
         public   Int32[] ints = null;
      public tst_record() {
      }
      public static tst_record _deep_copy(tst_record _target, tst_record _source)
      {
         // A null source yields null even when a target was passed in, so the target object is
         // left untouched and the caller gets null back.
         if(_source == null)
              return null;
         // When a target is supplied, its own object is filled and returned, so anyone else
         // holding that target sees the new values.
         tst_record temp = _target;
         if(temp == null) temp = new tst_record();
         // A null list in the source makes the target's list null too, rather than leaving its old
         // contents in place.
         if (_source.ints == null)
             temp.ints = null;
         else {
             // The target's array is reused only when its length matches the source's; otherwise a
             // new array is allocated, so CopyTo never runs past either end. Copying an empty
             // array leaves an empty array in the target.
             if((temp.ints == null)||(temp.ints.Length
                 != _source.ints.Length))
                    temp.ints = new Int32[_source.ints.Length];
             _source.ints.CopyTo(temp.ints, 0);
         }
         return temp;
      }

      /// <summary>
      /// Passing null as the target means a fresh record is always built, so the clone shares no
      /// array with this record.
      /// </summary>
      public virtual tst_record _deep_clone() {
          return _deep_copy(null, this); }
      static tst_record() {
      }
    }
  }
   /// <summary>
   /// Holds no members of its own; it only derives from Ada_AR.
   /// </summary>
   [Serializable] public class __AR_test_assign2_class : mgnat.adalib.Ada_AR
     {static __AR_test_assign2_class(){}}

    [Serializable]
    public partial class test_assign22 {
     
    static test_assign22(){}
    public static void _elabs() {  }
    public static void _elabb() {  }
    
    
public static void main(String [] args) {
// Arguments and the command name are stored before adainit so that the runtime sees them during
// elaboration.
mgnat.adalib.GNAT_libc.gnat_argv = args;
mgnat.adalib.GNAT_libc.command_name = "test_assign2";
ada_test_assign2_pkg.adainit();
a();


// Runs after the test body so the runtime is shut down last.
ada_test_assign2_pkg.adafinal();
}
}
