/*
 * Sets up an Ada runtime on .NET and runs a small program that creates a file of Boolean elements,
 * writes one True, closes it and opens it again for reading. ada_seq_io_pkg holds elaboration
 * stamps and an adainit that elaborates the listed runtime packages in a fixed order. seq_io.main
 * calls adainit, then run, then adafinal. The boolean_io_* methods are thin wrappers over
 * system.sequential_io_pkg, system.file_io_pkg and Object_File. Procedures that take the file in
 * out box it in an Acc, pass a fresh Acc to the runtime and copy the possibly replaced control
 * block back to the caller.
 */
using System;
using mgnat.adalib;

[Serializable]
public sealed class ada_seq_io_pkg {
  /* BEGIN Elaboration order control */
  public static int seq_ioB;
  /// <summary>
  /// One stamp per runtime unit, with the S suffix for a spec and B for a body; each field is
  /// written only in _elabs and is not read anywhere in this class.
  /// </summary>
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int adaS;
  public static int ada__io_exceptionsS;
  public static int interfacesS;
  public static int interfaces__c_streamsB;
  public static int interfaces__c_streamsS;
  public static int systemS;
  public static int system__parametersB;
  public static int system__parametersS;
  public static int system__file_control_blockS;
  public static int ada__finalization__list_controllerB;
  public static int ada__finalization__list_controllerS;
  public static int ada__finalizationB;
  public static int ada__finalizationS;
  public static int system__finalization_rootB;
  public static int system__finalization_rootS;
  public static int ada__exceptionsB;
  public static int ada__exceptionsS;
  public static int system__secondary_stackB;
  public static int system__secondary_stackS;
  public static int system__soft_linksB;
  public static int system__soft_linksS;
  public static int system__stack_checkingB;
  public static int system__stack_checkingS;
  public static int system__storage_elementsB;
  public static int system__storage_elementsS;
  public static int ada__streamsS;
  public static int ada__tagsB;
  public static int ada__tagsS;
  public static int system__stream_attributesB;
  public static int system__stream_attributesS;
  public static int system__unsigned_typesS;
  public static int system__finalization_implementationB;
  public static int system__finalization_implementationS;
  public static int system__file_ioB;
  public static int system__file_ioS;
  public static int system__sequential_ioB;
  public static int system__sequential_ioS;
  public static int system__memoryB;
  public static int system__memoryS;
  /* END Elaboration order control */

  public static void _elabs() {
    seq_ioB = 1237542717;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    adaS = -1609531261;
    ada__io_exceptionsS = 1967034889;
    interfacesS = 1854250406;
    interfaces__c_streamsB = -1154871854;
    interfaces__c_streamsS = 1477550867;
    systemS = 1794270857;
    system__parametersB = -708512589;
    system__parametersS = 22052810;
    system__file_control_blockS = -1024944960;
    ada__finalization__list_controllerB = 1492380017;
    ada__finalization__list_controllerS = 27263867;
    ada__finalizationB = 1794955012;
    ada__finalizationS = 582288824;
    system__finalization_rootB = 886846065;
    system__finalization_rootS = 1021955381;
    ada__exceptionsB = 673976039;
    ada__exceptionsS = -324843490;
    system__secondary_stackB = -1779410470;
    system__secondary_stackS = -1072823322;
    system__soft_linksB = 779081869;
    system__soft_linksS = -170555173;
    system__stack_checkingB = -878801734;
    system__stack_checkingS = 1653937050;
    system__storage_elementsB = 502496223;
    system__storage_elementsS = -1404266972;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = 319925105;
    system__stream_attributesB = -1984318528;
    system__stream_attributesS = 177700420;
    system__unsigned_typesS = 1868517819;
    system__finalization_implementationB = 2120504791;
    system__finalization_implementationS = -82820883;
    system__file_ioB = -1435548882;
    system__file_ioS = 1079185039;
    system__sequential_ioB = 732822146;
    system__sequential_ioS = -2116772417;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }

  /// <summary>
  /// Empty, so the call main makes after run finalizes nothing here.
  /// </summary>
  public static void adafinal() {
  }

  /// <summary>
  /// First sets the runtime globals, then installs the signal handler if none is installed, then
  /// elaborates each package in the order below. A spec comes before its body, and a package comes
  /// after those listed before it.
  /// </summary>
  public static void adainit() {
    // The flags are locals that start false, so each guard passes the first time it is reached.
    // They matter only where one flag is tested twice, as with E34b, E4b and E32b, whose spec runs
    // early and whose body runs later.
    bool E20b = false;
    bool E15b = false;
    bool E17b = false;
    bool E6b = false;
    bool E34b = false;
    bool E4b = false;
    bool E28b = false;
    bool E38b = false;
    bool E36b = false;
    bool E2b = false;
    bool E32b = false;
    bool E30b = false;
    bool E24b = false;
    bool E22b = false;
    bool E42b = false;
    bool E44b = false;
    bool E12b = false;
    bool E14b = false;
    bool E48b = false;
    bool E40b = false;
    bool E13b = false;
    bool E46b = false;
    bool E50b = false;
    bool E52b = false;

    {
    // The runtime gets its own copy of the restriction bytes, so the buffer filled from the
    // literal is never handed over itself.
    byte[] restriction_text = new byte[56];
    // Copies all 56 bytes of the literal into restriction_text, starting at offset 0 of both.
    GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnv", 0, 56 , restriction_text, 0);
    byte[] restrictions = new byte[restriction_text.Length];
    Array.Copy(restriction_text, 0, restrictions, 0, restrictions.Length);
    // Arguments are positional: the inline labels name the first six, then come the restriction
    // buffer and three zeros.
    GNAT_libc.__gnat_set_globals(
      /* Main_Priority            */ -1,
      /* Time_Slice_Value          */ -1,
      /* WC_Encoding              */ (byte)'b',
      /* Locking_Policy           */ (byte)' ',
      /* Queuing_Policy           */ (byte)' ',
      /* Task_Dispatching_Policy  */ (byte)' ',
      restrictions,
      0,
      0,
      0);
    }
    // Guarded by the installed flag, so a second adainit call does not install the handler again.
    if (GNAT_libc.__gnat_handler_installed==0) GNAT_libc.__gnat_install_handler();

    if (E20b == false) {
      ada_pkg._elabs();
      E20b = true;
    }
    if (E15b == false) {
      ada.io_exceptions_pkg._elabs();
      E15b = true;
    }
    if (E17b == false) {
      interfaces_pkg._elabs();
      E17b = true;
    }
    if (E6b == false) {
      system_pkg._elabs();
      E6b = true;
    }
    // E34b is left false here on purpose, so that the later check on E34b still passes. The
    // exceptions spec runs now, and its body runs only after the secondary stack and soft links
    // are elaborated.
    if (E34b == false) {
      ada.exceptions_pkg._elabs();
    }
    // Same split as exceptions: the tags spec runs now, and E4b stays false until the tags body
    // runs further down.
    if (E4b == false) {
      ada.tags_pkg._elabs();
    }
    if (E28b == false) {
      ada.streams_pkg._elabs();
      E28b = true;
    }
    // From here on, most packages run their spec and then their body back to back, and set their
    // flag after both.
    if (E38b == false) {
      system.parameters_pkg._elabs();
      system.parameters_pkg._elabb();
      E38b = true;
    }
    if (E36b == false) {
      interfaces.c_streams_pkg._elabs();
      interfaces.c_streams_pkg._elabb();
      E36b = true;
    }
    if (E2b == false) {
      system.secondary_stack_pkg._elabs();
      system.secondary_stack_pkg._elabb();
      E2b = true;
    }
    // Only the standard library spec runs here, and E32b stays false so that its body can run
    // after the memory package.
    if (E32b == false) {
      system.standard_library_pkg._elabs();
    }
    if (E30b == false) {
      system.storage_elements_pkg._elabs();
      system.storage_elements_pkg._elabb();
      E30b = true;
    }
    if (E24b == false) {
      system.stack_checking_pkg._elabs();
      system.stack_checking_pkg._elabb();
      E24b = true;
    }
    if (E22b == false) {
      system.soft_links_pkg._elabs();
      system.soft_links_pkg._elabb();
      E22b = true;
    }
    // Second test of E4b, still false because the first branch never set it, so the tags body runs
    // now and the flag is finally set.
    if (E4b == false) {
      ada.tags_pkg._elabb();
      E4b = true;
    }
    if (E34b == false) {
      ada.exceptions_pkg._elabb();
      E34b = true;
    }
    if (E42b == false) {
      system.memory_pkg._elabs();
      system.memory_pkg._elabb();
      E42b = true;
    }
    // The standard library body runs after system.memory, which completes the split begun at its
    // spec.
    if (E32b == false) {
      system.standard_library_pkg._elabb();
      E32b = true;
    }
    if (E44b == false) {
      system.unsigned_types_pkg._elabs();
      E44b = true;
    }
    if (E12b == false) {
      system.stream_attributes_pkg._elabs();
      system.stream_attributes_pkg._elabb();
      E12b = true;
    }
    if (E14b == false) {
      system.finalization_root_pkg._elabs();
      system.finalization_root_pkg._elabb();
      E14b = true;
    }
    if (E48b == false) {
      system.finalization_implementation_pkg._elabs();
      system.finalization_implementation_pkg._elabb();
      E48b = true;
    }
    if (E40b == false) {
      ada.finalization_pkg._elabs();
      ada.finalization_pkg._elabb();
      E40b = true;
    }
    if (E13b == false) {
      ada.finalization.list_controller_pkg._elabs();
      ada.finalization.list_controller_pkg._elabb();
      E13b = true;
    }
    // This package has only a spec step.
    if (E46b == false) {
      system.file_control_block_pkg._elabs();
      E46b = true;
    }
    if (E50b == false) {
      system.file_io_pkg._elabs();
      system.file_io_pkg._elabb();
      E50b = true;
    }
    // Sequential I/O is elaborated last, after file_io, so it is ready before run() calls create,
    // write, close or open.
    if (E52b == false) {
      system.sequential_io_pkg._elabs();
      system.sequential_io_pkg._elabb();
      E52b = true;
    }
  }

  public static void _elabb() {
  }
}

/// <summary>
/// Activation record type. One instance is created per call of run() and passed to every Boolean_IO
/// routine.
/// </summary>
[Serializable]
public class __AR_seq_io_class : Ada_AR {
}

[Serializable]
public class seq_io {
  /// <summary>
  /// Both elaboration hooks of seq_io are empty, and adainit does not call them.
  /// </summary>
  public static void _elabs() {
  }

  public static void _elabb() {
  }

  /* *********************** Subprogram bodies. *********************** */

  //   procedure Seq_IO;
  public static void run() {

    byte[] forms = (new byte[] {73,78,95,70,73,76,69,79,85,84,95,70,73,76,69,65,80,
 80,69,78,68,95,70,73,76,69});
    byte[] modes = (new byte[] {1,8,16,27});
    int[] mode_bits = (new int[] {0,2,3});
    // A single activation record is made for this call and passed to each wrapper; none of the
    // wrappers shown reads it.
    __AR_seq_io_class __AR_SL = new __AR_seq_io_class();
    

    // Any exception raised in the body, including one raised by the runtime I/O calls, is replaced
    // by program_error. Callers therefore never see the original exception.
    try {
      // Starts as null; create puts the new control block into the Acc, and the line after the
      // call reads it back.
      system.sequential_io.sequential_afcb data_file = null;
      // The Acc lets create replace the file object, which gives the in out parameter of the Ada
      // procedure.
      Acc dt__acc = new Acc();
      dt__acc.all = data_file;

      //        Data_File : Seq_IO.File_Type;
      boolean_io_create( /* access object */ dt__acc, 2, new byte[]
             {68,97,116,97,95,70,105,108,101}, 1, 9, new byte[]{}, 1, 0, __AR_SL);
      // Without this copy-back, data_file would stay null and the write below would get a null
      // file.
      data_file = (system.sequential_io.sequential_afcb)dt__acc.all;

      // begin

      //            Seq_IO.Write (Data_File, True);
      boolean_io_write(data_file, true, __AR_SL);

      //  Close (Data_File);
      Acc dt001__acc = new Acc();
      // Close gets the current block through a new Acc, and whatever close leaves there is copied
      // back into data_file before the open.
      dt001__acc.all = data_file;
      boolean_io_close( /* access object */ dt001__acc, __AR_SL);
      data_file = (system.sequential_io.sequential_afcb)dt001__acc.all;

      //            Open (Data_File, In_File, "Data_File");
      Acc dt002__acc = new Acc();
      dt002__acc.all = data_file;
      // Mode 0 is the value that boolean_io_file_modeRP maps to IN_FILE. The name is the same
      // nine-byte array used by create, and the form bounds 1..0 give an empty range, because last
      // is below first.
      boolean_io_open( /* access object */ dt002__acc, 0, new byte[]
             {68,97,116,97,95,70,105,108,101}, 1, 9, new byte[]{}, 1, 0, __AR_SL);
      data_file = (system.sequential_io.sequential_afcb)dt002__acc.all;

      // exception when others =>
      //             raise Program_Error;
      // end Seq_Io;
      return;
    } catch (Exception) {
      throw new program_error();
    }
  }

  //   function Boolean_IO_File_Mode is
  public static int boolean_io_file_modeRP(int A, bool F, __AR_seq_io_class __AR_SL) {
    

    // Maps a raw mode value to a File_Mode position: 0 gives 0, 2 gives 1 and 3 gives 2. For
    // example, A=3 returns 2. Any other value, 1 included, goes to default.
    switch (A) {
    case 0:

      //               Boolean_IO_File_Mode := IN_FILE;
      return 0;

    case 2:

      //               Boolean_IO_File_Mode := OUT_FILE;
      return 1;

    case 3:

      //               Boolean_IO_File_Mode := APPEND_FILE;
      return 2;

    default:
      // With F true, an unmapped value raises constraint_error; with F false, the method returns
      // -1 instead.
      if (F)
        throw new constraint_error("a-sequio.ads:51 instantiated at seq_io.adb:3");
      return -1;
    }
  }

  //   procedure Boolean_IO_Create (File : in out File_Type; Mode : in File_Mode := Out_File;
  //                                Name : in String := ""; Form : in String := "") is
  public static void boolean_io_create(Acc file, int mode, byte[] name, int name__first, int name__last, byte[] form, int form__first, int form__last, __AR_seq_io_class __AR_SL) {
    

    // The cast accepts null, so a file that has never been created passes through as null; an
    // object of another type would throw InvalidCastException.
    system.sequential_io.sequential_afcb U_FILE = (system.sequential_io.sequential_afcb)file.all;

    // The runtime works on a fresh Acc, so the caller's box changes only at the copy-back below.
    Acc U_FILE_ptr = new Acc();
    U_FILE_ptr.all = U_FILE;


    //      System.Sequential_IO.Create (File_System.AFCB_Ptr (File), Mode, Name, Form);
    system.sequential_io_pkg.create(U_FILE_ptr, mode, name, name__first, name__last, form, form__first, form__last);


    U_FILE = (system.sequential_io.sequential_afcb)U_FILE_ptr.all;
    // Writes the block that create left behind back into the caller's box, so the caller sees the
    // new file.
    file.all = U_FILE;
  }

  //   procedure Boolean_IO_Open   (File : in out File_Type; Mode : in File_Mode;
  //                                Name : in String; Form : in String := "") is
  public static void boolean_io_open(Acc file, int mode, byte[] name, int name__first, int name__last, byte[] form, int form__first, int form__last, __AR_seq_io_class __AR_SL) {
    

    // Same copy-in, call, copy-out pattern as boolean_io_create, with the runtime open in place of
    // create.
    system.sequential_io.sequential_afcb U_FILE = (system.sequential_io.sequential_afcb)file.all;

    Acc U_FILE_ptr = new Acc();
    U_FILE_ptr.all = U_FILE;


    //      System.Sequential_IO.Open (File_System.AFCB_Ptr (File), Mode, Name, Form);
    system.sequential_io_pkg.open(U_FILE_ptr, mode, name, name__first, name__last, form, form__first, form__last);


    U_FILE = (system.sequential_io.sequential_afcb)U_FILE_ptr.all;
    file.all = U_FILE;
  }

  //   procedure Boolean_IO_Close  (File : in out File_Type) is         begin
  public static void boolean_io_close(Acc file, __AR_seq_io_class __AR_SL) {
    

    // Close, delete and both resets hold the block as the base afcb type, because file_io works on
    // that type. The block is cast back to sequential_afcb on the way out.
    system.file_control_block.afcb RESULT = (system.sequential_io.sequential_afcb)file.all;

    Acc RESULT_ptr = new Acc();
    RESULT_ptr.all = RESULT;


    //      System.File_IO.Close (File_System.AFCB_Ptr (File));
    system.file_io_pkg.close(RESULT_ptr);


    RESULT = (system.file_control_block.afcb)RESULT_ptr.all;
    // The cast back lets null through, but it would throw if the runtime left an afcb that is not
    // a sequential_afcb.
    file.all = (system.sequential_io.sequential_afcb)RESULT;
  }

  //   procedure Boolean_IO_Delete (File : in out File_Type) is         begin
  public static void boolean_io_delete(Acc file, __AR_seq_io_class __AR_SL) {
    

    // Same base-type round trip as close, around the runtime delete.
    system.file_control_block.afcb RESULT = (system.sequential_io.sequential_afcb)file.all;

    Acc RESULT_ptr = new Acc();
    RESULT_ptr.all = RESULT;


    //      System.File_IO.Delete (File_System.AFCB_Ptr (File));
    system.file_io_pkg.delete(RESULT_ptr);


    RESULT = (system.file_control_block.afcb)RESULT_ptr.all;
    file.all = (system.sequential_io.sequential_afcb)RESULT;
  }

  //   procedure Boolean_IO_Reset  (File : in out File_Type; Mode : File_Mode) is
  public static void boolean_io_reset(Acc file, int mode, __AR_seq_io_class __AR_SL) {
    

    // The mode is passed to the runtime unchanged, without going through boolean_io_file_modeRP.
    system.file_control_block.afcb RESULT = (system.sequential_io.sequential_afcb)file.all;

    Acc RESULT_ptr = new Acc();
    RESULT_ptr.all = RESULT;


    //      System.File_IO.Reset (File_System.AFCB_Ptr (File), Mode);
    system.file_io_pkg.reset(RESULT_ptr, mode);


    RESULT = (system.file_control_block.afcb)RESULT_ptr.all;
    file.all = (system.sequential_io.sequential_afcb)RESULT;
  }

  //   procedure Boolean_IO_Reset  (File : in out File_Type) is         begin
  public static void boolean_io_reset__2(Acc file, __AR_seq_io_class __AR_SL) {
    

    // The overload without a mode, which calls the runtime reset__2.
    system.file_control_block.afcb RESULT = (system.sequential_io.sequential_afcb)file.all;

    Acc RESULT_ptr = new Acc();
    RESULT_ptr.all = RESULT;


    //      System.File_IO.Reset (File_System.AFCB_Ptr (File));
    system.file_io_pkg.reset__2(RESULT_ptr);


    RESULT = (system.file_control_block.afcb)RESULT_ptr.all;
    file.all = (system.sequential_io.sequential_afcb)RESULT;
  }

  //   function Boolean_IO_Mode     (File : in File_Type) return File_Mode is begin
  public static int boolean_io_mode(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    // Each query below casts the file to the base afcb and returns the runtime result unchanged.
    return system.file_io_pkg.mode((system.file_control_block.afcb)file);
  }

  //   function Boolean_IO_Name     (File : in File_Type) return String is   begin
  public static byte[] boolean_io_name(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    return system.file_io_pkg.name((system.file_control_block.afcb)file);
  }

  //   function Boolean_IO_Form     (File : in File_Type) return String is   begin
  public static byte[] boolean_io_form(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    return system.file_io_pkg.form((system.file_control_block.afcb)file);
  }

  //   function Boolean_IO_Is_Open  (File : in File_Type) return Boolean is begin
  public static bool boolean_io_is_open(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    return system.file_io_pkg.is_open((system.file_control_block.afcb)file);
  }

  //   procedure Boolean_IO_Read (File : in File_Type; Item : out Boolean) is
  public static void boolean_io_read(system.sequential_io.sequential_afcb file, Int item, __AR_seq_io_class __AR_SL) {
    

    // The read status check comes before any stream access or index change.
    system.file_io_pkg.check_read_status((system.file_control_block.afcb)file);
    // Applies the current index to the stream again before reading, the same step that write
    // takes.
    boolean_io_set_index(file, boolean_io_index(file, __AR_SL), __AR_SL);
    // The element comes back as an Int box, and its value is copied into the caller's Int. Write
    // stores True as 1 and False as 0, so an element written here reads back as 1 or 0.
    item.all = ((Int)Object_File.read_element(((system.file_control_block.afcb)file).stream)).all;
    // Moves the index on by one element; for example, index 1 becomes 2 after the first element is
    // read.
    boolean_io_set_index(file, boolean_io_index(file, __AR_SL) + 1L, __AR_SL);
  }

  //   procedure Boolean_IO_Write (File : in File_Type; Item : in Boolean) is
  public static void boolean_io_write(system.sequential_io.sequential_afcb file, bool item, __AR_seq_io_class __AR_SL) {
    

    // The write status check comes before the stream is touched.
    system.file_io_pkg.check_write_status((system.file_control_block.afcb)file);
    boolean_io_set_index(file, boolean_io_index(file, __AR_SL), __AR_SL);
    // The Boolean is boxed as an Int, 1 for true and 0 for false, which is the form read expects.
    Object_File.write_element(((system.file_control_block.afcb)file).stream, new Int() { all = item ? 1 : 0 });
    boolean_io_set_index(file, boolean_io_index(file, __AR_SL) + 1L, __AR_SL);
  }

  //   function Boolean_IO_End_Of_File  (File : in File_Type) return Boolean is
  public static bool boolean_io_end_of_file(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    // End-of-file requires read status, as read does, and then asks Object_File about the stream.
    system.file_io_pkg.check_read_status((system.file_control_block.afcb)file);
    return Object_File.object_eof(((system.file_control_block.afcb)file).stream);
  }

  //   procedure Boolean_IO_Set_Index   (File : in File_Type; To : in Positive_Count) is
  public static void boolean_io_set_index(system.sequential_io.sequential_afcb file, long to, __AR_seq_io_class __AR_SL) {
    

    // Index values are long, for the Positive_Count of the Ada declaration, and are handed to the
    // stream without any check.
    Object_File.set_file_index(((system.file_control_block.afcb)file).stream, to);
  }

  //   function Boolean_IO_Index       (File : in File_Type) return Positive_Count is
  public static long boolean_io_index(system.sequential_io.sequential_afcb file, __AR_seq_io_class __AR_SL) {
    

    // Read and write call this both before and after each element, so the value moves by one for
    // each element.
    return Object_File.file_index(((system.file_control_block.afcb)file).stream);
  }

  /// <summary>
  /// Entry point. The argument vector and command name are stored before adainit so the runtime
  /// sees them while it elaborates, and adainit must finish before run() uses any sequential I/O
  /// package.
  /// </summary>
  public static void main(String[] args) {
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "seq_io";
    ada_seq_io_pkg.adainit();
    run();
    // Runs only if run returns normally; a program_error thrown by run goes past it.
    ada_seq_io_pkg.adafinal();
  }
}
