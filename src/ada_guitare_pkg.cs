/*
 * Starts the program's library units in a fixed order and holds a few global switches. adainit
 * first hands a fixed restriction table and other settings to GNAT_libc, installs the signal
 * handler once, and then calls every unit's _elabs and _elabb in an order where a unit comes after
 * the units it depends on. defines_pkg keeps the GUI-mode flag: its _elabb sets the flag, set_gui
 * changes it, and is_gui_mode reads it back. Exceptions and activation-record classes for the
 * notes unit are declared at the end.
 */
using mgnat.adalib;

/// <summary>
/// Holds one int per library unit, paired by name suffix B and S, plus the startup entry points
/// adainit and adafinal.
/// </summary>
public sealed class ada_guitare_pkg
{
   /// <summary>
   /// Each of these fields is assigned a fixed constant by _elabs below. Nothing in this class
   /// reads them, and they stay zero until _elabs runs.
   /// </summary>
   public static int guitareB;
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
   public static int commandsB;
   public static int commandsS;
   public static int ada__text_io__enumeration_auxB;
   public static int ada__text_io__enumeration_auxS;
   public static int ada__charactersS;
   public static int ada__characters__handlingB;
   public static int ada__characters__handlingS;
   public static int ada__characters__latin_1S;
   public static int ada__stringsS;
   public static int ada__strings__mapsB;
   public static int ada__strings__mapsS;
   public static int system__bit_opsB;
   public static int system__bit_opsS;
   public static int gnatS;
   public static int gnat__exceptionsS;
   public static int ada__strings__maps__constantsS;
   public static int ada__text_io__generic_auxB;
   public static int ada__text_io__generic_auxS;
   public static int ada__text_io__integer_auxB;
   public static int ada__text_io__integer_auxS;
   public static int system__img_biuB;
   public static int system__img_biuS;
   public static int system__img_intB;
   public static int system__img_intS;
   public static int system__img_llbB;
   public static int system__img_llbS;
   public static int system__img_lliB;
   public static int system__img_lliS;
   public static int system__img_llwB;
   public static int system__img_llwS;
   public static int system__img_wiuB;
   public static int system__img_wiuS;
   public static int system__val_intB;
   public static int system__val_intS;
   public static int system__val_unsB;
   public static int system__val_unsS;
   public static int system__val_utilB;
   public static int system__val_utilS;
   public static int gnat__case_utilB;
   public static int gnat__case_utilS;
   public static int system__val_lliB;
   public static int system__val_lliS;
   public static int system__val_lluB;
   public static int system__val_lluS;
   public static int analyse_chordsB;
   public static int analyse_chordsS;
   public static int ada__strings__unboundedB;
   public static int ada__strings__unboundedS;
   public static int ada__strings__fixedB;
   public static int ada__strings__fixedS;
   public static int ada__strings__searchB;
   public static int ada__strings__searchS;
   public static int chordsB;
   public static int chordsS;
   public static int system__string_opsB;
   public static int system__string_opsS;
   public static int text_ioS;
   public static int notesB;
   public static int notesS;
   public static int system__img_enumB;
   public static int system__img_enumS;
   public static int scalesB;
   public static int scalesS;
   public static int fingerboard_dataS;
   public static int instrumentB;
   public static int instrumentS;
   public static int fingerboardsB;
   public static int fingerboardsS;
   public static int ioB;
   public static int ioS;
   public static int definesB;
   public static int definesS;
   public static int page_definitionB;
   public static int page_definitionS;
   public static int roman_numberB;
   public static int roman_numberS;
   public static int positions_ioB;
   public static int positions_ioS;
   public static int fingeringsB;
   public static int fingeringsS;
   public static int search_utilitiesB;
   public static int search_utilitiesS;
   public static int system__string_ops_concat_4B;
   public static int system__string_ops_concat_4S;
   public static int system__string_ops_concat_3B;
   public static int system__string_ops_concat_3S;
   public static int system__string_ops_concat_5B;
   public static int system__string_ops_concat_5S;
   public static int system__val_enumB;
   public static int system__val_enumS;
   public static int help_systemB;
   public static int help_systemS;
   public static int keyB;
   public static int keyS;
   public static int positionsB;
   public static int positionsS;
   public static int transpositionB;
   public static int transpositionS;

   static ada_guitare_pkg()
   {
   }

   /// <summary>
   /// Gives every B and S field its fixed value, one plain assignment per field. Calling it again
   /// stores the same numbers. adainit below does not call this method, so these fields are zero
   /// unless other code calls it.
   /// </summary>
   public static void _elabs()
   {
      guitareB = -1246009694;
      system__standard_libraryB = 1305379859;
      system__standard_libraryS = -1233458481;
      adaS = -1609531261;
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
      ada__text_ioB = -1509787629;
      ada__text_ioS = -224072471;
      ada__streamsS = 821380724;
      ada__tagsB = -468227144;
      ada__tagsS = -502614121;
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
      commandsB = -2115718890;
      commandsS = 2042512787;
      ada__text_io__enumeration_auxB = -875042755;
      ada__text_io__enumeration_auxS = 950346893;
      ada__charactersS = 101659946;
      ada__characters__handlingB = -163284295;
      ada__characters__handlingS = 1188180204;
      ada__characters__latin_1S = -1598148440;
      ada__stringsS = -1001372793;
      ada__strings__mapsB = 2081357276;
      ada__strings__mapsS = -2078417857;
      system__bit_opsB = 1774972707;
      system__bit_opsS = 201539069;
      gnatS = 1669392968;
      gnat__exceptionsS = -1265751671;
      ada__strings__maps__constantsS = 1797337356;
      ada__text_io__generic_auxB = -125958430;
      ada__text_io__generic_auxS = 1859481245;
      ada__text_io__integer_auxB = 1722798264;
      ada__text_io__integer_auxS = 783813356;
      system__img_biuB = 1835613053;
      system__img_biuS = -1762548634;
      system__img_intB = 862841868;
      system__img_intS = 701019526;
      system__img_llbB = -1525205828;
      system__img_llbS = 1522634698;
      system__img_lliB = -265291643;
      system__img_lliS = -1034968194;
      system__img_llwB = 842409156;
      system__img_llwS = 588530014;
      system__img_wiuB = -1110663618;
      system__img_wiuS = -763044354;
      system__val_intB = 1608389708;
      system__val_intS = 1284253400;
      system__val_unsB = -1628472996;
      system__val_unsS = -2084039962;
      system__val_utilB = 646622711;
      system__val_utilS = 1797599439;
      gnat__case_utilB = 507744295;
      gnat__case_utilS = -204196377;
      system__val_lliB = 1210383916;
      system__val_lliS = -1976321608;
      system__val_lluB = 602531639;
      system__val_lluS = -1754094670;
      analyse_chordsB = -1562456589;
      analyse_chordsS = 169360721;
      ada__strings__unboundedB = -1292195398;
      ada__strings__unboundedS = -2080495352;
      ada__strings__fixedB = -915874235;
      ada__strings__fixedS = -1600879372;
      ada__strings__searchB = 1795405451;
      ada__strings__searchS = -340898349;
      chordsB = 235115867;
      chordsS = -149699509;
      system__string_opsB = -1020392823;
      system__string_opsS = -1963283560;
      text_ioS = -1283405189;
      notesB = 1495216990;
      notesS = -1659286849;
      system__img_enumB = 222989260;
      system__img_enumS = -1148557407;
      scalesB = -1276282725;
      scalesS = -1985106839;
      fingerboard_dataS = -929173188;
      instrumentB = 707987385;
      instrumentS = 1539849674;
      fingerboardsB = 290694777;
      fingerboardsS = 1227617312;
      ioB = 2083251632;
      ioS = -1171596044;
      definesB = -1194527534;
      definesS = -177702313;
      page_definitionB = -1851697217;
      page_definitionS = -1382536365;
      roman_numberB = 618461300;
      roman_numberS = 634784226;
      positions_ioB = 1828801542;
      positions_ioS = 65916188;
      fingeringsB = -402624200;
      fingeringsS = -1239480880;
      search_utilitiesB = -475772525;
      search_utilitiesS = -1976127294;
      system__string_ops_concat_4B = 1517037699;
      system__string_ops_concat_4S = 854998012;
      system__string_ops_concat_3B = 1248510758;
      system__string_ops_concat_3S = -1216238681;
      system__string_ops_concat_5B = 1559953609;
      system__string_ops_concat_5S = 2084224511;
      system__val_enumB = -376339455;
      system__val_enumS = 479018747;
      help_systemB = 2029433186;
      help_systemS = -452731566;
      keyB = -985349623;
      keyS = -1139346894;
      positionsB = 554917956;
      positionsS = 2053630921;
      transpositionB = -4702884;
      transpositionS = 1750048945;
   }

   /// <summary>
   /// Does nothing here, so shutting down runs no per-unit cleanup from this class.
   /// </summary>
   public static void adafinal()
   {
   }

   /// <summary>
   /// Must run once before any unit is used. It sets the runtime globals, then calls each unit's
   /// spec part (_elabs) and body part (_elabb). A body can use other units' state, so moving a
   /// call earlier can let code read fields that have not been set yet.
   /// </summary>
   public static void adainit()
   {
      // getBytes copies the 52 characters of the literal into the 52-byte buffer, one byte per
      // character. The literal's length and the buffer size must stay equal.
      byte[] restrictions = new byte[52];
      GNAT_libc.getBytes("nnvvnnnvnnvnnvvvvvvnvvvnvnnvnnnvnvvnnnnnnvvvvnnnvvnn", 0, 52, restrictions, 0);
      // The table is copied into a new array of the same length before it is passed on, so the
      // callee gets an array that nothing else here holds.
      byte[] restrictionsCopy = new byte[restrictions.Length];
      System.Array.Copy(restrictions, 0, restrictionsCopy, 0, restrictionsCopy.Length);
      GNAT_libc.__gnat_set_globals(-1, -1, (byte) 'b', (byte) ' ', (byte) ' ', (byte) ' ', restrictionsCopy, 0, 0, 0);
      // The check on __gnat_handler_installed keeps the handler from being installed a second time
      // if adainit runs again.
      if (GNAT_libc.__gnat_handler_installed == 0)
         GNAT_libc.__gnat_install_handler();

      // Runtime units come first, from here up to the start of the program's own units. Each
      // unit's _elabs comes before its _elabb, though other units can run in between.
      ada_pkg._elabs();
      ada.characters_pkg._elabs();
      ada.characters.handling_pkg._elabs();
      ada.characters.latin_1_pkg._elabs();
      ada.io_exceptions_pkg._elabs();
      ada.strings_pkg._elabs();
      gnat_pkg._elabs();
      gnat.case_util_pkg._elabs();
      // gnat.case_util is finished, spec and then body, at once. Its body does not wait for the
      // system units that follow.
      gnat.case_util_pkg._elabb();
      interfaces_pkg._elabs();
      system_pkg._elabs();
      ada.exceptions_pkg._elabs();
      ada.tags_pkg._elabs();
      ada.streams_pkg._elabs();
      gnat.exceptions_pkg._elabs();
      system.bit_ops_pkg._elabs();
      system.img_enum_pkg._elabs();
      system.img_int_pkg._elabs();
      system.img_lli_pkg._elabs();
      system.parameters_pkg._elabs();
      system.parameters_pkg._elabb();
      interfaces.c_streams_pkg._elabs();
      interfaces.c_streams_pkg._elabb();
      system.secondary_stack_pkg._elabs();
      system.secondary_stack_pkg._elabb();
      // The img_lli, img_int and img_enum bodies run only after secondary_stack is set up, even
      // though their specs ran earlier. They run in the reverse of the order their specs ran.
      system.img_lli_pkg._elabb();
      system.img_int_pkg._elabb();
      system.img_enum_pkg._elabb();
      system.standard_library_pkg._elabs();
      system.storage_elements_pkg._elabs();
      system.storage_elements_pkg._elabb();
      system.stack_checking_pkg._elabs();
      system.stack_checking_pkg._elabb();
      system.soft_links_pkg._elabs();
      system.soft_links_pkg._elabb();
      // The standard_library body waits until storage_elements, stack_checking and soft_links are
      // complete, and the tags and exceptions bodies follow it.
      system.standard_library_pkg._elabb();
      ada.tags_pkg._elabb();
      ada.exceptions_pkg._elabb();
      system.string_ops_pkg._elabs();
      system.string_ops_pkg._elabb();
      system.string_ops_concat_3_pkg._elabs();
      system.string_ops_concat_3_pkg._elabb();
      system.string_ops_concat_4_pkg._elabs();
      system.string_ops_concat_4_pkg._elabb();
      system.string_ops_concat_5_pkg._elabs();
      system.string_ops_concat_5_pkg._elabb();
      system.unsigned_types_pkg._elabs();
      system.bit_ops_pkg._elabb();
      ada.strings.maps_pkg._elabs();
      ada.strings.maps_pkg._elabb();
      ada.strings.fixed_pkg._elabs();
      ada.strings.maps.constants_pkg._elabs();
      ada.characters.handling_pkg._elabb();
      ada.strings.search_pkg._elabs();
      ada.strings.search_pkg._elabb();
      ada.strings.fixed_pkg._elabb();
      system.img_biu_pkg._elabs();
      system.img_biu_pkg._elabb();
      system.img_llb_pkg._elabs();
      system.img_llb_pkg._elabb();
      system.img_llw_pkg._elabs();
      system.img_llw_pkg._elabb();
      system.img_wiu_pkg._elabs();
      system.img_wiu_pkg._elabb();
      system.stream_attributes_pkg._elabs();
      system.stream_attributes_pkg._elabb();
      system.finalization_root_pkg._elabs();
      system.finalization_root_pkg._elabb();
      system.finalization_implementation_pkg._elabs();
      system.finalization_implementation_pkg._elabb();
      ada.finalization_pkg._elabs();
      ada.finalization_pkg._elabb();
      ada.finalization.list_controller_pkg._elabs();
      ada.finalization.list_controller_pkg._elabb();
      ada.strings.unbounded_pkg._elabs();
      ada.strings.unbounded_pkg._elabb();
      system.file_control_block_pkg._elabs();
      system.file_io_pkg._elabs();
      system.file_io_pkg._elabb();
      ada.text_io_pkg._elabs();
      ada.text_io_pkg._elabb();
      ada.text_io.enumeration_aux_pkg._elabs();
      ada.text_io.generic_aux_pkg._elabs();
      ada.text_io.generic_aux_pkg._elabb();
      ada.text_io.enumeration_aux_pkg._elabb();
      ada.text_io.integer_aux_pkg._elabs();
      system.val_enum_pkg._elabs();
      system.val_int_pkg._elabs();
      system.val_lli_pkg._elabs();
      ada.text_io.integer_aux_pkg._elabb();
      system.val_llu_pkg._elabs();
      system.val_uns_pkg._elabs();
      system.val_util_pkg._elabs();
      system.val_util_pkg._elabb();
      system.val_uns_pkg._elabb();
      system.val_llu_pkg._elabb();
      system.val_lli_pkg._elabb();
      system.val_int_pkg._elabb();
      system.val_enum_pkg._elabb();
      // The program's own units start here. defines comes first and is completed at once, so
      // gui_mode is already 1 when later units run.
      defines_pkg._elabs();
      defines_pkg._elabb();
      // help_system's spec runs here, but its body waits until fingerboards and positions_io are
      // complete.
      help_system_pkg._elabs();
      notes_pkg._elabs();
      notes_pkg._elabb();
      analyse_chords_pkg._elabs();
      commands_pkg._elabs();
      instrument_pkg._elabs();
      instrument_pkg._elabb();
      fingerboard_data_pkg._elabs();
      fingerboards_pkg._elabs();
      fingerings_pkg._elabs();
      page_definition_pkg._elabs();
      page_definition_pkg._elabb();
      // positions_io's spec, then io's spec, then positions_io's body: that body needs io's spec
      // to be set up but not io's body.
      positions_io_pkg._elabs();
      io_pkg._elabs();
      positions_io_pkg._elabb();
      fingerboards_pkg._elabb();
      help_system_pkg._elabb();
      roman_number_pkg._elabs();
      roman_number_pkg._elabb();
      io_pkg._elabb();
      // scales' spec runs here, and its body runs only after chords, key, positions and
      // search_utilities are complete.
      scales_pkg._elabs();
      chords_pkg._elabs();
      chords_pkg._elabb();
      key_pkg._elabs();
      key_pkg._elabb();
      positions_pkg._elabs();
      positions_pkg._elabb();
      search_utilities_pkg._elabs();
      search_utilities_pkg._elabb();
      // scales, fingerings and analyse_chords finish only after the units they were waiting on.
      // Then transposition runs, and commands comes last.
      scales_pkg._elabb();
      fingerings_pkg._elabb();
      analyse_chords_pkg._elabb();
      transposition_pkg._elabs();
      transposition_pkg._elabb();
      // commands' body is the last step, so by then every other unit listed above has been set up.
      commands_pkg._elabb();
   }

   /// <summary>
   /// Has an empty body, so this class has nothing to set up after the calls above.
   /// </summary>
   public static void _elabb()
   {
   }
}

/// <summary>
/// Holds the version text, the names for the on/off switch, and the GUI-mode flag with its setter
/// and getter.
/// </summary>
public sealed class defines_pkg
{
   /// <summary>
   /// Set by _elabs to a fresh 21-byte copy of the version literal.
   /// </summary>
   public static byte[] version;
   /// <summary>
   /// Holds the switch names back to back as bytes. switchI gives where each one starts.
   /// </summary>
   public static byte[] switchS;
   /// <summary>
   /// Starts are 1 and 3 and the end mark is 6. So 3 - 1 = 2 bytes for the first name and 6 - 3 = 3
   /// bytes for the second, matching "ON" and "OFF" in switchS.
   /// </summary>
   public static byte[] switchI;
   /// <summary>
   /// Only 0 or 1 are allowed through set_gui. _elabb makes 1 the starting value.
   /// </summary>
   public static int gui_mode;

   static defines_pkg()
   {
   }

   /// <summary>
   /// Builds the three arrays. Each string literal is read into a temporary byte buffer of the
   /// literal's exact length, and that buffer is then copied into a new array that the field holds.
   /// </summary>
   public static void _elabs()
   {
      // The buffer length 21 must match the literal's character count, since getBytes is asked for
      // exactly that many bytes.
      byte[] __gnat_tmp_string = new byte[21];
      {
         GNAT_libc.getBytes("v7.1 (September 2000)", 0, 21, __gnat_tmp_string, 0);
         // The copy means the field does not share its array with the temporary buffer.
         byte[] data = __gnat_tmp_string;
         byte[] result = new byte[data.Length];
         System.Array.Copy(data, 0, result, 0, result.Length);
         version = result;
      }
      // Same pattern as the version block: 5 bytes for the 5 characters of the switch names.
      byte[] __gnat_tmp_string0 = new byte[5];
      {
         GNAT_libc.getBytes("ONOFF", 0, 5, __gnat_tmp_string0, 0);
         byte[] data0 = __gnat_tmp_string0;
         byte[] result0 = new byte[data0.Length];
         System.Array.Copy(data0, 0, result0, 0, result0.Length);
         switchS = result0;
      }
      // Fills the start table in order. Element 0 holds 1 and the last element holds one past the
      // end of switchS, 5 + 1 = 6.
      byte[] switchI_P_ARRAY = new byte[3];
      switchI_P_ARRAY[0] = (byte) 1;
      switchI_P_ARRAY[1] = (byte) 3;
      switchI_P_ARRAY[2] = (byte) 6;
      switchI = switchI_P_ARRAY;
   }

   /// <summary>
   /// Rejects any mode outside 0 to 1 before storing it, so gui_mode never leaves that range
   /// through this path.
   /// </summary>
   public static void set_gui(int mode)
   {
      // For example, set_gui(2) throws constraint_error with the text "defines.adb:25", and
      // gui_mode keeps its old value. set_gui(0) stores 0.
      if (!(mode >= 0 && mode <= 1))
         throw new constraint_error("defines.adb:25");
      gui_mode = mode;
   }

   /// <summary>
   /// Returns the stored int as it is, 0 or 1: 1 after startup, or whatever set_gui stored last.
   /// </summary>
   public static int is_gui_mode()
   {
      return gui_mode;
   }

   /// <summary>
   /// Runs after _elabs during adainit and sets the default mode to 1. A set_gui call made before
   /// this would be overwritten.
   /// </summary>
   public static void _elabb()
   {
      gui_mode = 1;
   }
}

namespace notes
{

   /// <summary>
   /// Exception type for the notes unit. It derives from System.SystemException and adds no members
   /// beyond its constructors.
   /// </summary>
   public class bad_note_format : System.SystemException
   {
      public bad_note_format()
      {
      }

      /// <summary>
      /// Passes the message on to the base exception unchanged. The parameterless constructor
      /// leaves the default message.
      /// </summary>
      public bad_note_format(string message)
         : base(message)
      {
      }

      static bad_note_format()
      {
      }
   }
}

namespace __AR_notes
{

   /// <summary>
   /// Each class in this namespace derives from Ada_AR and declares only an empty static
   /// constructor, so it adds no state of its own.
   /// </summary>
   public class put_class : Ada_AR
   {

      static put_class()
      {
      }
   }

   public class put__2_class : Ada_AR
   {

      static put__2_class()
      {
      }
   }

   public class Oadd_class : Ada_AR
   {

      static Oadd_class()
      {
      }
   }

   public class included_class : Ada_AR
   {

      static included_class()
      {
      }
   }
}
