/*
 * Rates how hard a six-string fretted chord shape is, from per-string frets where -1 marks a muted
 * string and 0 an open one. _elabs builds the difficulty names table, and _elabb must run after
 * it: it fills three sorted shape tables for levels 0 to 2 and picks binary or linear search
 * depending on whether every table is in order. analyse copies the caller's shape, then
 * analyse_normalise counts frets and shifts the shape down the neck. Simple shapes are rated level
 * 0 directly, and harder ones go to analyse_seek_for, which searches the tables through the
 * search_position_search routines. The mode, the tables and the search mode are shared static
 * state.
 */
using mgnat.adalib;

public sealed class fingerings_pkg {

/// <summary>
/// Level and mode names packed end to end; options_typeI holds each name's 1-based start offset
/// plus a final end marker.
/// </summary>
public static byte[] options_typeS;
/// <summary>
/// Offsets {1,5,11,20,26,29} make name k span options_typeI[k] up to options_typeI[k+1]-1; for
/// example, index 3 covers 20..25, COMMON.
/// </summary>
public static byte[] options_typeI;
/// <summary>
/// One table per level, indexed 0 to 2; shape number k of a table is all[k - first].
/// </summary>
public static fingerings.array_of_position_ptr[] positions;
/// <summary>
/// Set only to 3 or 4 (the positions of COMMON and ANY in the names table); 3 rejects shapes whose
/// played strings are not one contiguous run.
/// </summary>
public static int current_mode;
/// <summary>
/// Names ORDERED and NOT_ORDERED, with start offsets {1,8,19} in the array that follows.
/// </summary>
public static byte[] search_position_data_order_typeS;
public static byte[] search_position_data_order_typeI;
public static byte[] search_position_version_number;
/// <summary>
/// 0 selects binary search and 1 linear search, matching the order_strategy values of
/// search_position_search; _elabb sets it to 1 if a table is out of order.
/// </summary>
public static int search_mode;
/// <summary>
/// Holds the exception saved while _elabb prints the position of an out-of-order shape, so that it
/// can be re-raised after cleanup.
/// </summary>
public static System.Object L_4_B394b_B398b_E397b;
static fingerings_pkg() {
}
public fingerings_pkg() {
}
/// <summary>
/// Must run before _elabb, which uses options_typeS to print a level name.
/// </summary>
public static void _elabs() {
   byte[] byte_copy;
   byte[] names = new byte[28];
   GNAT_libc.getBytes ("EASYMEDIUMDIFFICULTCOMMONANY", 0, 28, names, 0);
   byte_copy = new byte[names.Length];
   System.Array.Copy (names, 0, byte_copy, 0, byte_copy.Length);
   options_typeS = byte_copy;
   options_typeI = new byte[] { 1, 5, 11, 20, 26, 29 };
}

/// <summary>
/// Copies the first _srccount elements from the end down to index 0, deep-copying each
/// position_note, so later changes to the copy do not reach the source; a null source gives null,
/// and a null target is allocated at the source's length.
/// </summary>
public static fingerings.position_note[] fingerings_Tfingering_typeB_deep_copy (fingerings.position_note[] _target, int _trgstart, fingerings.position_note[] _source, int _srccount, int _srcstart) {

  if (_source == null)
    return null;

  if (_target == null)
    _target = new fingerings.position_note[_source.Length];
  int _count = _srccount;

  for (;;) {
    _count--;
    if (_count<0)
      break;
    _target[_count] = fingerings.position_note._deep_copy(_target[_count], _source[_count]);
  }
  return _target;
}


/// <summary>
/// Writes the result into exist (1 if rated) and level (0 to 2); level is left unchanged when exist
/// is set to 0.
/// </summary>
public static void analyse (fingerings.position_note[] fingering, Int exist, Int level) {
   int i;
   fingerings.position_note[] new_fingering;
   int[] my_fingering;
   __AR_fingerings.analyse_class analysis = new __AR_fingerings.analyse_class ();
   // analyse_normalise shifts frets in place, so it works on a copy to keep the caller's shape
   // intact.
   new_fingering = fingerings_Tfingering_typeB_deep_copy (null, 0, fingering, fingering.Length, 0);
   my_fingering = new int[6];
   analysis.number_of_fretted_string = 0;
   analysis.is_common = true;
   analysis.number_of_fret = 0;
   // The analysis frame carries the out-parameters so that analyse_seek_for can write them
   // directly.
   analysis.exist = exist;
   analysis.level = level;
   analyse_normalise (new_fingering, analysis);

   // Example: {-1,3,2,0,1,0} gives span 3-1+1 = 3 with 3 fretted strings, so it takes the direct
   // level 0 branch without a table lookup; shapes that are all open or all muted leave the span
   // at 0 and land there too.
   if ((current_mode == 3) && !analysis.is_common) {
      exist.all = 0;
   } else if (analysis.number_of_fret <= 2 
              || (analysis.number_of_fret <= 3 
                  && analysis.number_of_fretted_string <= 3)) {
      level.all = 0;
      exist.all = 1;
   } else {
      // Flattens the normalised frets into the six-int row format that the tables use; the
      // fingering must have at least six entries.
      for (i = 1; ; i++) {
         my_fingering[i-1] = new_fingering[i-1].fret;
      if (i>=6)
 break;
      }
      analyse_seek_for (my_fingering, analysis);
   }
}

/// <summary>
/// string_number is checked against 1..6 before each of the two writes, and a constraint_error is
/// raised for any other value.
/// </summary>
public static void set (fingerings.position_note[] fingering, int string_number, int fret, int note) {
  if ((string_number >= 1 && string_number <= 6))
   { }
  else
    throw new constraint_error("fingerings.adb:354");
  fingering[string_number-1].fret = fret;
  if ((string_number >= 1 && string_number <= 6))
   { }
  else
    throw new constraint_error("fingerings.adb:355");
  fingering[string_number-1].note = note;
}

/// <summary>
/// Only 3 or 4 are accepted; anything else raises constraint_error and leaves current_mode
/// unchanged.
/// </summary>
public static void set__2 (int kind) {
  if ((kind >= 3 && kind <= 4))
   { }
  else
    throw new constraint_error("fingerings.adb:364");
  current_mode = kind;
}

public static int get_kind () {
  return current_mode;
}

/// <summary>
/// No explicit range check here, so a string_number outside 1..6 fails with the array's own
/// IndexOutOfRangeException.
/// </summary>
public static int get_fret (fingerings.position_note[] fingering, int string_number) {
  return fingering[string_number-1].fret;
}

public static int get_note (fingerings.position_note[] fingering, int string_number) {
  return fingering[string_number-1].note;
}

/// <summary>
/// The default note marks the string muted (fret -1) with note 0.
/// </summary>
public static void _init_proc (fingerings.position_note _init) {
  _init.fret = -1;
  _init.note = 0;
}

/// <summary>
/// Every slot gets a fresh object first; only slots first..last are then reset, each mapped to
/// index i - first.
/// </summary>
public static void _init_proc__2 (fingerings.position_note[] _init, int _init__first, int _init__last) {
  int _i;
  for (_i = 0; _i < _init.Length; _i++) {
    _init[_i] = new fingerings.position_note ();
  }
  for (_i = _init__first; _i <= _init__last; _i++) {
  _init_proc (_init[_i - _init__first]);
  }
}

/// <summary>
/// Each table row gives the six strings' frets in the same order as the fingering, after
/// normalisation; first=1 and last is the row count.
/// </summary>
public static void _elabb() {
   fingerings.array_of_position_ptr[] table = new fingerings.array_of_position_ptr[3];

   fingerings.array_of_position_ptr easy = new fingerings.array_of_position_ptr();
   easy.last = 53;
   easy.first = 1;
   easy.all = new int[][] {
      new[] { -1, -1, 1, 2, 3, 3 },
      new[] { -1, -1, 1, 3, 1, 2 },
      new[] { -1, -1, 1, 3, 3, 3 },
      new[] { -1, -1, 2, 2, 1, 3 },
      new[] { -1, -1, 2, 3, 1, 3 },
      new[] { -1, -1, 2, 4, 4, 1 },
      new[] { -1, -1, 3, 3, 2, 1 },
      new[] { -1, -1, 4, 3, 1, 2 },
      new[] { -1, -1, 4, 3, 2, 1 },
      new[] { -1, 0, 1, 0, 1, 3 },
      new[] { -1, 1, 1, 0, 1, -1 },
      new[] { -1, 1, 1, 1, 1, 3 },
      new[] { -1, 1, 1, 1, 3, 2 },
      new[] { -1, 1, 1, 3, 3, 3 },
      new[] { -1, 1, 1, 3, 4, 2 },
      new[] { -1, 1, 2, 2, 3, -1 },
      new[] { -1, 1, 2, 3, 3, -1 },
      new[] { -1, 1, 3, 1, 4, 1 },
      new[] { -1, 1, 3, 2, 3, -1 },
      new[] { -1, 2, 2, 1, 3, 1 },
      new[] { -1, 2, 3, 1, 3, 1 },
      new[] { -1, 3, 1, 2, 3, -1 },
      new[] { -1, 3, 2, 1, 3, -1 },
      new[] { 0, 0, 2, 2, 2, 0 },
      new[] { 0, 2, 2, 1, 0, 0 },
      new[] { 0, 3, 2, 0, 1, 0 },
      new[] { 1, 1, 1, 1, 2, 3 },
      new[] { 1, 1, 1, 2, 1, 3 },
      new[] { 1, 1, 1, 2, 2, 3 },
      new[] { 1, 1, 3, 1, 2, 1 },
      new[] { 1, 1, 3, 1, 3, 1 },
      new[] { 1, 1, 3, 3, 1, 1 },
      new[] { 1, 1, 3, 3, 3, 1 },
      new[] { 1, 1, 3, 3, 3, 3 },
      new[] { 1, 1, 3, 3, 4, 1 },
      new[] { 1, 2, 2, 1, 1, 1 },
      new[] { 1, 2, 3, 1, 3, 1 },
      new[] { 1, 3, -1, 2, 3, 1 },
      new[] { 1, 3, 1, 1, 1, 1 },
      new[] { 1, 3, 1, 1, 1, 3 },
      new[] { 1, 3, 1, 2, -1, -1 },
      new[] { 1, 3, 1, 2, 1, 1 },
      new[] { 1, 3, 1, 3, 1, 1 },
      new[] { 1, 3, 3, 1, 1, 1 },
      new[] { 1, 3, 3, 2, 1, 1 },
      new[] { 2, 3, 1, 3, -1, -1 },
      new[] { 3, 2, 1, 4, -1, -1 },
      new[] { 3, 3, 0, 0, 1, 3 },
      new[] { 3, 3, 1, 2, 1, 1 },
      new[] { 3, 3, 1, 3, -1, -1 },
      new[] { 3, 3, 1, 3, 3, 3 },
      new[] { 3, 3, 2, 0, 1, 0 },
      new[] { 4, 3, 1, 1, 1, 4 }
   };
   table[0] = easy;

   fingerings.array_of_position_ptr medium = new fingerings.array_of_position_ptr();
   medium.last = 63;
   medium.first = 1;
   medium.all = new int[][] {
      new[] { -1, -1, 1, 1, 1, 4 },
      new[] { -1, -1, 1, 2, 2, 3 },
      new[] { -1, -1, 1, 3, 1, 2 },
      new[] { -1, -1, 1, 4, 2, 3 },
      new[] { -1, -1, 2, 3, 1, 2 },
      new[] { -1, -1, 2, 3, 1, 4 },
      new[] { -1, -1, 3, 2, 2, 1 },
      new[] { -1, -1, 4, 2, 2, 1 },
      new[] { -1, -1, 4, 3, 1, 1 },
      new[] { -1, -1, 4, 3, 3, 1 },
      new[] { -1, 1, 1, 3, 2, 3 },
      new[] { -1, 1, 2, 1, 3, -1 },
      new[] { -1, 1, 2, 1, 3, 2 },
      new[] { -1, 1, 2, 2, 2, 3 },
      new[] { -1, 1, 2, 3, 3, 3 },
      new[] { -1, 1, 3, 2, 2, -1 },
      new[] { -1, 2, 1, 3, 2, 2 },
      new[] { -1, 2, 1, 4, 4, 4 },
      new[] { -1, 2, 2, 1, 3, -1 },
      new[] { -1, 2, 2, 1, 3, 3 },
      new[] { -1, 2, 2, 1, 4, 2 },
      new[] { -1, 2, 3, 1, 3, -1 },
      new[] { -1, 2, 3, 1, 4, -1 },
      new[] { -1, 3, 1, 1, 1, 3 },
      new[] { -1, 3, 1, 3, 1, 3 },
      new[] { -1, 3, 2, 0, 1, 3 },
      new[] { -1, 3, 2, 2, 1, -1 },
      new[] { -1, 3, 3, 1, 1, 4 },
      new[] { -1, 3, 3, 1, 3, -1 },
      new[] { -1, 3, 3, 1, 4, -1 },
      new[] { -1, 4, 3, 1, 1, 1 },
      new[] { 1, 1, 1, 3, 2, 3 },
      new[] { 1, 1, 1, 3, 3, 3 },
      new[] { 1, 1, 3, 2, 3, 1 },
      new[] { 1, 1, 3, 3, 2, 3 },
      new[] { 1, 1, 3, 3, 3, 4 },
      new[] { 1, 1, 4, 3, 2, 1 },
      new[] { 1, 2, 1, 2, 1, 3 },
      new[] { 1, 2, 1, 4, 4, 4 },
      new[] { 1, 2, 2, 1, 4, 4 },
      new[] { 1, 2, 3, 2, -1, -1 },
      new[] { 1, 3, 1, 1, -1, -1 },
      new[] { 1, 3, 1, 1, 4, 1 },
      new[] { 1, 3, 1, 2, 1, 3 },
      new[] { 1, 3, 2, 2, -1, -1 },
      new[] { 1, 3, 2, 2, 1, 1 },
      new[] { 1, 3, 4, 2, 1, 1 },
      new[] { 1, 4, 1, 2, 2, 1 },
      new[] { 1, 4, 2, 2, -1, -1 },
      new[] { 1, 4, 3, 1, 2, 1 },
      new[] { 2, 1, 1, 3, 4, -1 },
      new[] { 2, 1, 2, 1, 3, -1 },
      new[] { 2, 2, 1, 1, 4, -1 },
      new[] { 2, 2, 1, 2, 1, 4 },
      new[] { 2, 2, 1, 2, 2, 4 },
      new[] { 2, 2, 1, 3, -1, -1 },
      new[] { 2, 3, 1, 1, 1, -1 },
      new[] { 2, 3, 1, 2, -1, -1 },
      new[] { 3, 2, -1, 1, 3, 1 },
      new[] { 4, 3, 1, 1, 1, 1 },
      new[] { 4, 3, 1, 1, 1, 4 },
      new[] { 4, 3, 1, 2, 1, 1 },
      new[] { 4, 3, 3, 1, -1, -1 }
   };
   table[1] = medium;

   fingerings.array_of_position_ptr difficult = new fingerings.array_of_position_ptr();
   difficult.last = 58;
   difficult.first = 1;
   difficult.all = new int[][] {
      new[] { -1, -1, 1, 3, 1, 3 },
      new[] { -1, -1, 1, 3, 2, 2 },
      new[] { -1, -1, 1, 3, 2, 3 },
      new[] { -1, -1, 1, 3, 3, 2 },
      new[] { -1, -1, 2, 1, 1, 4 },
      new[] { -1, -1, 3, 1, 2, 4 },
      new[] { -1, -1, 3, 2, 3, 1 },
      new[] { -1, -1, 4, 1, 1, 4 },
      new[] { -1, -1, 4, 1, 3, 2 },
      new[] { -1, -1, 4, 1, 3, 4 },
      new[] { -1, 1, 1, 3, 4, 3 },
      new[] { -1, 1, 3, 1, 2, -1 },
      new[] { -1, 1, 3, 1, 2, 3 },
      new[] { -1, 1, 3, 1, 3, -1 },
      new[] { -1, 1, 3, 2, 3, -1 },
      new[] { -1, 1, 4, 1, 3, 2 },
      new[] { -1, 1, 4, 2, 3, -1 },
      new[] { -1, 1, 4, 3, 4, -1 },
      new[] { -1, 2, 1, 1, 4, -1 },
      new[] { -1, 2, 1, 1, 4, 2 },
      new[] { -1, 2, 1, 1, 5, -1 },
      new[] { -1, 2, 1, 2, 2, 3 },
      new[] { -1, 2, 1, 2, 3, 2 },
      new[] { -1, 2, 1, 4, 4, 4 },
      new[] { -1, 2, 2, 1, 3, 2 },
      new[] { -1, 2, 2, 1, 4, 4 },
      new[] { -1, 2, 3, 1, 3, 3 },
      new[] { -1, 3, 1, 2, 3, 3 },
      new[] { -1, 3, 3, 2, 3, 1 },
      new[] { -1, 3, 4, 1, 4, -1 },
      new[] { -1, 3, 4, 2, 1, -1 },
      new[] { -1, 3, 4, 3, 1, -1 },
      new[] { -1, 4, 1, 2, 4, -1 },
      new[] { -1, 4, 2, 1, 3, 1 },
      new[] { 1, -1, 1, 2, 2, 3 },
      new[] { 1, 1, 1, 5, 2, 3 },
      new[] { 1, 1, 3, 1, 2, 4 },
      new[] { 1, 1, 4, 1, 2, 1 },
      new[] { 1, 3, 1, 2, 1, 2 },
      new[] { 1, 3, 1, 2, 3, 3 },
      new[] { 1, 3, 1, 2, 4, 1 },
      new[] { 1, 3, 1, 3, 3, 4 },
      new[] { 1, 3, 2, 3, 3, 3 },
      new[] { 1, 3, 3, 2, 3, 1 },
      new[] { 2, 1, 1, 3, 2, -1 },
      new[] { 2, 1, 2, 2, 2, 3 },
      new[] { 2, 1, 2, 3, 2, -1 },
      new[] { 2, 3, 2, 1, -1, -1 },
      new[] { 3, 1, 1, 3, 4, -1 },
      new[] { 3, 2, 1, 2, -1, -1 },
      new[] { 3, 2, 2, 1, 3, 1 },
      new[] { 3, 2, 2, 2, 3, 1 },
      new[] { 3, 3, 2, 3, 1, 0 },
      new[] { 3, 4, 1, 2, -1, -1 },
      new[] { 3, 4, 1, 2, 2, 1 },
      new[] { 4, 1, 1, 3, 1, 2 },
      new[] { 4, 3, 2, 1, 1, -1 },
      new[] { 4, 3, 2, 1, 1, 0 }
   };
   table[2] = difficult;

   // The tables must be in place before any analyse call reaches analyse_seek_for.
   positions = table;
   // The default mode is 3 (COMMON), so non-contiguous shapes are rejected until set__2 (4) is
   // called.
   current_mode = 3;

   byte[] order_names = new byte[18];
   GNAT_libc.getBytes ("ORDEREDNOT_ORDERED", 0, 18, order_names, 0);
   byte[] order_copy = new byte[order_names.Length];
   System.Array.Copy (order_names, 0, order_copy, 0, order_copy.Length);
   search_position_data_order_typeS = order_copy;
   search_position_data_order_typeI = new byte[] { 1, 8, 19 };

   byte[] version = new byte[13];
   GNAT_libc.getBytes ("1.1 (MOPR258)", 0, 13, version, 0);
   byte[] version_copy = new byte[version.Length];
   System.Array.Copy (version, 0, version_copy, 0, version_copy.Length);
   search_position_version_number = version_copy;
   search_mode = 0;

   // Checks each pair of neighbouring rows in every table; any row greater than the row after it
   // switches all searching to linear, because binary search needs ascending rows.
   for (int level = 0; level <= 2; level++) {
      int last = positions[level].last;
      for (int index = positions[level].first + 1; index <= last; index++) {
         fingerings.array_of_position_ptr list = positions[level];
         // L_4_G387b returns true when the previous row is lexicographically greater than the
         // current one; equal neighbours pass.
         if (L_4_G387b (list.all[index - 1 - list.first], 1, 6, positions[level].all[index - positions[level].first], 1, 6)) {
            // Stops at the first out-of-order pair found, prints its level name (for example,
            // level 0 prints EASY) and index, and skips the remaining checks.
            search_mode = 1;
            byte[] not_ordered = new byte[31];
            GNAT_libc.getBytes ("*** fingerings not ordered ****", 0, 31, not_ordered, 0);
            global::ada.text_io_pkg.put_line__2 (not_ordered, 1, 31);
            byte[] linear = new byte[56];
            GNAT_libc.getBytes ("*** I'll use a linear search instead of a binary one ***", 0, 56, linear, 0);
            global::ada.text_io_pkg.put_line__2 (linear, 1, 56);
            try {
               byte[] level_text = new byte[6];
               GNAT_libc.getBytes ("Level ", 0, 6, level_text, 0);
               byte[] level_image = global::system.img_enum_pkg.image_enumeration_8 (level, options_typeS, 1, 28, options_typeI);
               byte[] index_text = new byte[7];
               GNAT_libc.getBytes (" index ", 0, 7, index_text, 0);
               byte[] index_image = global::system.img_int_pkg.image_integer (index);
               byte[] line = global::system.string_ops_concat_4_pkg.str_concat_4 (level_text, 1, 6, level_image, 1, level_image.Length, index_text, 1, 7, index_image, 1, index_image.Length);
               global::ada.text_io_pkg.put_line__2 (line, 1, line.Length);
            } catch (System.Exception occurrence) {
               // If building the message fails, the occurrence is saved and L_4_B394b__clean runs
               // before it is re-raised, the same cleanup as on the normal path.
               global::system.soft_links_pkg.update_exception.Invoke (occurrence);
               Acc saved = new Acc ();
               global::ada.exceptions_pkg.save_occurrence (saved, global::system.soft_links_pkg.get_current_excep.Invoke ().all);
               L_4_B394b_B398b_E397b = saved.all;
               L_4_B394b__clean ();
               GNAT_libc.reraise_occurrence_no_defer (L_4_B394b_B398b_E397b);
            }
            L_4_B394b__clean ();
            global::ada.text_io_pkg.new_line__2 (2);
            return;
         }
      }
   }
}

/// <summary>
/// Clears slots first..last to null, each mapped to index i - first.
/// </summary>
public static void _init_proc__3 (fingerings.array_of_position_ptr[] _init, int _init__first, int _init__last) {
  int _i;
  for (_i = _init__first; _i <= _init__last; _i++) {
  _init[_i - _init__first] = null;
  }
}
 
public static void _init_proc__4 (int[] _init, int _init__first, int _init__last) {
}
/// <summary>
/// Gives every row a fresh six-int array, the width of a table row.
/// </summary>
public static void _init_proc__5 (int[][] _init, int _init__first, int _init__last) {
  int _i;
  for (_i = 0; _i < _init.Length; _i++) {
    _init[_i] = new int[6];
  }
}
/// <summary>
/// Returns a copy, so callers cannot alter the stored version text.
/// </summary>
public static byte[] search_position_version() {
  byte[] byte_copy = new byte[search_position_version_number.Length];
  System.Array.Copy (search_position_version_number, 0, byte_copy, 0, byte_copy.Length);
  return byte_copy;
}


/// <summary>
/// Looks component up among rows first..last, writing its position and 1 when found, or
/// no_match_index and 0 when not; an empty range returns at once with zero comparisons.
/// </summary>
public static void search_position_search (int[] component, int[][] search_array, int search_array__first, int search_array__last, Int location_found, Int component_found, Lng number_of_comparisons, int order_strategy, int no_match_index) {
  __AR_fingerings.search_position.search_class state = new __AR_fingerings.search_position.search_class ();
  {
    state.local_comparisons=0L;
    state.search_array__last = search_array__last;
    state.search_array__first = search_array__first;
    state.search_array = search_array;
    state.component = component;
    state.location_found = location_found;
    state.component_found = component_found;
    state.no_match_index = no_match_index;
    if (search_array__last<search_array__first)
     {
      location_found.all = no_match_index;
      component_found.all = 0;
     }
    else
     {
      // Strategy 0 is ORDERED (binary search) and 1 is NOT_ORDERED (linear search); other values
      // raise constraint_error.
      if (((order_strategy >= 0
            && order_strategy <= 1)))
       { }
      else
        throw new constraint_error("search_utilities.adb:234 instantiated at fingerings.adb:215");
      switch (order_strategy) {
      case 1:
        search_position_search_sequential_search (state);
        break;
      default:
        search_position_search_binary_search (state);
        break;
      }
     }
    // The comparison count is written out on every path, including an empty range.
    number_of_comparisons.all = state.local_comparisons;

  }
}


/// <summary>
/// Same as search_position_search, but the comparison count is discarded.
/// </summary>
public static void search_position_search__2 (int[] component, int[][] search_array, int search_array__first, int search_array__last, Int location_found, Int component_found, int order_strategy, int no_match_index) {
  Int location = new Int ();
  Int found = new Int ();
  Lng comparisons = new Lng ();
  search_position_search (component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index);
  location_found.all = location.all;
  component_found.all = found.all;
}


/// <summary>
/// Only tells whether the row exists; the no-match index is set to int.MaxValue and then ignored.
/// </summary>
public static bool search_position_search__3 (int[] component, int[][] search_array, int search_array__first, int search_array__last, int order_strategy) {
  Int location = new Int ();
  Int found = new Int ();
  Lng comparisons = new Lng ();
  search_position_search (component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, int.MaxValue);
  return found.all != 0;
}

/// <summary>
/// Returns the position of the match, or no_match_index when there is none.
/// </summary>
public static int search_position_search__4 (int[] component, int[][] search_array, int search_array__first, int search_array__last, int order_strategy, int no_match_index) {
  Int location = new Int ();
  Int found = new Int ();
  Lng comparisons = new Lng ();
  search_position_search (component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index);
  return location.all;
}

/// <summary>
/// Adds one unless the counter is -1; long.MaxValue rolls over to -1, which then stays fixed as an
/// overflow marker.
/// </summary>
public static void search_position_search_update_performance_instrumentation (Lng instrumentation_count, __AR_fingerings.search_position.search_class __AR_SL) {
  if ((instrumentation_count.all != -1L))
    if ((instrumentation_count.all != long.MaxValue))
     instrumentation_count.all = instrumentation_count.all+1L;
    else
     instrumentation_count.all = -1L;
}


/// <summary>
/// Needs first &gt;= 1 and rows in ascending lexicographic order. Example for {0,0,2,2,2,0} in the
/// easy table: the middles visited are 27, 13, 20, 23, 25 and 24, where it matches, and 5
/// comparisons are counted.
/// </summary>
public static void search_position_search_binary_search (__AR_fingerings.search_position.search_class __AR_SL) {
  int high;
  int low;
  int middle;
  int[] candidate;
  bool differ;
  Lng comparisons;
  __AR_fingerings.search_position.search.binary_search_class frame = new __AR_fingerings.search_position.search.binary_search_class ();
  frame.__AR_Link = __AR_SL;
  if (__AR_SL.search_array__last>=__AR_SL.search_array__first
      && __AR_SL.search_array__first<1)
    throw new constraint_error("search_utilities.adb:167 instantiated at fingerings.adb:215");
  if (__AR_SL.search_array__last<__AR_SL.search_array__first)
    throw new constraint_error();
  high = __AR_SL.search_array__last;
  low = __AR_SL.search_array__first;
  // The sum is taken in long, so high+low cannot overflow int.
  middle = (int)(((long)high+low)/2L);
  for (;;) {
    candidate = __AR_SL.search_array[middle-__AR_SL.search_array__first];
    differ = candidate.Length != __AR_SL.component.Length;
    for (int k = 0; !differ && k < candidate.Length; k++)
      differ = candidate[k] != __AR_SL.component[k];
    // Stops on an exact match or when the range has shrunk to one row; only the narrowing steps
    // are counted.
    if (!(differ && high > low))
      break;
    comparisons = new Lng ();
    comparisons.all = __AR_SL.local_comparisons;
    search_position_search_update_performance_instrumentation (comparisons, __AR_SL);
    __AR_SL.local_comparisons = comparisons.all;
    // The helper is true when component sorts above the candidate, so the search continues in the
    // upper half.
    if (search_position_search_binary_search_L_1_G401b (__AR_SL.component, 1, 6, candidate, 1, 6, frame))
     {
      // Stopping at the range ends keeps middle inside first..last; the row is then rechecked
      // below.
      if (middle==__AR_SL.search_array__last)
        break;
      low = middle+1;
     }
    else
     {
      if (middle==__AR_SL.search_array__first)
        break;
      high = middle-1;
     }
    middle = (int)(((long)high+low)/2L);
  }
  // The loop may also end on a mismatch, so equality is tested again to decide between found and
  // no match.
  candidate = __AR_SL.search_array[middle-__AR_SL.search_array__first];
  differ = candidate.Length != __AR_SL.component.Length;
  for (int k = 0; !differ && k < candidate.Length; k++)
    differ = candidate[k] != __AR_SL.component[k];
  if (!differ)
   {
    __AR_SL.location_found.all = middle;
    __AR_SL.component_found.all = 1;
   }
  else
   {
    __AR_SL.location_found.all = __AR_SL.no_match_index;
    __AR_SL.component_found.all = 0;
   }
}


/// <summary>
/// Lexicographic greater-than over X and Y: the first differing element decides; if all are equal,
/// the longer array is greater. An empty X is never greater, and an empty Y is smaller than any
/// non-empty X.
/// </summary>
public static bool search_position_search_binary_search_L_1_G401b (int[] X, int X__first, int X__last, int[] Y, int Y__first, int Y__last, __AR_fingerings.search_position.search.binary_search_class __AR_SL) {
  int yi = Y__first;
  if (X.Length==0)
    return false;
  if (Y.Length==0)
    return true;
  for (int xi = X__first; xi <= X__last; xi++) {
    if (X[xi-X__first]==Y[yi-Y__first])
     {
      if (yi==Y__last)
       break;
      yi = yi+1;
     }
    else
      return X[xi-X__first]>Y[yi-Y__first];
  }
  return X.Length>Y.Length;
}

/// <summary>
/// Walks from first towards last and stops at the first exact match; each mismatch before the last
/// row adds one comparison.
/// </summary>
public static void search_position_search_sequential_search (__AR_fingerings.search_position.search_class __AR_SL) {
  int index;
  int[] candidate;
  bool more;
  bool differ;
  Lng comparisons;
  if (__AR_SL.search_array__last>=__AR_SL.search_array__first
      && __AR_SL.search_array__first<1)
    throw new constraint_error("search_utilities.adb:207 instantiated at fingerings.adb:215");
  if (__AR_SL.search_array__last<__AR_SL.search_array__first)
    throw new constraint_error();
  index = __AR_SL.search_array__first;
  for (;;) {
    more = index != __AR_SL.search_array__last;
    candidate = __AR_SL.search_array[index-__AR_SL.search_array__first];
    differ = candidate.Length != __AR_SL.component.Length;
    for (int k = 0; !differ && k < candidate.Length; k++)
      differ = candidate[k] != __AR_SL.component[k];
    // Leaves the loop on a match or on the last row; the test after the loop tells which.
    if (!(more && differ))
      break;
    comparisons = new Lng ();
    comparisons.all = __AR_SL.local_comparisons;
    search_position_search_update_performance_instrumentation (comparisons, __AR_SL);
    __AR_SL.local_comparisons = comparisons.all;
    index = index+1;
  }
  candidate = __AR_SL.search_array[index-__AR_SL.search_array__first];
  differ = candidate.Length != __AR_SL.component.Length;
  for (int k = 0; !differ && k < candidate.Length; k++)
    differ = candidate[k] != __AR_SL.component[k];
  if (!differ)
   {
    __AR_SL.location_found.all = index;
    __AR_SL.component_found.all = 1;
   }
  else
   {
    __AR_SL.location_found.all = __AR_SL.no_match_index;
    __AR_SL.component_found.all = 0;
   }
}

/// <summary>
/// Fills number_of_fretted_string, is_common and number_of_fret, and shifts frets so the lowest
/// played fret becomes 1.
/// </summary>
public static void analyse_normalise (fingerings.position_note[] fingering, __AR_fingerings.analyse_class __AR_SL) {
  int i;
  int number_written = 0;
  // lowest_fret ends as the lowest played fret, open strings included, and candidat as the lowest
  // non-zero fret.
  int lowest_fret = 24;
  int candidat = 24;
  int highest_fret = -1;
  for (i = 1; i <= 6; i++) {
    if (fingering[i-1].fret!=-1)
     {
      lowest_fret = lowest_fret>fingering[i-1].fret?fingering[i-1].fret:lowest_fret;
      if (fingering[i-1].fret!=0)
       {
        __AR_SL.number_of_fretted_string = __AR_SL.number_of_fretted_string+1;
        candidat = candidat<fingering[i-1].fret?candidat:fingering[i-1].fret;
       }
      highest_fret = highest_fret<fingering[i-1].fret?fingering[i-1].fret:highest_fret;
      // number_written is 0 before any played string, 1 during the first run of played strings and
      // 2 after a muted string ends that run; a played string after that means the shape is not
      // common, as in {1,3,-1,2,3,1}.
      if (number_written==2)
        __AR_SL.is_common = false;
      else
        if (number_written==0)
          number_written = 1;
     }
    else
      if (number_written==1)
        number_written = 2;
  }
  // All open or all muted strings leave number_of_fret at 0 and frets unshifted.
  if (candidat==24
      || highest_fret==-1)
    return;
  // The span counts only fretted positions, so for {-1,5,7,7,6,5} it is 7-5+1 = 3.
  int span = highest_fret-candidat+1;
  if (span < 1)
    throw new constraint_error();
  __AR_SL.number_of_fret = span;
  // Any open string makes the lowest played fret 0, and then nothing is shifted; shapes already
  // starting at fret 1 are left as they are.
  if (lowest_fret>1)
   {
    for (i = 1; i <= 6; i++) {
      if (fingering[i-1].fret!=-1)
       {
        // Subtracts lowest_fret-1 from each played string; for example, {-1,5,7,7,6,5} becomes
        // {-1,1,3,3,2,1}, and muted strings keep -1.
        int shifted = fingering[i-1].fret-lowest_fret+1;
        if (shifted < -1 || shifted > 24)
          throw new constraint_error();
        fingering[i-1].fret = shifted;
       }
    }
   }
}


/// <summary>
/// Sets exist to 0 first; on a match it writes level and exist, and on no match it leaves level
/// unchanged.
/// </summary>
public static void analyse_seek_for (int[] my_position, __AR_fingerings.analyse_class __AR_SL) {
   bool found = false;

   __AR_SL.exist.all = 0;
   int j;
   // Searches levels 0, 1 and 2 in that order, so a shape in several tables gets the lowest level.
   for (j = 0; j <= 2; j++) {
     fingerings.array_of_position_ptr list = positions[j];
     found = search_position_search__3 (my_position, list.all, list.first, list.last, search_mode);
     if (found)
      {
       __AR_SL.level.all = j;
       __AR_SL.exist.all = 1;
       break;
      }
   }
}

/// <summary>
/// Lexicographic greater-than used by _elabb to check table order; for example, {1,3,1,2,-1,-1}
/// against {1,3,1,1,1,1} is true, since 2 &gt; 1 at the fourth element.
/// </summary>
public static bool L_4_G387b (int[] X, int X__first, int X__last, int[] Y, int Y__first, int Y__last) {
  int yi = Y__first;
  if (X.Length==0)
    return false;
  if (Y.Length==0)
    return true;
  for (int xi = X__first; xi <= X__last; xi++) {
    if (X[xi-X__first]==Y[yi-Y__first])
     {
      if (yi==Y__last)
       break;
      yi = yi+1;
     }
    else
      return X[xi-X__first]>Y[yi-Y__first];
  }
  // Reached only when no element differs, so arrays of equal length give false.
  return X.Length>Y.Length;
}

public static void L_4_B394b__clean() {
}
}
