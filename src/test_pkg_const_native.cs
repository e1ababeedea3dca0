/*
 * Runs a small program that builds a two-field record from a value set during start-up and prints
 * its height. main stores the arguments and calls adainit, which elaborates every library unit in
 * a fixed order; along the way peer_pkg sets title_bar_size to 40. main then calls run and finally
 * adafinal. run uses title_bar_size as the width and adds 3 under a range check to get the height,
 * then copies the resulting record into a second one through assign and prints its height. In
 * size.valuetype2, each virtual instance method forwards to a static method that takes the record
 * as self, and the static method does the work.
 */
using System;
using mgnat.adalib;

/// <summary>
/// Holds one int per library unit and the start-up and shutdown entry points; adainit must run
/// before any code that reads values set during unit elaboration, such as peer_pkg.title_bar_size.
/// </summary>
[Serializable]
public sealed class ada_test_pkg_const_native_pkg {
   //  centralized globals
   public static int test_pkg_const_nativeB;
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
   public static int peerS;
   public static int sizeB;
   public static int sizeS;
   public static int system__img_intB;
   public static int system__img_intS;
   public static int system__string_opsB;
   public static int system__string_opsS;
   public static int system__memoryB;
   public static int system__memoryS;
   public ada_test_pkg_const_native_pkg() {}
   static ada_test_pkg_const_native_pkg() {}
   /// <summary>
   /// Assigns every unit field a fixed constant; nothing is computed, so calling it again writes
   /// the same values.
   /// </summary>
   public static void _elabs() {
      test_pkg_const_nativeB = -625125532;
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
      ada__io_exceptionsS = -454671637;
      system__unsigned_typesS = 469606218;
      system__finalization_implementationB = -803405587;
      system__finalization_implementationS = 494532325;
      system__file_control_blockS = 1162768870;
      ada__finalization__list_controllerB = 386229648;
      ada__finalization__list_controllerS = 69283125;
      peerS = -487064055;
      sizeB = -1191479530;
      sizeS = -1713974861;
      system__img_intB = -1146771138;
      system__img_intS = 1529277889;
      system__string_opsB = -2097346751;
      system__string_opsS = 103044981;
      system__memoryB = 1032194809;
      system__memoryS = 1799269884;
   }
   /// <summary>
   /// Delegates shutdown to system.standard_library_pkg.adafinal.
   /// </summary>
   public static void adafinal() {
      system.standard_library_pkg.adafinal();
   }
   /// <summary>
   /// Sets runtime globals, installs the handler when needed, then elaborates units in the order
   /// below, with each unit's spec call placed before its body call.
   /// </summary>
   public static void adainit() {
      // Because this is true, every guard below of the form flag == !main_priority_specified
      // reduces to flag == false; all flags are locals that start false, so each guarded call runs
      // exactly once per adainit call, whether or not its branch sets the flag afterward.
      bool main_priority_specified = true;
      bool adaF = false;
      bool system__file_ioF = false;
      bool ada__io_exceptionsF = false;
      bool interfacesF = false;
      bool systemF = false;
      bool ada__exceptionsF = false;
      bool ada__tagsF = false;
      bool ada__streamsF = false;
      bool system__img_intF = false;
      bool system__parametersF = false;
      // These local bools shadow the static int fields of the same name, so inside adainit a name
      // such as system__parametersB means the flag, not the field.
      bool system__parametersB = false;
      bool interfaces__c_streamsF = false;
      bool interfaces__c_streamsB = false;
      bool system__secondary_stackF = false;
      bool system__secondary_stackB = false;
      bool system__img_intB = false;
      bool system__standard_libraryF = false;
      bool system__storage_elementsF = false;
      bool system__storage_elementsB = false;
      bool system__stack_checkingF = false;
      bool system__stack_checkingB = false;
      bool system__soft_linksF = false;
      bool system__soft_linksB = false;
      bool ada__tagsB = false;
      bool ada__exceptionsB = false;
      bool system__memoryF = false;
      bool system__memoryB = false;
      bool system__standard_libraryB = false;
      bool system__string_opsF = false;
      bool system__string_opsB = false;
      bool system__unsigned_typesF = false;
      bool system__stream_attributesF = false;
      bool system__stream_attributesB = false;
      bool system__finalization_rootF = false;
      bool system__finalization_rootB = false;
      bool system__finalization_implementationF = false;
      bool system__finalization_implementationB = false;
      bool ada__finalizationF = false;
      bool ada__finalizationB = false;
      bool ada__finalization__list_controllerF = false;
      bool ada__finalization__list_controllerB = false;
      bool system__file_control_blockF = false;
      bool system__file_ioB = false;
      bool ada__text_ioF = false;
      bool ada__text_ioB = false;
      bool peerF = false;
      bool sizeF = false;
      bool sizeB = false;
      // Filled from a 71-byte literal whose last byte is a NUL; the copy duplicates all of b__4
      // because the length minus offset 0 is the full length.
      byte[] GNAT_constructor_name__ada;
      {
      byte[] b__4 = new byte[71];
      GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnvnnnnnnnnnnnnnn\0",
      0, 71, b__4, 0);
      GNAT_constructor_name__ada = new byte[b__4.Length - 0];
      global::System.Array.Copy(b__4, 0, GNAT_constructor_name__ada, 0, GNAT_constructor_name__ada.Length);
      }
      byte[] GNAT_executable_name;
      {
      // The executable name is handed to the runtime as an empty byte array.
      byte[] b__2 = new byte[0];
      GNAT_executable_name = new byte[b__2.Length - 0];
      global::System.Array.Copy(b__2, 0, GNAT_executable_name, 0, GNAT_executable_name.Length);
      }
      // Passes fixed numeric settings and the two byte arrays to the runtime before any unit is
      // elaborated.
      GNAT_libc.__gnat_set_globals(- 1, - 1, 98, 
      32, 32, 32, GNAT_constructor_name__ada, GNAT_executable_name, 0, 
      0, 0, 0);
      // The handler is installed only when __gnat_handler_installed reads 0.
      if((GNAT_libc.__gnat_handler_installed == 0)) GNAT_libc.__gnat_install_handler();
      /* Ada%dynamic_elabspec */
      if (!adaF) {
         ada_pkg._elabs();
         adaF = true;
      }
      /* Ada.io_exceptions%dynamic_elabspec */
      if (!ada__io_exceptionsF) {
         ada.io_exceptions_pkg._elabs();
         ada__io_exceptionsF = true;
      }
      /* Interfaces%dynamic_elabspec */
      if ((interfacesF == (!main_priority_specified))) {
         interfaces_pkg._elabs();
         interfacesF = true;
      }
      /* System%dynamic_elabspec */
      if ((systemF == (!main_priority_specified))) {
         system_pkg._elabs();
         systemF = true;
      }
      /* Ada.exceptions%dynamic_elabspec */
      if ((ada__exceptionsF == (!main_priority_specified))) ada.exceptions_pkg
      ._elabs();
      /* Ada.tags%dynamic_elabspec */
      if ((ada__tagsF == (!main_priority_specified))) ada.tags_pkg._elabs();
      /* Ada.streams%dynamic_elabspec */
      if ((ada__streamsF == (!main_priority_specified))) {
         ada.streams_pkg._elabs();
         ada__streamsF = true;
      }
      /* System.img_int%dynamic_elabspec */
      if ((system__img_intF == (!main_priority_specified))) system.img_int_pkg
      ._elabs();
      /* System.parameters%dynamic_elabspec */
      if ((system__parametersF == (!main_priority_specified))) system.
      parameters_pkg._elabs();
      /* System.parameters%dynamic_elabb */
      if ((system__parametersB == (!main_priority_specified))) {
         system.parameters_pkg._elabb();
         system__parametersB = true;
      }
      /* Interfaces.c_streams%dynamic_elabspec */
      if ((interfaces__c_streamsF == (!main_priority_specified))) 
      interfaces.c_streams_pkg._elabs();
      /* Interfaces.c_streams%dynamic_elabb */
      if ((interfaces__c_streamsB == (!main_priority_specified))) {
         interfaces.c_streams_pkg._elabb();
         interfaces__c_streamsB = true;
      }
      /* System.secondary_stack%dynamic_elabspec */
      if ((system__secondary_stackF == (!main_priority_specified))) system.
      secondary_stack_pkg._elabs();
      /* System.secondary_stack%dynamic_elabb */
      if ((system__secondary_stackB == (!main_priority_specified))) {
         system.secondary_stack_pkg._elabb();
         system__secondary_stackB = true;
      }
      /* System.img_int%dynamic_elabb */
      if ((system__img_intB == (!main_priority_specified))) {
         system.img_int_pkg._elabb();
         system__img_intB = true;
      }
      /* System.standard_library%dynamic_elabspec */
      if ((system__standard_libraryF == (!main_priority_specified))) system.
      standard_library_pkg._elabs();
      /* System.storage_elements%dynamic_elabspec */
      if ((system__storage_elementsF == (!main_priority_specified))) system.
      storage_elements_pkg._elabs();
      /* System.storage_elements%dynamic_elabb */
      if ((system__storage_elementsB == (!main_priority_specified))) {
         system.storage_elements_pkg._elabb();
         system__storage_elementsB = true;
      }
      /* System.stack_checking%dynamic_elabspec */
      if ((system__stack_checkingF == (!main_priority_specified))) system.
      stack_checking_pkg._elabs();
      /* System.stack_checking%dynamic_elabb */
      if ((system__stack_checkingB == (!main_priority_specified))) {
         system.stack_checking_pkg._elabb();
         system__stack_checkingB = true;
      }
      /* System.soft_links%dynamic_elabspec */
      if ((system__soft_linksF == (!main_priority_specified))) system.
      soft_links_pkg._elabs();
      /* System.soft_links%dynamic_elabb */
      if ((system__soft_linksB == (!main_priority_specified))) {
         system.soft_links_pkg._elabb();
         system__soft_linksB = true;
      }
      /* Ada.tags%dynamic_elabb */
      if ((ada__tagsB == (!main_priority_specified))) {
         ada.tags_pkg._elabb();
         ada__tagsB = true;
      }
      /* Ada.exceptions%dynamic_elabb */
      if ((ada__exceptionsB == (!main_priority_specified))) {
         ada.exceptions_pkg._elabb();
         ada__exceptionsB = true;
      }
      /* System.memory%dynamic_elabspec */
      if ((system__memoryF == (!main_priority_specified))) system.memory_pkg
      ._elabs();
      /* System.memory%dynamic_elabb */
      if ((system__memoryB == (!main_priority_specified))) {
         system.memory_pkg._elabb();
         system__memoryB = true;
      }
      /* System.standard_library%dynamic_elabb */
      if ((system__standard_libraryB == (!main_priority_specified))) {
         system.standard_library_pkg._elabb();
         system__standard_libraryB = true;
      }
      /* System.string_ops%dynamic_elabspec */
      if ((system__string_opsF == (!main_priority_specified))) system.
      string_ops_pkg._elabs();
      /* System.string_ops%dynamic_elabb */
      if ((system__string_opsB == (!main_priority_specified))) {
         system.string_ops_pkg._elabb();
         system__string_opsB = true;
      }
      /* System.unsigned_types%dynamic_elabspec */
      if ((system__unsigned_typesF == (!main_priority_specified))) {
         system.unsigned_types_pkg._elabs();
         system__unsigned_typesF = true;
      }
      /* System.stream_attributes%dynamic_elabspec */
      if ((system__stream_attributesF == (!main_priority_specified))) system.
      stream_attributes_pkg._elabs();
      /* System.stream_attributes%dynamic_elabb */
      if ((system__stream_attributesB == (!main_priority_specified))) {
         system.stream_attributes_pkg._elabb();
         system__stream_attributesB = true;
      }
      /* System.finalization_root%dynamic_elabspec */
      if ((system__finalization_rootF == (!main_priority_specified))) system.
      finalization_root_pkg._elabs();
      /* System.finalization_root%dynamic_elabb */
      if ((system__finalization_rootB == (!main_priority_specified))) {
         system.finalization_root_pkg._elabb();
         system__finalization_rootB = true;
      }
      /* System.finalization_implementation%dynamic_elabspec */
      if ((system__finalization_implementationF == (!
      main_priority_specified))) system.finalization_implementation_pkg
      ._elabs();
      /* System.finalization_implementation%dynamic_elabb */
      if ((system__finalization_implementationB == (!
      main_priority_specified))) {
         system.finalization_implementation_pkg._elabb();
         system__finalization_implementationB = true;
      }
      /* Ada.finalization%dynamic_elabspec */
      if ((ada__finalizationF == (!main_priority_specified))) 
      ada.finalization_pkg._elabs();
      /* Ada.finalization%dynamic_elabb */
      if ((ada__finalizationB == (!main_priority_specified))) {
         ada.finalization_pkg._elabb();
         ada__finalizationB = true;
      }
      /* Ada.finalization.list_controller%dynamic_elabspec */
      if ((ada__finalization__list_controllerF == (!
      main_priority_specified))) ada.finalization.list_controller_pkg
      ._elabs();
      /* Ada.finalization.list_controller%dynamic_elabb */
      if ((ada__finalization__list_controllerB == (!
      main_priority_specified))) {
         ada.finalization.list_controller_pkg._elabb();
         ada__finalization__list_controllerB = true;
      }
      /* System.file_control_block%dynamic_elabspec */
      if ((system__file_control_blockF == (!main_priority_specified))) {
         system.file_control_block_pkg._elabs();
         system__file_control_blockF = true;
      }
      /* System.file_io%dynamic_elabspec */
      if ((system__file_ioF == (!main_priority_specified))) system.
      file_io_pkg._elabs();
      /* System.file_io%dynamic_elabb */
      if ((system__file_ioB == (!main_priority_specified))) {
         system.file_io_pkg._elabb();
         system__file_ioB = true;
      }
      /* Ada.text_io%dynamic_elabspec */
      if ((ada__text_ioF == (!main_priority_specified))) ada.text_io_pkg
      ._elabs();
      /* Ada.text_io%dynamic_elabb */
      if ((ada__text_ioB == (!main_priority_specified))) {
         ada.text_io_pkg._elabb();
         ada__text_ioB = true;
      }
      /* peer%dynamic_elabspec */
      if ((peerF == (!main_priority_specified))) {
         peer_pkg._elabs();
         peerF = true;
      }
      /* size%dynamic_elabspec */
      if ((sizeF == (!main_priority_specified))) size_pkg._elabs();
      /* size%dynamic_elabb */
      if ((sizeB == (!main_priority_specified))) {
         size_pkg._elabb();
         sizeB = true;
      }
   }
   public static void _elabb() {
   }
}
/// <summary>
/// title_bar_size is 0 until _elabs sets it to 40, and adainit makes that call before main calls
/// run.
/// </summary>
[Serializable]
public sealed class peer_pkg {
   /// <summary>
   /// run uses it both as the width and as the base of the height.
   /// </summary>
   public static int title_bar_size;
   public peer_pkg() {}
   static peer_pkg() {}
   public static void _elabs() {
      title_bar_size = 40;
   }
}
namespace size {
   [Serializable]
   public class valuetype2 {
      public int height;
      public int width;
      public valuetype2() {}
      /// <summary>
      /// Copies both fields from _source into _target, or into a new record when _target is null,
      /// and returns that record; a null _source returns null and leaves _target untouched.
      /// Example: _deep_copy(a, b) with b holding height 43 and width 40 sets a to 43 and 40 and
      /// returns a itself.
      /// </summary>
      public static valuetype2 _deep_copy(valuetype2 _target, valuetype2 _source) {
        if( (_source == null) ) return null;
        valuetype2 _copy = (((_target != null)) ? (_target) : 
        (new valuetype2()));
        _copy.height = _source.height;
        _copy.width = _source.width;
        return _copy;
      }
      /// <summary>
      /// Returns a new, separate record with the same field values as this one.
      /// </summary>
      public virtual valuetype2 _deep_clone() {
        return _deep_copy(null, this);
      }
      static valuetype2() {}
      /// <summary>
      /// width and height are stored as given, with no range check.
      /// </summary>
      public static valuetype2 make_size(valuetype2 self, int width, int height) {
        valuetype2 result = new valuetype2();
        result.height = height;
        result.width = width;
        return result;
      }
      public virtual valuetype2 new_size(int width, int height) {
        return make_size(this, width, height);
      }
      public static int height_of(valuetype2 self) {
        return self.height;
      }
      public virtual int get_height() {
        return height_of(this);
      }
      /// <summary>
      /// Returns 4 for every record without reading self.
      /// </summary>
      public static int alignment_of(valuetype2 self) {
        return 4;
      }
      public virtual int _alignment() {
        return alignment_of(this);
      }
      /// <summary>
      /// Returns 0 for every record without reading self.
      /// </summary>
      public static Int64 size_of(valuetype2 self) {
        return 0;
      }
      public virtual Int64 _size() {
        return size_of(this);
      }
      /// <summary>
      /// Reads height first and then width, the same order write uses; changing one side only would
      /// swap the fields on a round trip.
      /// </summary>
      public static void read(valuetype2 self, global::ada.streams.root_stream_type s) {
        self.height = system.stream_attributes_pkg.i_i(s);
        self.width = system.stream_attributes_pkg.i_i(s);
      }
      public virtual void valuetype2SR(global::ada.streams.root_stream_type s) {
        read(this, s);
      }
      public static void write(valuetype2 self, global::ada.streams.root_stream_type s) {
        system.stream_attributes_pkg.w_i(s, self.height);
        system.stream_attributes_pkg.w_i(s, self.width);
      }
      public virtual void valuetype2SW(global::ada.streams.root_stream_type s) {
        write(this, s);
      }
      /// <summary>
      /// Builds a fresh record, runs valuetype2IP on it (an empty body, so both fields stay 0),
      /// fills it from the stream, and returns a deep copy, so the result shares nothing with self
      /// or with the temporary item.
      /// </summary>
      public static valuetype2 input(valuetype2 self, global::ada.streams.root_stream_type s) {
        valuetype2 item = new valuetype2();
        size_pkg.valuetype2IP(item, true);
        read(item, s);
        return _deep_copy(null, item);
      }
      public virtual valuetype2 valuetype2SI(global::ada.streams.root_stream_type s) {
        return input(this, s);
      }
      /// <summary>
      /// Writes the same two ints as write and adds nothing else to the stream.
      /// </summary>
      public static void output(valuetype2 self, global::ada.streams.root_stream_type s) {
        write(self, s);
      }
      public virtual void valuetype2SO(global::ada.streams.root_stream_type s) {
        output(this, s);
      }
      /// <summary>
      /// True only when both height and width match; the 1/0 step just converts the bool and back.
      /// Both arguments are dereferenced, so a null one throws NullReferenceException.
      /// </summary>
      public static bool equal(valuetype2 self, valuetype2 y) {
        return ((((self.height == y.height) && (self.width == y.width))) ? (1)
        : (0)) != 0;
      }
      public virtual bool Oeq(valuetype2 y) {
        return equal(this, y);
      }
      /// <summary>
      /// Copies y's fields into self unless both refer to the same object, so self keeps its
      /// identity and later changes to y do not reach it; a null y leaves self unchanged because
      /// _deep_copy returns null. A SystemException is recorded with update_exception and raised
      /// again as program_error tagged size.ads:2.
      /// </summary>
      public static void assign(valuetype2 self, valuetype2 y) {
        try {
          if ((self != y)) _deep_copy(self, y);
        }
        catch (global::System.SystemException E) {
          Exception _gen_ex_ = E;
          system.soft_links_pkg.update_exception(_gen_ex_);
          GNAT_libc.reraise_occurrence_no_defer(new program_error("size.ads:2"));
        }
      }
      public virtual void _assign(valuetype2 y) {
        assign(this, y);
      }
      /// <summary>
      /// deep_adjust and deep_finalize have empty bodies; the record holds only ints.
      /// </summary>
      public static void deep_adjust(valuetype2 _init, Acc A_9, byte P5b) {}
      public virtual void valuetype2DA(Acc A_13, byte P5b) {
        deep_adjust(this, A_13, P5b);
      }
      public static void deep_finalize(valuetype2 A_15, bool P5b) {}
      public virtual void valuetype2DF(bool P5b) {
        deep_finalize(this, P5b);
      }
   }
}
[Serializable]
public sealed class size_pkg {
   public size_pkg() 
   {
   }
   static size_pkg() {}
   public static void _elabs() {
   }
   /// <summary>
   /// Leaves the record as constructed, with both fields at 0.
   /// </summary>
   public static void valuetype2IP(size.valuetype2 _init, bool P5s) {}
   public static void _elabb() {
   }
}
[Serializable]
public class __AR_test_pkg_const_native_class : Ada_AR {
   public __AR_test_pkg_const_native_class() {}
   static __AR_test_pkg_const_native_class() {}
}
[Serializable]
public class test_pkg_const_native {
   public test_pkg_const_native() {}
   static test_pkg_const_native() {}
   public static void _elabs() {
   }
   public static void _elabb() {
   }
   /// <summary>
   /// Builds y from title_bar_size and title_bar_size + 3, copies it into v, and prints v's height;
   /// any exception is saved as the current occurrence and raised again after _clean.
   /// </summary>
   public static void run() {
    __AR_test_pkg_const_native_class __AR_SL = new __AR_test_pkg_const_native_class();
    int q;
    size.valuetype2 v;
    int w;
    size.valuetype2 y;
    try {
      q = 3;
      v = new size.valuetype2();
      size_pkg.valuetype2IP(v, true);
      w = peer_pkg.title_bar_size;
      size.valuetype2 unused_self = new size.valuetype2();
      // The sum is computed as a long so it cannot wrap; with title_bar_size at 40 it is 43,
      // inside int range, so the check below does not throw constraint_error.
      long height = ((peer_pkg.title_bar_size + 3L));
      if (((((height < int.MinValue)) || ((height > int.MaxValue))))) {
         throw new constraint_error("test_pkg_const_native.adb:11");
      }
      // make_size ignores its first argument and returns a new record, so unused_self is never
      // changed; width gets 40 and height gets 43.
      y = size.valuetype2.make_size(unused_self, w, (int)(height));
      // v and y are different objects, so assign copies y's 43 and 40 into v's own fields instead
      // of making v refer to y.
      size.valuetype2.assign(v, y);
      byte[] b__43 = new byte[20];
      // Copies the 20-character prefix into a byte array for the concatenation below.
      GNAT_libc.getBytes("Answer should be 43:", 0, 20, b__43, 0);
      byte[] image = system.img_int_pkg.image_integer(size.valuetype2.height_of(v));
      // Bounds are 1-based: prefix positions 1 to 20 followed by image positions 1 to
      // image.Length.
      byte[] line = system.string_ops_pkg.str_concat(b__43, 
      1, 20, image, 1, image.Length);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);
      _clean(__AR_SL);
    }
    catch (Exception _gen_ex_) {
      system.soft_links_pkg.update_exception(_gen_ex_);
      object occ = null;
      // save_occurrence writes the current occurrence into value.all; that object is what gets
      // raised again, after _clean has run.
      Acc value = new Acc();
      ada.exceptions_pkg.save_occurrence(value, system.soft_links_pkg
      .get_current_excep().all);
      occ = value.all;
      _clean(__AR_SL);
      GNAT_libc.reraise_occurrence_no_defer(occ);
      _clean(__AR_SL);
    }
   }
   /// <summary>
   /// Empty body; run calls it with the frame object when it ends, normally or through the catch.
   /// </summary>
   public static void _clean(__AR_test_pkg_const_native_class __AR_SL) {}
   /// <summary>
   /// Order matters: argv and the command name are stored first, adainit then sets title_bar_size
   /// and the runtime state that run uses, and adafinal is reached only when run returns without an
   /// exception.
   /// </summary>
   public static void main(global::System.String[] args) {
     GNAT_libc.gnat_argv = args;
     GNAT_libc.command_name = "test_pkg_const_native";
     ada_test_pkg_const_native_pkg.adainit();
     run();
     ada_test_pkg_const_native_pkg.adafinal();
   }
}
