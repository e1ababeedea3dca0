/*
 * Starts and runs a small text-file program on the mgnat Ada runtime: main hands the arguments to
 * GNAT_libc, calls adainit to set runtime globals and elaborate the library units in a fixed
 * order, runs the program body, then calls adafinal. The body creates a file named blah, prints
 * its name, writes every byte value from 0 to 255 into it, closes it, reopens it under the name
 * the runtime reported, and prints one line per item read until end of file. Both exception
 * handlers record the exception, run an empty cleanup routine and reraise it, so errors still
 * reach main.
 */
using System;
using mgnat.adalib;

//--  This package has elaboration code

[Serializable]
public sealed class ada_test_file_pkg 
{
   
   static ada_test_file_pkg () {}
   
   /// <summary>
   /// One int per unit, with a B or S suffix after the unit name; each holds zero until _elabs
   /// stores its fixed constant.
   /// </summary>
   public static int test_fileB;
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
   public static int ada__io_exceptionsS;
   public static int system__unsigned_typesS;
   public static int system__finalization_implementationB;
   public static int system__finalization_implementationS;
   public static int system__file_control_blockS;
   public static int ada__finalization__list_controllerB;
   public static int ada__finalization__list_controllerS;
   public static int system__img_intB;
   public static int system__img_intS;
   public static int system__string_opsB;
   public static int system__string_opsS;
   public static int system__memoryB;
   public static int system__memoryS;
   
   /// <summary>
   /// Stores the fixed constants into the per-unit fields; nothing else in this document reads
   /// them.
   /// </summary>
   public static void _elabs () 
   {

      test_fileB = (int)-611761533;
      system__standard_libraryB = (int)-1149825686;
      system__standard_libraryS = (int)-1360933203;
      adaS = (int)267553785;
      ada__exceptionsB = (int)-1937096490;
      ada__exceptionsS = (int)134155046;
      systemS = (int)1450299379;
      system__secondary_stackB = (int)596305873;
      system__secondary_stackS = (int)67969725;
      system__soft_linksB = (int)-1748061483;
      system__soft_linksS = (int)-460026787;
      system__parametersB = (int)107921712;
      system__parametersS = (int)1527548848;
      system__stack_checkingB = (int)-932342202;
      system__stack_checkingS = (int)-1002690958;
      system__storage_elementsB = (int)1539577922;
      system__storage_elementsS = (int)-2020917962;
      ada__text_ioB = (int)-1688858908;
      ada__text_ioS = (int)-222107251;
      ada__streamsS = (int)216028297;
      ada__tagsB = (int)1380846920;
      ada__tagsS = (int)-1073029185;
      interfacesS = (int)1397116701;
      interfaces__c_streamsB = (int)551897909;
      interfaces__c_streamsS = (int)-662170390;
      system__file_ioB = (int)1078851434;
      system__file_ioS = (int)1332898706;
      ada__finalizationB = (int)1446523692;
      ada__finalizationS = (int)-492110869;
      system__finalization_rootB = (int)-1338706033;
      system__finalization_rootS = (int)2026900571;
      system__stream_attributesB = (int)1667994658;
      system__stream_attributesS = (int)2116408868;
      ada__io_exceptionsS = (int)-454671637;
      system__unsigned_typesS = (int)469606218;
      system__finalization_implementationB = (int)-803405587;
      system__finalization_implementationS = (int)494532325;
      system__file_control_blockS = (int)1162768870;
      ada__finalization__list_controllerB = (int)386229648;
      ada__finalization__list_controllerS = (int)69283125;
      system__img_intB = (int)-1146771138;
      system__img_intS = (int)1529277889;
      system__string_opsB = (int)-2097346751;
      system__string_opsS = (int)103044981;
      system__memoryB = (int)1032194809;
      system__memoryS = (int)1799269884;
   }
   
   /// <summary>
   /// Shutdown is delegated entirely to the standard library package, so main calls this only after
   /// run returns.
   /// </summary>
   public static void adafinal () 
   {

      system.standard_library_pkg.adafinal();
   }
   
   /// <summary>
   /// Sets the runtime globals, installs the signal handler if needed, then elaborates each library
   /// unit's spec (_elabs) and body (_elabb) in dependency order; must run before run() uses
   /// Text_IO.
   /// </summary>
   public static void adainit () 
   {
      // Stays true, so each guard `flag ^ pending` is true exactly while flag is still false; with
      // all flags local and starting false, every listed elaboration call runs once per adainit
      // call.
      bool pending = true;
      bool ada_elab = false;
      bool io_exceptions_elab = false;
      bool interfaces_elab = false;
      bool system_elab = false;
      bool exceptions_elab = false;
      bool tags_elab = false;
      bool streams_elab = false;
      bool img_int_elab = false;
      bool parameters_elab = false;
      bool c_streams_elab = false;
      bool secondary_stack_elab = false;
      bool standard_library_elab = false;
      bool storage_elements_elab = false;
      bool stack_checking_elab = false;
      bool soft_links_elab = false;
      bool memory_elab = false;
      bool string_ops_elab = false;
      bool unsigned_types_elab = false;
      bool stream_attributes_elab = false;
      bool finalization_root_elab = false;
      bool finalization_implementation_elab = false;
      bool finalization_elab = false;
      bool list_controller_elab = false;
      bool file_control_block_elab = false;
      bool file_io_elab = false;
      bool text_io_elab = false;
      byte[] restrictions, copy;
      // 71 bytes: the 70 restriction letters plus the trailing NUL written into the last slot.
      byte[] buffer = new byte[71];
      GNAT_libc.getBytes
      ("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnvnnnnnnnnnnnnnn\0", 0, 71, buffer, 0);
      byte[] source = buffer;
      int source_length = buffer.Length;
      int first = 0;
      int length = source_length;
      int offset = first;
      // The restrictions are copied into a fresh array of the same length, so the array passed to
      // __gnat_set_globals is not the scratch buffer.
      byte[] target = new byte[length];
      copy = target;
      Array.Copy(source, offset, target, 0, copy.Length);
      restrictions = copy;
      // No interrupt states are supplied, so an empty array goes through the same copy steps and
      // is passed as the interrupt-state argument.
      buffer = new byte[0];
      byte[] states_source = buffer;
      int states_length = buffer.Length;
      first = 0;
      length = states_length;
      int states_offset = first;
      byte[] states_target = new byte[length];
      copy = states_target;
      Array.Copy(states_source, states_offset, states_target, 0, copy.Length);
      byte[] interrupt_states = copy;
      GNAT_libc.__gnat_set_globals(
         -1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', restrictions, interrupt_states, 
         0, 0, 0, 0);
      
      // The handler is installed only when the runtime reports none yet, so calling adainit again
      // does not install it twice.
      if ( GNAT_libc.__gnat_handler_installed == 0 )
         GNAT_libc.__gnat_install_handler();
      
      // These first two units have only one elaboration step each, so their flags are set right
      // after _elabs.
      if ( !(ada_elab) )
      {
         ada_pkg._elabs();
         ada_elab = true;
      }
      if ( !(io_exceptions_elab) )
      {
         ada.io_exceptions_pkg._elabs();
         io_exceptions_elab = true;
      }
      if ( (interfaces_elab ^ pending) )
         {
         interfaces_pkg._elabs();
         interfaces_elab = true;
      }
      if ( (system_elab ^ pending) )
         {
         system_pkg._elabs();
         system_elab = true;
      }
      // Only the spec is elaborated here; exceptions_elab stays false so its body can still run
      // later, after soft_links and tags are done.
      if ( (exceptions_elab ^ pending) )
         ada.exceptions_pkg._elabs();
      if ( (tags_elab ^ pending) )
         ada.tags_pkg._elabs();
      if ( (streams_elab ^ pending) )
         {
         ada.streams_pkg._elabs();
         streams_elab = true;
      }
      // The img_int body is deferred until after the secondary stack has elaborated; the flag is
      // set only when that body runs.
      if ( (img_int_elab ^ pending) )
         system.img_int_pkg._elabs();
      if ( (parameters_elab ^ pending) )
         system.parameters_pkg._elabs();
      // Re-tests the same flag: because _elabs did not set it, this second test is still true and
      // the body follows its spec.
      if ( (parameters_elab ^ pending) )
         {
         system.parameters_pkg._elabb();
         parameters_elab = true;
      }
      if ( (c_streams_elab ^ pending) )
         interfaces.c_streams_pkg._elabs();
      if ( (c_streams_elab ^ pending) )
         {
         interfaces.c_streams_pkg._elabb();
         c_streams_elab = true;
      }
      if ( (secondary_stack_elab ^ pending) )
         system.secondary_stack_pkg._elabs();
      if ( (secondary_stack_elab ^ pending) )
         {
         system.secondary_stack_pkg._elabb();
         secondary_stack_elab = true;
      }
      if ( (img_int_elab ^ pending) )
         {
         system.img_int_pkg._elabb();
         img_int_elab = true;
      }
      // The standard library spec runs here, but its body waits until memory has elaborated
      // further down.
      if ( (standard_library_elab ^ pending) )
         system.standard_library_pkg._elabs();
      if ( (storage_elements_elab ^ pending) )
         system.storage_elements_pkg._elabs();
      if ( (storage_elements_elab ^ pending) )
         {
         system.storage_elements_pkg._elabb();
         storage_elements_elab = true;
      }
      if ( (stack_checking_elab ^ pending) )
         system.stack_checking_pkg._elabs();
      if ( (stack_checking_elab ^ pending) )
         {
         system.stack_checking_pkg._elabb();
         stack_checking_elab = true;
      }
      if ( (soft_links_elab ^ pending) )
         system.soft_links_pkg._elabs();
      if ( (soft_links_elab ^ pending) )
         {
         system.soft_links_pkg._elabb();
         soft_links_elab = true;
      }
      if ( (tags_elab ^ pending) )
         {
         ada.tags_pkg._elabb();
         tags_elab = true;
      }
      // Exceptions body runs only after tags' body, so both are fully elaborated before memory and
      // the standard library body.
      if ( (exceptions_elab ^ pending) )
         {
         ada.exceptions_pkg._elabb();
         exceptions_elab = true;
      }
      if ( (memory_elab ^ pending) )
         system.memory_pkg._elabs();
      if ( (memory_elab ^ pending) )
         {
         system.memory_pkg._elabb();
         memory_elab = true;
      }
      if ( (standard_library_elab ^ pending) )
         {
         system.standard_library_pkg._elabb();
         standard_library_elab = true;
      }
      if ( (string_ops_elab ^ pending) )
         system.string_ops_pkg._elabs();
      if ( (string_ops_elab ^ pending) )
         {
         system.string_ops_pkg._elabb();
         string_ops_elab = true;
      }
      // Spec-only unit, so its flag is set straight after _elabs.
      if ( (unsigned_types_elab ^ pending) )
         {
         system.unsigned_types_pkg._elabs();
         unsigned_types_elab = true;
      }
      if ( (stream_attributes_elab ^ pending) )
         system.stream_attributes_pkg._elabs();
      if ( (stream_attributes_elab ^ pending) )
         {
         system.stream_attributes_pkg._elabb();
         stream_attributes_elab = true;
      }
      if ( (finalization_root_elab ^ pending) )
         system.finalization_root_pkg._elabs();
      if ( (finalization_root_elab ^ pending) )
         {
         system.finalization_root_pkg._elabb();
         finalization_root_elab = true;
      }
      if ( (finalization_implementation_elab ^ pending) )
         system.finalization_implementation_pkg._elabs();
      if ( (finalization_implementation_elab ^ pending) )
         {
         system.finalization_implementation_pkg._elabb();
         finalization_implementation_elab = true;
      }
      if ( (finalization_elab ^ pending) )
         ada.finalization_pkg._elabs();
      if ( (finalization_elab ^ pending) )
         {
         ada.finalization_pkg._elabb();
         finalization_elab = true;
      }
      if ( (list_controller_elab ^ pending) )
         ada.finalization.list_controller_pkg._elabs();
      if ( (list_controller_elab ^ pending) )
         {
         ada.finalization.list_controller_pkg._elabb();
         list_controller_elab = true;
      }
      // The file control block has a spec step only and must precede file_io, which text_io then
      // depends on.
      if ( (file_control_block_elab ^ pending) )
         {
         system.file_control_block_pkg._elabs();
         file_control_block_elab = true;
      }
      if ( (file_io_elab ^ pending) )
         system.file_io_pkg._elabs();
      if ( (file_io_elab ^ pending) )
         {
         system.file_io_pkg._elabb();
         file_io_elab = true;
      }
      // Text_IO comes last because it needs file_io, finalization and streams already elaborated.
      if ( (text_io_elab ^ pending) )
         ada.text_io_pkg._elabs();
      if ( (text_io_elab ^ pending) )
         {
         ada.text_io_pkg._elabb();
         text_io_elab = true;
      }
   }
   
   /// <summary>
   /// Empty: this binder package has no body elaboration of its own.
   /// </summary>
   public static void _elabb () 
   {
   }
}


/// <summary>
/// Activation record for run; one instance is created per run call and passed to the cleanup
/// routines.
/// </summary>
[Serializable]
public class __AR_test_file_class:Ada_AR 
{
   static __AR_test_file_class () {}
}
/// <summary>
/// Holds the program body, its empty elaboration hooks and cleanup routines, and the main entry
/// point.
/// </summary>
[Serializable]
public class test_file 
{
   
   public test_file()
   {
   }
   static test_file () {}
   
   
   /// <summary>
   /// Empty: the program unit has nothing to elaborate, so adainit does not call these.
   /// </summary>
   public static void _elabs () 
   {
   }
   
   public static void _elabb () 
   {
   }
   
   //--  procedure Test_File
   
   public static void run () 
   {
      ada.text_io.text_afcb file;
      byte item;
      Acc file_ref;
      byte[] buffer;
      // Created once so both handlers and the normal exit path can hand the same record to their
      // cleanup routines.
      __AR_test_file_class __AR_SL = new __AR_test_file_class();
      file = null;
      item = 0;
      // Acc boxes the file so create can replace it by reference; the result is read back from
      // .all afterwards.
      file_ref = new Acc();
      file_ref.all = file;
      Acc create_ref = file_ref;
      // Mode value passed to create as is; the reopen below uses 0.
      int create_mode = 2;
      buffer = new byte[4];
      GNAT_libc.getBytes
      ( new char[4]
      {'b', 'l', 'a', 'h'}, 0, 4, buffer, 0);
      byte[] create_name = buffer;
      // The name uses 1-based bounds 1..4 over the 4-byte array.
      int create_first = 1;
      int create_last = 4;
      // Empty form string with bounds 1..0, meaning no form options.
      buffer = new byte[0];
      ada.text_io_pkg.create(create_ref, create_mode, create_name, create_first, create_last, buffer, 1, 0);
      file = (ada.text_io.text_afcb)file_ref.all;
      mgnat.adalib.standard.access_string file_name, name_alloc;
      int lo, hi;
      mgnat.adalib.standard.access_string name_target;
      byte[] name_data;
      int name_first, name_last;
      byte[] name_chars;
      try
         {
         // Wraps the name returned by Text_IO.name in a bounded string, first = 1 and last = its
         // length, so later code can use it with explicit bounds.
         name_alloc = new mgnat.adalib.standard.access_string();
         byte[] raw_name = ada.text_io_pkg.name(file);
         int raw_length = raw_name.Length;
         lo = 1;
         hi = raw_length;
         int lo_saved = lo;
         int hi_saved = hi;
         name_target = name_alloc;
         hi = hi_saved;
         name_target.last = hi;
         name_target = name_alloc;
         hi = lo_saved;
         name_target.first = hi;
         name_target = name_alloc;
         name_data = raw_name;
         name_target.all = name_data;
         file_name = name_alloc;
         name_first = file_name.first;
         name_last = file_name.last;
         // Bounds check: a non-empty string must start at index 1 or above; an empty one (last <
         // first) passes whatever first is.
         if ((name_last >= name_first)&&(name_first < 1))
            throw new mgnat.adalib.constraint_error("test_file.adb:18");
         name_chars = file_name.all;
         buffer = new byte[7];
         GNAT_libc.getBytes
         ( new char[7]
         {'N', 'a', 'm', 'e', ' ', '=', ' '}, 0, 7, buffer, 0);
         // Joins "Name = " (bounds 1..7) with the file name; for a 4-byte name the result is 11
         // bytes, printed with bounds 1..header_length.
         byte[] header = system.string_ops_pkg.str_concat(buffer, 1, 7, name_chars, name_first, name_last);
         int header_length = header.Length;
         lo = 1;
         hi = header_length;
         ada.text_io_pkg.put_line__2(header, lo, hi);
         int start = 0;
         int code;
         // Writes every value from 0 to 255 to the file, 256 puts in all.
         int limit = 255;
         code = start;
         // The test before the loop skips it when start exceeds limit; inside, the exit test comes
         // before the increment, so code never goes past 255 and the cast to byte never sees 256.
         if (code <= limit) do
         {
            ada.text_io_pkg.put(file, (byte)code);
            if (code >= limit) {
               break;
            }
            code = code + 1;
         }
         while(true);
         // A fresh Acc is used for close, since close updates the file reference it is given.
         file_ref = new Acc();
         file_ref.all = file;
         ada.text_io_pkg.close(file_ref);
         file = (ada.text_io.text_afcb)file_ref.all;
         file_ref = new Acc();
         file_ref.all = file;
         Acc open_ref = file_ref;
         // Reopens by the name Text_IO reported, not the literal, reusing the bounds checked
         // above.
         int open_mode = 0;
         byte[] open_name = name_chars;
         int open_first = name_first;
         int open_last = name_last;
         buffer = new byte[0];
         ada.text_io_pkg.open(open_ref, open_mode, open_name, open_first, open_last, buffer, 1, 0);
         file = (ada.text_io.text_afcb)file_ref.all;
         // Reads until Text_IO reports end of file, printing one line for each item read.
         while (!(ada.text_io_pkg.end_of_file(file))) {
            // Int boxes the out parameter of get; its value is narrowed to a byte before printing.
            Int value = new Int();
            ada.text_io_pkg.get(file, value);
            item = (byte)value.all;
            try
               {
               buffer = new byte[11];
               GNAT_libc.getBytes
               ( new char[11]
               {'c', 'h', 'a', 'r', 'a', 'c', 't', 'e', 'r', ' ', ':'}, 0, 11, buffer, 0);
               byte[] label = buffer;
               int label_first = 1;
               int label_last = 11;
               // The byte is widened back to an integer for its image, so values 0..255 print as
               // numbers rather than characters.
               byte[] image = system.img_int_pkg.image_integer(item);
               int image_length = image.Length;
               lo = 1;
               hi = image_length;
               // Builds "character :" (bounds 1..11) followed by the image into one line for
               // put_line.
               byte[] line = system.string_ops_pkg.str_concat(label, label_first, label_last, image, lo, hi);
               int line_length = line.Length;
               lo = 1;
               hi = line_length;
               ada.text_io_pkg.put_line__2(line, lo, hi);
               }
            catch (Exception inner_ex)
                  {
                  // Per-item handler: records the exception as current, saves an occurrence copy
                  // through file_ref, runs the loop-body cleanup, then reraises without deferring.
                  Exception ex = inner_ex;
                  system.soft_links_pkg.update_exception(ex);
                  object occurrence = null;
                  file_ref = new Acc();
                  // file_ref is reused here as the out box for the saved occurrence; it no longer
                  // refers to the file.
                  ada.exceptions_pkg.save_occurrence(file_ref, system.soft_links_pkg.get_current_excep().all);
                  occurrence = file_ref.all;
               //--  BEGIN Cleanup for handler

                  B_1_L_3_B11b__clean(__AR_SL);
               //--  END Cleanup for handler 
                  GNAT_libc.reraise_occurrence_no_defer(occurrence);
                  }
            // The same cleanup runs on the normal path, so it runs once per item whether or not an
            // exception was raised.
            B_1_L_3_B11b__clean(__AR_SL);
         }
         // Closes the reopened file after the read loop ends normally; if an exception escapes,
         // this close is skipped.
         file_ref = new Acc();
         file_ref.all = file;
         ada.text_io_pkg.close(file_ref);
         file = (ada.text_io.text_afcb)file_ref.all;
         }
      catch (Exception outer_ex)
            {
            // Outer handler mirrors the inner one for the whole block: save the occurrence, clean
            // up the block, reraise.
            Exception ex = outer_ex;
            system.soft_links_pkg.update_exception(ex);
            object occurrence = null;
            file_ref = new Acc();
            ada.exceptions_pkg.save_occurrence(file_ref, system.soft_links_pkg.get_current_excep().all);
            occurrence = file_ref.all;
         //--  BEGIN Cleanup for handler

            B_1__clean(__AR_SL);
         //--  END Cleanup for handler 
            GNAT_libc.reraise_occurrence_no_defer(occurrence);
            }
      // Normal-path cleanup for the block; it is reached only if no exception escaped.
      B_1__clean(__AR_SL);
   }
   
   /// <summary>
   /// Empty: no cleanup is needed for the outer block or the loop body, but both paths still call
   /// these.
   /// </summary>
   public static void B_1__clean (__AR_test_file_class __AR_SL) 
   {
   }
   public static void B_1_L_3_B11b__clean (__AR_test_file_class __AR_SL) 
   {
   }
   
   public static void main(String[] args)  {
      // The arguments and command name are stored first so the runtime has them during
      // elaboration; adainit, run and adafinal must then be called in this order.
      GNAT_libc.gnat_argv = args;
      GNAT_libc.command_name = "test_file";
      ada_test_file_pkg.adainit();
      run();
      ada_test_file_pkg.adafinal();
   }
}
