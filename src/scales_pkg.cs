/*
 * Holds the step tables for 38 scale modes and turns them into scales, text and guitar-style
 * fingering patterns. `_elabs` loads the mode-name table and `_elabb` fills `scales_progression`,
 * derives `scales_size` and checks that each mode spans exactly 12 semitones. Both must run before
 * `create`, `image` or `pattern`, which all read those arrays, and `_elabs` must come first
 * because `_elabb` prints mode names on error. `create` walks a mode's step codes from a key note
 * to fill a 24-slot scale record. `image`, `put` and `put_name` format that record, and the
 * `get_scale_mode_io` routines read and write mode names. The `analyse_progression_search` group
 * looks up a 12-entry progression row in an array of rows, either sequentially or by binary
 * search.
 */
using mgnat.adalib;
public sealed partial class scales_pkg {
/// <summary>
/// All 38 mode names as one 375-byte run with no separators; it is only ever read together with
/// `scale_modeI`.
/// </summary>
public static byte[] scale_modeS;
/// <summary>
/// Has 39 entries: name k occupies positions `scale_modeI[k]` to `scale_modeI[k+1]-1`. For example,
/// 1 and 6 give positions 1..5, "MAJOR", and the final 376 closes the last name.
/// </summary>
public static int[] scale_modeI;
/// <summary>
/// One row of 12 step codes per mode. Codes 0, 1, 4 and 5 mean steps of 1, 2, 3 and 4 semitones,
/// and 6 ends the row.
/// </summary>
public static int[][] scales_progression;
/// <summary>
/// Number of notes per mode, derived in `_elabb`; after elaboration each entry is between 1 and 12.
/// </summary>
public static int[] scales_size;
/// <summary>
/// Scratch total used by `_elabb`; it is reset for each mode and must reach 12 by the end of the
/// row.
/// </summary>
public static int semitone_total;
/// <summary>
/// Holds the saved exception occurrence while `_elabb` reports a bad scale and then re-raises it.
/// </summary>
public static object B_6_L_8_B222b_B225b_E224b;
public scales_pkg() {
}

static scales_pkg() {
}

/// <summary>
/// Must run before `_elabb` and before any mode-name formatting, because every caller of
/// `image_enumeration_16` reads these two tables.
/// </summary>
public static void _elabs() {
byte[] names = new byte[375];
GNAT_libc.getBytes("MAJORMINORIONIANAEOLIANDORIANPHRYGIANLYDIANMIXOLYDIANLOCRIANWHOLEHARMONIC_MINORDIMINISHEDBLUESPENTATONIC_MAJORPENTATONIC_MINORNEAPOLITAN_MAJORNEAPOLITAN_MINORENIGMATICHUNGARIAN_MINORCHROMATICKUMOIMELODICHARMONIC_MAJORHUNGARIAN_MAJORENIGMATIC_MINORCOMPOSITEIIPERSIANHIROJOSHIAUGMENTEDPELOGDOMINANT_SUSSPANISHIONIAN_B5LOCRIAN_7BEBOP_LOCRIANBEBOP_DOMINANTBEBOP_DORIANBEBOP_MAJOR", 0, 375, names, 0);
byte[] names_copy = new byte[names.Length];
System.Array.Copy(names, 0, names_copy, 0, names_copy.Length);
scale_modeS = names_copy;
scale_modeI = new int[]{
1,
6,
11,
17,
24,
30,
38,
44,
54,
61,
66,
80,
90,
95,
111,
127,
143,
159,
168,
183,
192,
197,
204,
218,
233,
248,
259,
266,
275,
284,
289,
301,
308,
317,
326,
339,
353,
365,
376};
}

/// <summary>
/// Builds the scale locally and copies it into `into` only at the end, so a failure partway leaves
/// `into` untouched. `mode` indexes `scales_size` and `scales_progression` directly, so a value
/// outside 0..37 fails on the array access.
/// </summary>
public static void create(int @base, scales.scale_type into, int mode) {
int c = @base;
scales.scale_type scale = new scales.scale_type();
_init_proc__2(scale);
scale.key = @base;
scale.mode = mode;
// `m` is at most 12, so slots `l-1` and `l+m-1` stay inside the 24-entry `scale_notes` array.
int m = scales_size[mode];
for (int l = 1; l <= m; l++)
{scale.scale_notes[l - 1] = c;
scale.scale_notes[l + scales_size[mode] - 1] = c;
Int delta_a;
delta_a = new Int(); delta_a.all = c;
// The next note comes from `notes_pkg.modify`, applied to the current note with this step's code
// (not a semitone count). The `Int` box carries the updated value back into `c`.
notes_pkg.modify(delta_a, scales_progression[mode][l - 1]);
c = delta_a.all;
}

scales.scale_type._deep_copy(into, scale);
}

/// <summary>
/// Produces "&lt;key&gt; &lt;MODE&gt; (&lt;size&gt; notes) : " followed by each note's image and a
/// trailing space. Each intermediate unbounded string is attached to a frame finalization list and
/// released once its block ends.
/// </summary>
public static byte[] image(scales.scale_type item) {
__AR_scales.image_class frame = new __AR_scales.image_class();
frame.F166b = null;
byte[] text;
try {
ada.strings.unbounded.unbounded_string result = new ada.strings.unbounded.unbounded_string();
// `result` accumulates the whole text; it is initialised inside an abort-deferred region so that
// an interruption cannot leave it half set up.
ada.strings.unbounded_pkg._init_proc(result, true);
try {
system.soft_links_pkg.abort_defer.Invoke();
ada.strings.unbounded.unbounded_string.__n7acba2178b7960ab610deea9(result);
} catch (System.Exception init_error) {
system.soft_links_pkg.update_exception.Invoke((object)init_error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
system.standard_library_pkg.abort_undefer_direct();
GNAT_libc.reraise_occurrence_no_defer(saved.all);
}
system.standard_library_pkg.abort_undefer_direct();
frame.scales_image_B170b_F177b = null;
try {
// This range check must come before `image_enumeration_16` and `scales_size` are indexed with
// `item.mode`.
if (item.mode < 0 || item.mode > 37) throw new mgnat.adalib.constraint_error("scales.adb:153");
ada.strings.unbounded.unbounded_string empty = new ada.strings.unbounded.unbounded_string();
byte[] key_name = notes_pkg.image(item.key);
byte[] space = new byte[1];
GNAT_libc.getBytes(" ", 0, 1, space, 0);
byte[] mode_name = system.img_enum_pkg.image_enumeration_16(item.mode, scale_modeS, 1, 375, (object)scale_modeI);
byte[] open_paren = new byte[2];
GNAT_libc.getBytes(" (", 0, 2, open_paren, 0);
byte[] size_text = system.img_int_pkg.image_integer(scales_size[item.mode]);
byte[] header = system.string_ops_concat_5_pkg.str_concat_5(key_name, 1, key_name.Length, space, 1, 1, mode_name, 1, mode_name.Length, open_paren, 1, 2, size_text, 1, size_text.Length);
byte[] notes_label = new byte[10];
GNAT_libc.getBytes(" notes) : ", 0, 10, notes_label, 0);
byte[] title = system.string_ops_pkg.str_concat(header, 1, header.Length, notes_label, 1, 10);
ada.strings.unbounded.unbounded_string title_string = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(empty, title, 1, title.Length);
Acc title_tag = new Acc();
title_tag.all = frame.scales_image_B170b_F177b;
// Registering `title_string` on the frame list lets `image_B170b__clean` finalize it whether the
// block ends normally or by exception.
system.finalization_implementation_pkg.deep_tag_attach(title_tag, (object)title_string, (byte)1);
frame.scales_image_B170b_F177b = (system.finalization_root.root_controlled)title_tag.all;
try {
// The controlled assignment into `result` runs with abort deferred. On failure the occurrence is
// saved, abort is undeferred and the exception is re-raised.
system.soft_links_pkg.abort_defer.Invoke();
ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(result, (system.finalization_root.empty_root_controlled)title_string);
} catch (System.Exception assign_error) {
system.soft_links_pkg.update_exception.Invoke((object)assign_error);
system.soft_links_pkg.update_exception.Invoke((object)assign_error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
system.standard_library_pkg.abort_undefer_direct();
GNAT_libc.reraise_occurrence_no_defer(saved.all);
}
system.standard_library_pkg.abort_undefer_direct();
} catch (System.Exception title_error) {
system.soft_links_pkg.update_exception.Invoke((object)title_error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
// On any failure in the title block, its temporaries are finalized before re-raising, so none
// outlive the block.
image_B170b__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
}
// After this point only `result` is still live; the title temporaries are released before the
// per-note loop starts.
image_B170b__clean(frame);
int note_count = scales_size[item.mode];
// Only the first copy of the notes is printed, `scales_size[item.mode]` of them; the repeated
// second octave in `scale_notes` is skipped.
for (int l = 1; l <= note_count; l++)
{frame.scales_image_L_2_B185b_F189b = null;
try {
byte[] nom_out = notes_pkg.image(item.scale_notes[l - 1]);
ada.strings.unbounded.unbounded_string with_note = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(result, nom_out, 1, nom_out.Length);
Acc note_tag = new Acc();
note_tag.all = frame.scales_image_L_2_B185b_F189b;
system.finalization_implementation_pkg.deep_tag_attach(note_tag, (object)with_note, (byte)1);
frame.scales_image_L_2_B185b_F189b = (system.finalization_root.root_controlled)note_tag.all;
ada.strings.unbounded.unbounded_string with_space = ada.strings.unbounded.unbounded_string.__nb13d078456d78a2468e11d4b(with_note, (byte)' ');
Acc space_tag = new Acc();
space_tag.all = frame.scales_image_L_2_B185b_F189b;
system.finalization_implementation_pkg.deep_tag_attach(space_tag, (object)with_space, (byte)1);
frame.scales_image_L_2_B185b_F189b = (system.finalization_root.root_controlled)space_tag.all;
try {
system.soft_links_pkg.abort_defer.Invoke();
ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(result, (system.finalization_root.empty_root_controlled)with_space);
} catch (System.Exception assign_error) {
system.soft_links_pkg.update_exception.Invoke((object)assign_error);
system.soft_links_pkg.update_exception.Invoke((object)assign_error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
system.standard_library_pkg.abort_undefer_direct();
GNAT_libc.reraise_occurrence_no_defer(saved.all);
}
system.standard_library_pkg.abort_undefer_direct();
} catch (System.Exception note_error) {
system.soft_links_pkg.update_exception.Invoke((object)note_error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
image_L_2_B185b__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
}
image_L_2_B185b__clean(frame);
}
// Converts the accumulated unbounded string to a byte array before `image__clean` finalizes the
// frame.
text = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(result);
image__clean(frame);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
image__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
image__clean(frame);
throw new mgnat.adalib.program_error();
}
return text;
}

/// <summary>
/// Writes the `image` text to current output without a line terminator.
/// </summary>
public static void put(scales.scale_type item) {
__AR_scales.put_class frame = new __AR_scales.put_class();
try {
byte[] text;
text = image(item);
ada.text_io_pkg.put__4(text, 1, text.Length);
put__clean(frame);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
put__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
put__clean(frame);
}
}

/// <summary>
/// Prints the key note with width 2, a space, then the upper-case mode name. The mode range check
/// comes after the key is already written, so a bad mode leaves partial output.
/// </summary>
public static void put_name(scales.scale_type item) {
__AR_scales.put_name_class frame = new __AR_scales.put_name_class();
try {
notes_pkg.put(item.key, 2);
ada.text_io_pkg.put__2((byte)' ');
if (item.mode < 0 || item.mode > 37) throw new mgnat.adalib.constraint_error("scales.adb:179");
byte[] mode_name;
mode_name = system.img_enum_pkg.image_enumeration_16(item.mode, scale_modeS, 1, 375, (object)scale_modeI);
ada.text_io_pkg.put__4(mode_name, 1, mode_name.Length);
put_name__clean(frame);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
put_name__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
put_name__clean(frame);
}
}

/// <summary>
/// Parses a mode name from `from[from__first..from__last]` and returns the mode in `into` and the
/// last consumed position in `last`. Exceptions derived from `System.SystemException` become
/// `bad_scale_mode`; others propagate unchanged.
/// </summary>
public static void get(byte[] from, int from__first, int from__last, mgnat.adalib.Int into, mgnat.adalib.Int last) {
__AR_scales.get_class frame = new __AR_scales.get_class();
try {
Int mode = new Int();
Int position = new Int();
get_scale_mode_io_get__3(from, from__first, from__last, mode, position, frame);
into.all = mode.all;
last.all = position.all;
} catch (System.SystemException error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
throw new scales.bad_scale_mode("scales.adb:197");
}
}

/// <summary>
/// Returns a copy of all 24 slots, including the repeated second octave and any unused trailing
/// slots.
/// </summary>
public static int[] get_scale_notes(scales.scale_type from) {
int[] scale_copy = new int[from.scale_notes.Length];
System.Array.Copy(from.scale_notes, 0, scale_copy, 0, scale_copy.Length);
return scale_copy;
}

public static int get_mode(scales.scale_type from) {
return from.mode;
}

/// <summary>
/// Returns a fresh 17-entry flag array with one flag set through `notes_pkg.set` for each distinct
/// scale note; the repeated second copy is not visited.
/// </summary>
public static bool[] get_notes(scales.scale_type from) {
bool[] notes;
notes = new bool[17];
notes_pkg.clear(notes, false);
int note_count = scales_size[from.mode];
for (int index = 1; index <= note_count; index++)
{notes_pkg.set(from.scale_notes[index - 1], notes);
}
bool[] notes_copy = new bool[notes.Length];
System.Array.Copy(notes, 0, notes_copy, 0, notes_copy.Length);
return notes_copy;
}

/// <summary>
/// `scales_size[from.mode]` must be at least 1, otherwise `constraint_error` is raised.
/// </summary>
public static int get_number_of_note(scales.scale_type from) {
int size;
size = scales_size[from.mode];
if (size < 1 || size > 2147483647) throw new mgnat.adalib.constraint_error();
return size;
}

/// <summary>
/// Same as `get_number_of_note` but takes the mode directly; a mode outside 0..37 fails on the
/// array index.
/// </summary>
public static int get_number_of_note__2(int mode) {
int size;
size = scales_size[mode];
if (size < 1 || size > 2147483647) throw new mgnat.adalib.constraint_error();
return size;
}

/// <summary>
/// Draws on the fingerboard a three-notes-per-string pattern starting at scale note `numero`,
/// walking from `info.first_string` towards `info.last_string`. `note` is the fret on the current
/// string, `pos` is the starting fret of that string and `interval` is the semitone gap to the next
/// string. `cpt` counts notes placed on the current string.
/// </summary>
public static void pattern(int numero, scales.scale_type from) {
int start_number = numero;
int start_note = 0;
int string_1 = instrument_pkg.info.first_string;
int interval = 0;
int note = 0;
int pos = 0;
int semi_ton = 0;
int cpt = 0;
int next_note = 0;
// `numero` is 1-based; values above the mode's note count only print a message and draw nothing.
if (numero > scales_size[from.mode])
{ada.text_io_pkg.new_line__2(1);
byte[] first_line = new byte[50];
GNAT_libc.getBytes("The pattern number can't be larger than the number", 0, 50, first_line, 0);
ada.text_io_pkg.put_line__2(first_line, 1, 50);
byte[] second_line = new byte[24];
GNAT_libc.getBytes("of notes into the scale.", 0, 24, second_line, 0);
ada.text_io_pkg.put_line__2(second_line, 1, 24);
ada.text_io_pkg.new_line__2(1);
}
else
{start_note = from.scale_notes[numero - 1];
// The first fret is the semitone distance from the open first string to the start note and must
// lie in 0..24.
int first_gap = notes_pkg.semitones_between(instrument_pkg.get_note_for_string(string_1), start_note);
if (first_gap < 0 || first_gap > 24) throw new mgnat.adalib.constraint_error();
note = first_gap;
// A distance of 0 is moved up to fret 12, so the pattern starts on the octave fret rather than the
// open string.
if (note == 0) note = 12;
pos = note;
int open_note = instrument_pkg.get_note_for_string(string_1);
if (string_1 + 1 < 1 || string_1 + 1 > 6) throw new mgnat.adalib.constraint_error();
interval = notes_pkg.semitones_between(open_note, instrument_pkg.get_note_for_string(string_1 + 1));
fingerboards_pkg.clear();
// The display window is chosen from the starting fret: frets above 8 select window 7..18,
// otherwise the default window 0 is used.
if (pos > 8) fingerboards_pkg.set_display__2(7, 18); else fingerboards_pkg.set_display(0);
for(;;)
{fingerboards_pkg.set_note(string_1, note);
// When the walk reaches a slot holding the start note again (one octave on, in the repeated half
// of `scale_notes`), `numero` is reset so that later indexes stay below 24.
if (from.scale_notes[numero - 1] == start_note) numero = start_number;
cpt++;
// `numero` is advanced by 1 and must stay within 1..24, the bounds of `scale_notes`.
if (numero + 1 < 1 || numero + 1 > 24) throw new mgnat.adalib.constraint_error();
numero = numero + 1;
// The loop ends only after three notes are placed on the last string.
if (string_1 == instrument_pkg.info.last_string && cpt == 3)
break;
// `step` is the fret of the next scale note on the same string. For example, if the current fret
// is 3 and the next note is 2 semitones higher, `step` is 5.
int step = notes_pkg.semitones_between(from.scale_notes[numero - 1 - 1], from.scale_notes[numero - 1]) + note;
if (step < 0 || step > 24) throw new mgnat.adalib.constraint_error();
next_note = step;
// If that fret is beyond the string gap, the same pitch sits at fret `next_note - interval` on the
// next string; otherwise `semi_ton` is 0. With `interval` 5, a `next_note` of 7 gives 2 and a
// `next_note` of 5 gives 0.
if (next_note > interval)
{if (next_note - interval < 0 || next_note - interval > 24) throw new mgnat.adalib.constraint_error();
semi_ton = next_note - interval;}
else
semi_ton = 0;
// Moves to the next string after three notes, or earlier when the next-string fret would lie above
// this string's starting fret. With `pos` 3 and `semi_ton` 2, the walk stays on the current string
// until `cpt` reaches 3.
if (cpt == 3 || (string_1 < instrument_pkg.info.last_string & semi_ton > pos))
{if (string_1 + 1 < 1 || string_1 + 1 > 6) throw new mgnat.adalib.constraint_error();
string_1 = string_1 + 1;
note = semi_ton;
pos = note;
cpt = 0;
// On the last string there is no next string, so `interval` is 0 and every later `next_note` maps
// to `semi_ton = next_note`.
if (string_1 >= instrument_pkg.info.last_string)
interval = 0;
else
{int string_note = instrument_pkg.get_note_for_string(string_1);
if (string_1 + 1 < 1 || string_1 + 1 > 6) throw new mgnat.adalib.constraint_error();
interval = notes_pkg.semitones_between(string_note, instrument_pkg.get_note_for_string(string_1 + 1));}}
else
note = next_note;
}
}
}

public static void _init_proc(int[] _init, int _init__first, int _init__last) {
}

public static void _init_proc__2(scales.scale_type _init) {
// Every scale record gets 24 slots, room for two copies of a 12-note mode.
_init.scale_notes = new int[24];
}

/// <summary>
/// Copies the given codes to the start of the mode's row and pads the rest with the end code 6. It
/// returns the larger of the code count and 12.
/// </summary>
private static int set_progression(int mode, params int[] steps) {
int index = steps.Length;
System.Array.Copy(steps, 0, scales_progression[mode], 0, steps.Length);
while (index < 12) {
index++;
scales_progression[mode][index - 1] = 6;
}
return index;
}

/// <summary>
/// Fills the progression table and derives `scales_size`. A row whose steps do not add up to
/// exactly 12 semitones causes an error message and `program_error`. Requires `_elabs` to have run,
/// since the error path prints the mode name.
/// </summary>
public static void _elabb() {
int[][] progression = new int[38][];
for (int row = 0; row < progression.Length; row++)
progression[row] = new int[12];
scales_progression = progression;
// Row 0 with codes 1,1,0,1,1,1,0 gives steps 2+2+1+2+2+2+1 = 12 semitones over 7 notes.
set_progression(0, 1, 1, 0, 1, 1, 1, 0);
set_progression(1, 1, 0, 1, 1, 0, 1, 1);
set_progression(2, 1, 1, 0, 1, 1, 1, 0);
set_progression(3, 1, 0, 1, 1, 0, 1, 1);
set_progression(4, 1, 0, 1, 1, 1, 0, 1);
set_progression(5, 0, 1, 1, 1, 0, 1, 1);
set_progression(6, 1, 1, 1, 0, 1, 1, 0);
set_progression(7, 1, 1, 0, 1, 1, 0, 1);
set_progression(8, 0, 1, 1, 0, 1, 1, 1);
set_progression(9, 1, 1, 1, 1, 1, 1);
set_progression(10, 1, 0, 1, 1, 0, 4, 0);
set_progression(11, 1, 0, 1, 0, 1, 0, 1, 0);
set_progression(12, 4, 1, 0, 0, 4, 1);
set_progression(13, 1, 1, 4, 1, 4);
set_progression(14, 4, 1, 1, 4, 1);
set_progression(15, 0, 1, 1, 1, 1, 1, 0);
set_progression(16, 0, 1, 1, 1, 0, 4, 0);
set_progression(17, 0, 4, 1, 1, 1, 0, 0);
set_progression(18, 1, 0, 4, 0, 0, 4, 0);
// Row 19 is left all zeros with no end code: 12 one-semitone steps, so its size becomes 12.
System.Array.Clear(scales_progression[19], 0, scales_progression[19].Length);
set_progression(20, 1, 0, 5, 1, 4);
set_progression(21, 1, 0, 1, 1, 1, 1, 0);
set_progression(22, 1, 1, 0, 1, 0, 4, 0);
set_progression(23, 4, 0, 1, 0, 1, 0, 1);
set_progression(24, 0, 1, 4, 0, 4, 0, 0);
set_progression(25, 0, 4, 1, 0, 0, 4, 0);
set_progression(26, 0, 4, 0, 0, 1, 4, 0);
set_progression(27, 1, 0, 5, 0, 5);
set_progression(28, 0, 4, 0, 4, 0, 4);
set_progression(29, 0, 1, 0, 4, 0, 5);
set_progression(30, 1, 4, 1, 1, 0, 1);
set_progression(31, 0, 1, 0, 0, 0, 1, 1, 1);
set_progression(32, 1, 1, 0, 0, 4, 1, 0);
set_progression(33, 0, 1, 1, 0, 1, 4, 0);
set_progression(34, 0, 1, 0, 1, 0, 1, 1, 0);
set_progression(35, 0, 1, 1, 0, 1, 1, 0, 0);
set_progression(36, 0, 1, 0, 1, 1, 1, 0, 0);
set_progression(37, 0, 1, 0, 0, 1, 0, 1, 1);
scales_size = new int[38];
semitone_total = 0;
for (int mode = 0; mode <= 37; mode++) {
semitone_total = 0;
scales_size[mode] = 0;
for (int step = 1; step <= 12; step++) {
int interval = scales_progression[mode][step - 1];
// Codes outside 0..6 raise `constraint_error`. Codes 2 and 3 pass this check but add no semitones
// in the switch below.
if (interval < 0 || interval > 6) throw new mgnat.adalib.constraint_error("scales.adb:392");
if (interval == 6) {
// The note count is the number of steps before the first 6. For row 9 (six codes of 1) the count
// is 6, and the total is 6×2 = 12.
scales_size[mode] = step - 1;
break;
}
switch (interval) {
case 0:
semitone_total++;
break;
case 1:
semitone_total += 2;
break;
case 4:
semitone_total += 3;
break;
case 5:
semitone_total += 4;
break;
}
}
// A row with no end code uses all 12 steps; a 6 in the first slot would also set 0 here and be
// turned into 12.
if (scales_size[mode] == 0) scales_size[mode] = 12;
if (semitone_total != 12) {
ada.text_io_pkg.new_line__2(1);
try {
byte[] prefix = new byte[15];
GNAT_libc.getBytes("Error in scale ", 0, 15, prefix, 0);
byte[] mode_name = system.img_enum_pkg.image_enumeration_16(mode, scale_modeS, 1, 375, (object)scale_modeI);
byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 15, mode_name, 1, mode_name.Length);
ada.text_io_pkg.put_line__2(message, 1, message.Length);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
// The occurrence is stored in the static field so that it survives the cleanup call before being
// re-raised.
B_6_L_8_B222b_B225b_E224b = saved.all;
B_6_L_8_B222b__clean();
GNAT_libc.reraise_occurrence_no_defer(B_6_L_8_B222b_B225b_E224b);
}
B_6_L_8_B222b__clean();
byte[] detail = new byte[45];
GNAT_libc.getBytes("the scale progression is not one octave long.", 0, 45, detail, 0);
ada.text_io_pkg.put_line__2(detail, 1, 45);
ada.text_io_pkg.new_line__2(1);
throw new mgnat.adalib.program_error("scales.adb:418");
}
}
}

public static void _init_proc__3(int[] _init, int _init__first, int _init__last) {
}

public static void _init_proc__4(int[][] _init, int _init__first, int _init__last) {
// Gives each row the fixed 12 slots that `set_progression` and `_elabb` index.
for (int row = 0; row < _init.Length; row++)
_init[row] = new int[12];
}

public static void _init_proc__5(int[] _init, int _init__first, int _init__last) {
}

/// <summary>
/// Finalizes the objects on the frame's `F166b` list with abort deferred; `image` calls it on both
/// the normal and the exception path.
/// </summary>
public static void image__clean(__AR_scales.image_class __AR_SL) {
system.soft_links_pkg.abort_defer.Invoke();
system.finalization_implementation_pkg.finalize_list(__AR_SL.F166b);
system.soft_links_pkg.abort_undefer.Invoke();
}

public static void image_B170b__clean(__AR_scales.image_class __AR_SL) {
system.soft_links_pkg.abort_defer.Invoke();
system.finalization_implementation_pkg.finalize_list(__AR_SL.scales_image_B170b_F177b);
system.soft_links_pkg.abort_undefer.Invoke();
}

public static void image_L_2_B185b__clean(__AR_scales.image_class __AR_SL) {
system.soft_links_pkg.abort_defer.Invoke();
system.finalization_implementation_pkg.finalize_list(__AR_SL.scales_image_L_2_B185b_F189b);
system.soft_links_pkg.abort_undefer.Invoke();
}

public static void put__clean(__AR_scales.put_class __AR_SL) {
}

public static void put_name__clean(__AR_scales.put_name_class __AR_SL) {
}

/// <summary>
/// Reads a mode name from the current default input file and returns its value in `item`.
/// </summary>
public static void get_scale_mode_io_get__2(mgnat.adalib.Int item, __AR_scales.get_class __AR_SL) {
ada.text_io.text_afcb file = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
Int result = new Int();
get_scale_mode_io_get(file, result, __AR_SL);
item.all = result.all;
}

/// <summary>
/// Writes the mode's name to `file`, padded to `width`, with `set` passed on to the enumeration
/// writer. The name is copied into a fresh array before being handed over.
/// </summary>
public static void get_scale_mode_io_put(ada.text_io.text_afcb @file, int item, int width, int @set, __AR_scales.get_class __AR_SL) {
__AR_scales.@get.scale_mode_io.put_class frame = new __AR_scales.@get.scale_mode_io.put_class();
frame.__AR_Link = __AR_SL;
try {
mgnat.adalib.standard.access_string name_text = new mgnat.adalib.standard.access_string();
byte[] name = system.img_enum_pkg.image_enumeration_16(item, scale_modeS, 1, 375, (object)scale_modeI);
name_text.last = name.Length;
name_text.first = 1;
name_text.all = name;
byte[] name_copy = new byte[name_text.all.Length];
System.Array.Copy(name_text.all, 0, name_copy, 0, name_copy.Length);
ada.text_io.enumeration_aux_pkg.put(@file, name_copy, name_text.first, name_text.last, width, @set);
get_scale_mode_io_put__clean(frame);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
get_scale_mode_io_put__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
get_scale_mode_io_put__clean(frame);
}
}

public static void get_scale_mode_io_put__2(int item, int width, int @set, __AR_scales.get_class __AR_SL) {
get_scale_mode_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, @set, __AR_SL);
}

/// <summary>
/// Same formatting as `get_scale_mode_io_put`, but writes into the byte range
/// `to[to__first..to__last]` instead of a file.
/// </summary>
public static void get_scale_mode_io_put__3(byte[] to, int to__first, int to__last, int item, int @set, __AR_scales.get_class __AR_SL) {
__AR_scales.@get.scale_mode_io.put__3_class frame = new __AR_scales.@get.scale_mode_io.put__3_class();
frame.__AR_Link = __AR_SL;
try {
mgnat.adalib.standard.access_string name_text = new mgnat.adalib.standard.access_string();
byte[] name = system.img_enum_pkg.image_enumeration_16(item, scale_modeS, 1, 375, (object)scale_modeI);
name_text.last = name.Length;
name_text.first = 1;
name_text.all = name;
byte[] name_copy = new byte[name_text.all.Length];
System.Array.Copy(name_text.all, 0, name_copy, 0, name_copy.Length);
ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, name_copy, name_text.first, name_text.last, @set);
get_scale_mode_io_put__3__clean(frame);
} catch (System.Exception error) {
system.soft_links_pkg.update_exception.Invoke((object)error);
Acc saved = new Acc();
ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
get_scale_mode_io_put__3__clean(frame);
GNAT_libc.reraise_occurrence_no_defer(saved.all);
get_scale_mode_io_put__3__clean(frame);
}
}

public static void get_scale_mode_io_put__clean(__AR_scales.@get.scale_mode_io.put_class __AR_SL) {
}

public static void get_scale_mode_io_put__3__clean(__AR_scales.@get.scale_mode_io.put__3_class __AR_SL) {
}

/// <summary>
/// Returns a copy of the version bytes held in the enclosing frame, so callers cannot change the
/// frame's array.
/// </summary>
public static byte[] analyse_progression_search_version(__AR_scales.analyse_class __AR_SL) {
byte[] version = __AR_SL.scales_analyse_progression_search_version_number;
byte[] version_copy = new byte[version.Length];
System.Array.Copy(version, 0, version_copy, 0, version_copy.Length);
return version_copy;
}

/// <summary>
/// Stores the arguments in a frame shared by the two strategies. Each strategy writes the index
/// found (or `no_match_index`) and a 1/0 found flag through the frame. An empty range skips both
/// strategies and reports no match with zero comparisons. `order_strategy` 1 selects sequential
/// search and 0 selects binary search; anything else raises `constraint_error`.
/// </summary>
public static void analyse_progression_search_search(int[] component, int[][] search_array, int search_array__first, int search_array__last, mgnat.adalib.Int location_found, mgnat.adalib.Int component_found, mgnat.adalib.Lng number_of_comparisons, int order_strategy, int no_match_index, __AR_scales.analyse_class __AR_SL) {
__AR_scales.analyse.progression_search.search_class frame = new __AR_scales.analyse.progression_search.search_class();
frame.__AR_Link = __AR_SL;
frame.search_array__last = search_array__last;
frame.search_array__first = search_array__first;
frame.search_array = search_array;
frame.component = component;
frame.local_comparisons = 0L;
frame.location_found = location_found;
frame.component_found = component_found;
frame.no_match_index = no_match_index;
if (search_array__last < search_array__first) {
location_found.all = no_match_index;
component_found.all = 0;
} else {
if (order_strategy < 0 || order_strategy > 1) throw new mgnat.adalib.constraint_error("search_utilities.adb:234 instantiated at scales.adb:261");
if (order_strategy == 1)
analyse_progression_search_search_sequential_search(frame);
else
analyse_progression_search_search_binary_search(frame);
}
number_of_comparisons.all = frame.local_comparisons;
}

public static void analyse_progression_search_search__2(int[] component, int[][] search_array, int search_array__first, int search_array__last, mgnat.adalib.Int location_found, mgnat.adalib.Int component_found, int order_strategy, int no_match_index, __AR_scales.analyse_class __AR_SL) {
Int location = new Int();
Int found = new Int();
Lng comparisons = new Lng();
analyse_progression_search_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index, __AR_SL);
location_found.all = location.all;
component_found.all = found.all;
}

public static bool analyse_progression_search_search__3(int[] component, int[][] search_array, int search_array__first, int search_array__last, int order_strategy, __AR_scales.analyse_class __AR_SL) {
Int location = new Int();
Int found = new Int();
Lng comparisons = new Lng();
// Reports only whether the row was found; 37 is passed as the no-match index and is discarded.
analyse_progression_search_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, 37, __AR_SL);
return found.all != 0;
}

public static int analyse_progression_search_search__4(int[] component, int[][] search_array, int search_array__first, int search_array__last, int order_strategy, int no_match_index, __AR_scales.analyse_class __AR_SL) {
Int location = new Int();
Int found = new Int();
Lng comparisons = new Lng();
analyse_progression_search_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index, __AR_SL);
return location.all;
}

/// <summary>
/// Saturating counter: -1 marks an overflowed count. A count at `long.MaxValue` turns into -1
/// instead of wrapping, and -1 is never incremented again.
/// </summary>
public static void analyse_progression_search_search_update_performance_instrumentation(mgnat.adalib.Lng instrumentation_count, __AR_scales.analyse.progression_search.search_class __AR_SL) {
if (instrumentation_count.all != -1L) {
if (instrumentation_count.all != long.MaxValue)
instrumentation_count.all = instrumentation_count.all + 1L;
else
instrumentation_count.all = -1L;
}
}

/// <summary>
/// Rows match only when they have the same length and are equal element by element.
/// </summary>
private static bool same_notes(int[] left, int[] right) {
if (left.Length != right.Length) return false;
for (int index = 0; index < left.Length; index++)
if (left[index] != right[index]) return false;
return true;
}

/// <summary>
/// Passes the frame's count through an `Lng` box so that the saturating update can write it back.
/// </summary>
private static void count_comparison(__AR_scales.analyse.progression_search.search_class __AR_SL) {
Lng count = new Lng();
count.all = __AR_SL.local_comparisons;
analyse_progression_search_search_update_performance_instrumentation(count, __AR_SL);
__AR_SL.local_comparisons = count.all;
}

/// <summary>
/// Expects rows in `search_array[first..last]` to be sorted ascending by the element-by-element
/// order of `binary_search_L_1_G254b`. Array slots are reached as `index - first` because the
/// logical bounds need not start at 0. The midpoint is computed in 64 bits so that `high + low`
/// cannot overflow.
/// </summary>
public static void analyse_progression_search_search_binary_search(__AR_scales.analyse.progression_search.search_class __AR_SL) {
__AR_scales.analyse.progression_search.search.binary_search_class frame = new __AR_scales.analyse.progression_search.search.binary_search_class();
frame.__AR_Link = __AR_SL;
int first = __AR_SL.search_array__first;
int last = __AR_SL.search_array__last;
int high = last;
if (high < first || high > last) throw new mgnat.adalib.constraint_error();
int low = first;
if (low < first || low > last) throw new mgnat.adalib.constraint_error();
int middle = (int)(((long)high + (long)low) / 2L);
if (middle < first || middle > last) throw new mgnat.adalib.constraint_error();
// Continues while the middle row differs and the window is still open. One comparison is counted
// per step, and the final equality check below is not counted.
while (!same_notes(__AR_SL.search_array[middle - first], __AR_SL.component) & high > low) {
count_comparison(__AR_SL);
// If the key sorts after the middle row, the window moves up; otherwise it moves down. With
// `first` 0 and `last` 4, `middle` starts at 2, and a larger key gives `low` 3 and `middle` 3.
if (analyse_progression_search_search_binary_search_L_1_G254b(__AR_SL.component, 1, 12, __AR_SL.search_array[middle - first], 1, 12, frame)) {
// Stopping at the array ends keeps `middle±1` inside `first..last`, where the range checks would
// otherwise raise `constraint_error`.
if (middle == last) break;
if (middle + 1 < first || middle + 1 > last) throw new mgnat.adalib.constraint_error();
low = middle + 1;
} else {
if (middle == first) break;
if (middle - 1 < first || middle - 1 > last) throw new mgnat.adalib.constraint_error();
high = middle - 1;
}
middle = (int)(((long)high + (long)low) / 2L);
if (middle < first || middle > last) throw new mgnat.adalib.constraint_error();
}
if (same_notes(__AR_SL.search_array[middle - first], __AR_SL.component)) {
__AR_SL.location_found.all = middle;
__AR_SL.component_found.all = 1;
} else {
__AR_SL.location_found.all = __AR_SL.no_match_index;
__AR_SL.component_found.all = 0;
}
}

/// <summary>
/// Returns true when X sorts after Y. Elements are compared pairwise and the first difference
/// decides; if all compared elements are equal, the longer array is greater. For example, [1,2,…]
/// against [1,3,…] returns false at the second element. An empty X is never greater, and a
/// non-empty X is greater than an empty Y.
/// </summary>
public static bool analyse_progression_search_search_binary_search_L_1_G254b(int[] X, int X__first, int X__last, int[] Y, int Y__first, int Y__last, __AR_scales.analyse.progression_search.search.binary_search_class __AR_SL) {
int y_index = Y__first;
if (X.Length == 0) return false;
if (Y.Length == 0) return true;
for (int x_index = X__first; x_index <= X__last; x_index++) {
if (X[x_index - X__first] == Y[y_index - Y__first]) {
// When Y runs out, the loop stops and the length comparison below decides; two equal 12-entry rows
// therefore return false.
if (y_index == Y__last) break;
y_index++;
} else
return X[x_index - X__first] > Y[y_index - Y__first];
}
return X.Length > Y.Length;
}

/// <summary>
/// Scans from `first` up to the first matching row or to `last`. One comparison is counted for each
/// row skipped, so a match at index `first + k` records k comparisons.
/// </summary>
public static void analyse_progression_search_search_sequential_search(__AR_scales.analyse.progression_search.search_class __AR_SL) {
int first = __AR_SL.search_array__first;
int last = __AR_SL.search_array__last;
int index = first;
if (index < first || index > last) throw new mgnat.adalib.constraint_error();
while (index != last & !same_notes(__AR_SL.search_array[index - first], __AR_SL.component)) {
count_comparison(__AR_SL);
if (index + 1 < first || index + 1 > last) throw new mgnat.adalib.constraint_error();
index = index + 1;
}
if (same_notes(__AR_SL.search_array[index - first], __AR_SL.component)) {
__AR_SL.location_found.all = index;
__AR_SL.component_found.all = 1;
} else {
__AR_SL.location_found.all = __AR_SL.no_match_index;
__AR_SL.component_found.all = 0;
}
}

public static void B_6_L_8_B222b__clean() {
}

}
