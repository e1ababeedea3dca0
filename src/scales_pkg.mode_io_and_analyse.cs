using mgnat.adalib;

public sealed partial class scales_pkg {
/// <summary>
/// Get of a mode name, from a file or from a string (last is the index of its last character); a
/// word that is no mode raises data_error, nothing left to read end_error.
/// </summary>
public static void get_scale_mode_io_get(ada.text_io.text_afcb @file, mgnat.adalib.Int item, __AR_scales.get_class __AR_SL) {
byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(@file);
item.all = get_scale_mode_io_value(word);
}

public static void get_scale_mode_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last, __AR_scales.get_class __AR_SL) {
byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
item.all = get_scale_mode_io_value(word);
}

private static int get_scale_mode_io_value(byte[] word) {
try {
return system.val_enum_pkg.value_enumeration_16(scale_modeS, 1, 375, (object)scale_modeI, 37, word, 1, word.Length);
} catch (constraint_error error) {
throw new ada.io_exceptions.data_error(error.Message);
}
}

/// <summary>
/// Finds the mode whose steps are those from each note to the next, up to the first note found
/// again, and builds into the scale of that mode on the first note; found is then 1, and 0 when no
/// mode has these steps (into is left as it was). Where two modes have the same steps the first of
/// the table is taken, MAJOR before IONIAN.
/// </summary>
public static void analyse(int[] notes, scales.scale_type into, mgnat.adalib.Int found) {
__AR_scales.analyse_class frame = new __AR_scales.analyse_class();
frame.scales_analyse_progression_search_version_number = GNAT_libc.getBytes("1.1 (MOPR258)");
// A step code for each step as in scales_progression, 6 after the last step.
int[] progression = new int[12];
for (int step = 0; step < 12; step++)
progression[step] = 6;
int steps = 0;
bool closed = false;
found.all = 0;
for (int index = 1; index < notes.Length && !closed; index++) {
int semitones = notes_pkg.semitones_between(notes[index - 1], notes[index]);
// No mode steps by more than two tones, nor twelve times.
if (semitones == 0 || semitones > 4 || steps == 12) return;
progression[steps] = notes_pkg.semitones_between__2(notes[index - 1], notes[index]);
steps++;
closed = notes_pkg.semitones_between(notes[0], notes[index]) == 0;
}
if (!closed) return;
Int mode = new Int();
// The rows are in mode order, not sorted, so the search is sequential (strategy 1).
analyse_progression_search_search__2(progression, scales_progression, 0, 37, mode, found, 1, 37, frame);
if (found.all != 0) create(notes[0], into, mode.all);
}
}
