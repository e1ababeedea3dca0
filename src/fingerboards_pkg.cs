/*
 * Keeps one shared static grid of 6 strings by frets 0 to 24, plus a selected-note set and a
 * displayed fret range. _elabb must run first: it allocates the grid and the note set, picks the 1
 * to 14 range and applies the standard tuning. Changing the tuning or the notes rebuilds the grid
 * through set_fingerboard, and display passes the range, notes and grid to io_pkg.
 */
using mgnat.adalib;

public sealed class fingerboards_pkg {
    public static byte[] fingerboard_sizeS;
    public static byte[] fingerboard_sizeI;
    public static int first_fret;
    public static int last_fret;
    public static bool[] fingerboard_notes;
    public static fingerboard_data.note_type[][] fingerboard;
    public fingerboards_pkg() {
    }
    static fingerboards_pkg() {
    }
    public static void _elabs() {
        byte[] image = new byte[16];
        GNAT_libc.getBytes("STANDARDEXTENDED", 0, 16, image, 0);
        fingerboard_sizeS = new byte[image.Length];
        System.Array.Copy(image, 0, fingerboard_sizeS, 0, fingerboard_sizeS.Length);
        fingerboard_sizeI = new byte[] { 1, 9, 17 };
    }
    public static void display() {
        io_pkg.fingerboard(first_fret, last_fret, fingerboard_notes, fingerboard);
    }
    /// <summary>
    /// Size 0 selects frets 1 to 14, and any other value selects 1 to 24.
    /// </summary>
    public static void set_display(int size) {
        if (size == 0) {
            first_fret = 1;
            last_fret = 14;
        } else {
            first_fret = 1;
            last_fret = 24;
        }
    }
    /// <summary>
    /// The two bounds are checked separately and from greater than to is accepted. Because from is
    /// stored before to is checked, a bad to still leaves first_fret changed.
    /// </summary>
    public static void set_display__2(int from, int to) {
        if (from < 1 || from > 24) throw new constraint_error();
        first_fret = from;
        if (to < 1 || to > 24) throw new constraint_error();
        last_fret = to;
    }
    public static bool is_manual_size() {
        // Returns false only for the two ranges set_display produces, so 1 to 20 or 2 to 14 give
        // true.
        if (first_fret == 1) if (last_fret == 14 || last_fret == 24) return false;
        return true;
    }
    public static void set_notes(bool[] notes_in_the_fingerboard) {
        // Copies exactly fingerboard_notes.Length (17) flags, so the input needs at least 17
        // entries. The grid is then rebuilt.
        System.Array.Copy(notes_in_the_fingerboard, 0, fingerboard_notes, 0, fingerboard_notes.Length);
        set_fingerboard();
    }
    public static int get_note(int string_number, int fret) {
        // The string number is 1-based, but the fret indexes frets 0 to 24 directly.
        return fingerboard[string_number - 1][fret].note;
    }
    public static void @get(fingerboard_data.note_type[][] into) {
        fingerboard_data_pkg.fingerboard_data_Tfingerboard_typeB_deep_copy(into, 0, fingerboard, fingerboard.Length, 0);
    }
    /// <summary>
    /// Clears only the set flags on all 6 by 25 cells and leaves each stored note as it was.
    /// </summary>
    public static void clear() {
        for (int string_number = 1; string_number <= 6; string_number++) {
            for (int fret = 0; fret <= 24; fret++) {
                fingerboard[string_number - 1][fret].@set = false;
            }
        }
    }
    public static void set_note(int string_number, int fret) {
        // Out-of-range input raises constraint_error, and the fret is checked first.
        if (fret < 0 || fret > 24) throw new constraint_error("fingerboards.adb:124");
        if (string_number < 1 || string_number > 6) throw new constraint_error("fingerboards.adb:124");
        fingerboard[string_number - 1][fret].@set = true;
    }
    public static void set_standard_tune() {
        instrument_pkg.set_standard_tune();
        set_fingerboard();
    }
    public static void set_tune(int[] my_tune) {
        instrument_pkg.set_tune(my_tune);
        set_fingerboard();
    }
    public static void _elabb() {
        // Sized to match the 17 flags that set_notes copies.
        fingerboard_notes = new bool[17];
        fingerboard_data.note_type[][] strings = new fingerboard_data.note_type[6][];
        for (int string_index = 0; string_index < strings.Length; string_index++) {
            fingerboard_data.note_type[] frets = new fingerboard_data.note_type[25];
            for (int fret = 0; fret < frets.Length; fret++) {
                frets[fret] = new fingerboard_data.note_type();
            }
            strings[string_index] = frets;
        }
        fingerboard = strings;
        fingerboard_data_pkg._init_proc__3(fingerboard, 1, 6);
        // The grid and note set must exist before set_standard_tune rebuilds the grid.
        set_display(0);
        set_standard_tune();
    }
    public static void set_fingerboard() {
        int first_string = instrument_pkg.info.first_string;
        int last_string = instrument_pkg.info.last_string;
        // Raises only for a non-empty string range outside 1 to 6. When last_string is below
        // first_string the loop does nothing, and strings outside the range keep their old cells.
        if (last_string >= first_string && (first_string < 1 || last_string > 6)) throw new constraint_error("fingerboards.adb:81");
        int note = 0;
        for (int string_number = first_string; string_number <= last_string; string_number++) {
            note = instrument_pkg.get_note_for_string(string_number);
            for (int fret = 0; fret <= 24; fret++) {
                Int adjusted = new Int();
                // The note runs from fret to fret. notes_pkg.adjust reworks it against the
                // selected notes, and the result is stored whether or not it is selected.
                // notes_pkg.modify then derives the next fret's starting note.
                adjusted.all = note;
                notes_pkg.adjust(adjusted, fingerboard_notes);
                note = adjusted.all;
                if (notes_pkg.exist(note, fingerboard_notes, 1)) {
                    fingerboard[string_number - 1][fret].@set = true;
                    fingerboard[string_number - 1][fret].note = note;
                } else {
                    fingerboard[string_number - 1][fret].@set = false;
                    fingerboard[string_number - 1][fret].note = note;
                }
                Int next = new Int();
                next.all = note;
                notes_pkg.modify(next, 0);
                note = next.all;
            }
        }
    }
}
