public sealed partial class notes_pkg {
    public static byte[] check_typeS;
    public static byte[] check_typeI;
    public static byte[] note_typeS;
    public static byte[] note_typeI;
    public static byte[] ton_modifierS;
    public static byte[] ton_modifierI;

    /// <summary>
    /// Values for the check argument of equal, exist and included. Only these methods compare
    /// against them: equal and exist treat any value other than NO_STRICT as strict, and included
    /// treats any value other than STRICT as lenient.
    /// </summary>
    private const int STRICT = 0;
    private const int NO_STRICT = 1;

    /// <summary>
    /// Note codes 0 to 16. A pitch with two spellings gets two codes, each sharp directly before
    /// its matching flat (C# 1, Db 2). Note sets are bool arrays indexed by these codes, so set
    /// arrays need 17 entries.
    /// </summary>
    private const int NOTE_C = 0;
    private const int NOTE_C_SHARP = 1;
    private const int NOTE_D_FLAT = 2;
    private const int NOTE_D = 3;
    private const int NOTE_D_SHARP = 4;
    private const int NOTE_E_FLAT = 5;
    private const int NOTE_E = 6;
    private const int NOTE_F = 7;
    private const int NOTE_F_SHARP = 8;
    private const int NOTE_G_FLAT = 9;
    private const int NOTE_G = 10;
    private const int NOTE_G_SHARP = 11;
    private const int NOTE_A_FLAT = 12;
    private const int NOTE_A = 13;
    private const int NOTE_A_SHARP = 14;
    private const int NOTE_B_FLAT = 15;
    private const int NOTE_B = 16;

    /// <summary>
    /// Step codes for modify, and the results of semitones_between__2. The values are codes, not
    /// semitone counts: PLUS_ONE is one whole tone (2 semitones) and PLUS_TWO is 4 semitones.
    /// </summary>
    private const int PLUS_ONE_HALF = 0;
    private const int PLUS_ONE = 1;
    private const int MINUS_ONE_HALF = 2;
    private const int MINUS_ONE = 3;
    private const int PLUS_THREE_HALF = 4;
    private const int PLUS_TWO = 5;
    private const int ZERO = 6;

    public notes_pkg() {
    }
    static notes_pkg() {
    }

    private static byte[] bytes(string text) {
        byte[] result = new byte[text.Length];
        mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, result, 0);
        return result;
    }

    private static void check_note(int note, string location) {
        // Rejects any code outside 0 to 16, using the given location text in the constraint error.
        if (note < NOTE_C || note > NOTE_B) throw new mgnat.adalib.constraint_error(location);
    }

    private static bool same(bool[] left, bool[] right) {
        // Arrays of different lengths are never equal; otherwise they must match element by
        // element.
        if (left.Length != right.Length) return false;
        for (int index = 0; index < left.Length; index++) {
            if (left[index] != right[index]) return false;
        }
        return true;
    }

    public static void _elabs() {
        // Must run before image is asked for a natural note, because the default branch there
        // reads note_typeS and note_typeI.
        check_typeS = bytes("STRICTNO_STRICT");
        check_typeI = new byte[] { 1, 7, 16 };
        note_typeS = bytes("CCSDBDDSEBEFFSGBGGSABAASBBB");
        note_typeI = new byte[] { 1, 2, 4, 6, 7, 9, 11, 12, 13, 15, 17, 18, 20, 22, 23, 25, 27, 28 };
        ton_modifierS = bytes("PLUS_ONE_HALFPLUS_ONEMINUS_ONE_HALFMINUS_ONEPLUS_THREE_HALFPLUS_TWOZERO");
        ton_modifierI = new byte[] { 1, 14, 22, 36, 45, 60, 68, 72 };
    }

    public static bool equal(int note1, int note2, int check) {
        // In lenient mode both notes are respelled as sharps before comparing, so Db equals C#. In
        // strict mode the raw codes are compared and are not range-checked.
        if (check == NO_STRICT) {
            mgnat.adalib.Int first = new mgnat.adalib.Int();
            first.all = note1;
            flat_to_sharp(first);
            mgnat.adalib.Int second = new mgnat.adalib.Int();
            second.all = note2;
            flat_to_sharp(second);
            return first.all == second.all;
        }
        return note1 == note2;
    }

    public static bool is_sharp(int note) {
        check_note(note, "notes.adb:313");
        switch (note) {
        case NOTE_C_SHARP:
        case NOTE_D_SHARP:
        case NOTE_F_SHARP:
        case NOTE_G_SHARP:
        case NOTE_A_SHARP:
            return true;
        default:
            return false;
        }
    }

    public static bool is_flat(int note) {
        check_note(note, "notes.adb:327");
        switch (note) {
        case NOTE_D_FLAT:
        case NOTE_E_FLAT:
        case NOTE_G_FLAT:
        case NOTE_A_FLAT:
        case NOTE_B_FLAT:
            return true;
        default:
            return false;
        }
    }

    public static bool is_whole(int note) {
        check_note(note, "notes.adb:341");
        switch (note) {
        case NOTE_C:
        case NOTE_D:
        case NOTE_E:
        case NOTE_F:
        case NOTE_G:
        case NOTE_A:
        case NOTE_B:
            return true;
        default:
            return false;
        }
    }

    /// <summary>
    /// The distance in semitones going up from note1 to the nearest note2, 0 to 11; the spelling
    /// does not count, so C# to Db is 0 and B to C is 1.
    /// </summary>
    public static int semitones_between(int note1, int note2) {
        return (note_index(note2) - note_index(note1) + 12) % 12;
    }

    /// <summary>
    /// Turns the upward distance into a step code, or rejects it. C to E gives indexes 1 and 5,
    /// then (5 - 1 + 12) % 12 = 4, which maps to PLUS_TWO. Distances of 5 to 11 semitones throw.
    /// </summary>
    public static int semitones_between__2(int note1, int note2) {
        int semitones = semitones_between(note1, note2);
        switch (semitones) {
        case 0:
            return ZERO;
        case 1:
            return PLUS_ONE_HALF;
        case 2:
            return PLUS_ONE;
        case 3:
            return PLUS_THREE_HALF;
        case 4:
            return PLUS_TWO;
        default:
            throw new mgnat.adalib.constraint_error("notes.adb:414");
        }
    }

    public static byte[] image(int note) {
        check_note(note, "notes.adb:189");
        // Sharps and flats are spelled here with '#' and 'b', which is the same form that get
        // parses. The seven natural notes fall through to the generic enumeration image built from
        // the tables that _elabs fills.
        switch (note) {
        case NOTE_C_SHARP:
            return bytes("C#");
        case NOTE_D_FLAT:
            return bytes("Db");
        case NOTE_D_SHARP:
            return bytes("D#");
        case NOTE_E_FLAT:
            return bytes("Eb");
        case NOTE_F_SHARP:
            return bytes("F#");
        case NOTE_G_FLAT:
            return bytes("Gb");
        case NOTE_G_SHARP:
            return bytes("G#");
        case NOTE_A_FLAT:
            return bytes("Ab");
        case NOTE_A_SHARP:
            return bytes("A#");
        case NOTE_B_FLAT:
            return bytes("Bb");
        default:
            return system.img_enum_pkg.image_enumeration_8(note, note_typeS, 1, 27, (object)note_typeI);
        }
    }

    public static void @get(byte[] from, int from__first, int from__last, mgnat.adalib.Int note, mgnat.adalib.Int last) {
        // Index from__first of the logical string maps to array index 0, so every read subtracts
        // from__first.
        if (from__first < 0) throw new mgnat.adalib.constraint_error();
        int position = from__first;
        // Skips leading spaces before the note letter.
        while (from[position - from__first] == ' ') {
            position++;
        }
        int letter = from[position - from__first];
        int modifier;
        // A second character is read only while one remains before from__last. Otherwise '*'
        // stands in, which matches neither '#' nor 'b', so the letter is read as a natural note.
        if (position < from__last) modifier = from[1 + position - from__first]; else modifier = '*';
        // A '#' or 'b' consumes two characters and a natural consumes one. Letters must be
        // uppercase. A letter with no such spelling, such as "E#" or "Cb", throws bad_note_format.
        if (modifier == '#') {
            position += 2;
            switch (letter) {
            case 'A':
                note.all = NOTE_A_SHARP;
                break;
            case 'C':
                note.all = NOTE_C_SHARP;
                break;
            case 'D':
                note.all = NOTE_D_SHARP;
                break;
            case 'F':
                note.all = NOTE_F_SHARP;
                break;
            case 'G':
                note.all = NOTE_G_SHARP;
                break;
            default:
                throw new notes.bad_note_format("notes.adb:122");
            }
        } else if (modifier == 'b') {
            position += 2;
            switch (letter) {
            case 'A':
                note.all = NOTE_A_FLAT;
                break;
            case 'B':
                note.all = NOTE_B_FLAT;
                break;
            case 'D':
                note.all = NOTE_D_FLAT;
                break;
            case 'E':
                note.all = NOTE_E_FLAT;
                break;
            case 'G':
                note.all = NOTE_G_FLAT;
                break;
            default:
                throw new notes.bad_note_format("notes.adb:138");
            }
        } else {
            position++;
            switch (letter) {
            case 'A':
                note.all = NOTE_A;
                break;
            case 'B':
                note.all = NOTE_B;
                break;
            case 'C':
                note.all = NOTE_C;
                break;
            case 'D':
                note.all = NOTE_D;
                break;
            case 'E':
                note.all = NOTE_E;
                break;
            case 'F':
                note.all = NOTE_F;
                break;
            case 'G':
                note.all = NOTE_G;
                break;
            default:
                throw new notes.bad_note_format("notes.adb:158");
            }
        }
        // Gets the position just past the note. For "  Eb" with from__first 1 and from__last 4,
        // the scan stops at 3, reads 'E' and 'b', and sets last to 5.
        last.all = position;
    }

    public static void put(int note, int width) {
        __AR_notes.put_class frame = new __AR_notes.put_class();
        try {
            byte[] text = image(note);
            // The image gets one trailing space, so it can be padded by at most one byte. A width
            // larger than image length plus one throws.
            byte[] buffer = system.string_ops_pkg.str_concat_sc(text, 1, text.Length, (byte)32);
            if (width > buffer.Length) throw new mgnat.adalib.constraint_error("notes.adb:222");
            // Prints the name padded to width bytes, never cut: width 2 gives "C " for C and "C#"
            // for C#, width 1 gives "C" and "C#".
            byte[] shown = new byte[System.Math.Max(width, text.Length)];
            System.Array.Copy(buffer, 0, shown, 0, shown.Length);
            ada.text_io_pkg.put__4(shown, 1, shown.Length);
            put__clean(frame);
        } catch (System.Exception error) {
            system.soft_links_pkg.update_exception.Invoke((object)error);
            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
            put__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved.all);
            put__clean(frame);
        }
    }

    public static void put__2(int note, byte[] into) {
        __AR_notes.put__2_class frame = new __AR_notes.put__2_class();
        try {
            byte[] text = image(note);
            // Fills into with the image plus a trailing space, cut to into's length. For C#, a
            // length of 1 gives "C", 2 gives "C#", 3 gives "C# ", and 4 throws.
            byte[] buffer = system.string_ops_pkg.str_concat_sc(text, 1, text.Length, (byte)32);
            if (into.Length > buffer.Length) throw new mgnat.adalib.constraint_error("notes.adb:232");
            System.Array.Copy(buffer, 0, into, 0, into.Length);
            put__2__clean(frame);
        } catch (System.Exception error) {
            system.soft_links_pkg.update_exception.Invoke((object)error);
            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
            put__2__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved.all);
            put__2__clean(frame);
        }
    }

    public static void modify(mgnat.adalib.Int note, int ton) {
        // ZERO returns at once, leaving the note unchanged and unvalidated.
        if (ton == ZERO) return;
        int index = note_index(note.all);
        // Step codes outside PLUS_ONE_HALF to ZERO are rejected before any move is applied.
        if (ton < PLUS_ONE_HALF || ton > ZERO) throw new mgnat.adalib.constraint_error("notes.adb:250");
        switch (ton) {
        case PLUS_ONE_HALF:
            index++;
            break;
        case PLUS_ONE:
            index += 2;
            break;
        case MINUS_ONE_HALF:
            index--;
            break;
        case MINUS_ONE:
            index -= 2;
            break;
        case PLUS_THREE_HALF:
            index += 3;
            break;
        case PLUS_TWO:
            index += 4;
            break;
        default:
            return;
        }
        // Moves by at most 4 semitones either way, so a single wrap brings the index back into 1
        // to 12. For example, B is 12, PLUS_ONE_HALF gives 13, and the wrap gives 1, which is C.
        if (index > 12) index -= 12; else if (index < 1) index += 12;
        if (index < 1 || index > 12) throw new mgnat.adalib.constraint_error();
        // note_from_index always spells black keys as sharps. The checks below still read the
        // original note, because note.all is not replaced until the end.
        int result = note_from_index(index);
        // A flat moved by a whole tone is respelled as a flat: Bb (11) with MINUS_ONE gives 9,
        // which is G#, and that becomes Ab. A natural moved up a half tone or down a whole tone is
        // respelled too: C with PLUS_ONE_HALF gives Db, and C with MINUS_ONE gives 11, which is
        // Bb. Sharps keep the sharp spelling.
        if (is_flat(note.all)) {
            if (ton == PLUS_ONE || ton == MINUS_ONE) {
                mgnat.adalib.Int flat = new mgnat.adalib.Int();
                flat.all = result;
                sharp_to_flat(flat);
                result = flat.all;
            }
        } else if (!is_sharp(note.all)) {
            if (ton == PLUS_ONE_HALF || ton == MINUS_ONE) {
                mgnat.adalib.Int flat = new mgnat.adalib.Int();
                flat.all = result;
                sharp_to_flat(flat);
                result = flat.all;
            }
        }
        note.all = result;
    }

    /// <summary>
    /// Rewrites the note in place as its sharp spelling. Naturals and sharps are left as they are.
    /// </summary>
    public static void flat_to_sharp(mgnat.adalib.Int note) {
        check_note(note.all, "notes.adb:424");
        switch (note.all) {
        case NOTE_D_FLAT:
            note.all = NOTE_C_SHARP;
            break;
        case NOTE_E_FLAT:
            note.all = NOTE_D_SHARP;
            break;
        case NOTE_G_FLAT:
            note.all = NOTE_F_SHARP;
            break;
        case NOTE_A_FLAT:
            note.all = NOTE_G_SHARP;
            break;
        case NOTE_B_FLAT:
            note.all = NOTE_A_SHARP;
            break;
        }
    }

    /// <summary>
    /// Rewrites the note in place as its flat spelling. Naturals and flats are left as they are.
    /// </summary>
    public static void sharp_to_flat(mgnat.adalib.Int note) {
        check_note(note.all, "notes.adb:446");
        switch (note.all) {
        case NOTE_C_SHARP:
            note.all = NOTE_D_FLAT;
            break;
        case NOTE_D_SHARP:
            note.all = NOTE_E_FLAT;
            break;
        case NOTE_F_SHARP:
            note.all = NOTE_G_FLAT;
            break;
        case NOTE_G_SHARP:
            note.all = NOTE_A_FLAT;
            break;
        case NOTE_A_SHARP:
            note.all = NOTE_B_FLAT;
            break;
        }
    }

    public static void @set(int note, bool[] into) {
        check_note(note, "notes.adb:468");
        // The note code indexes the set directly. Setting a note does not mark its other spelling.
        into[note] = true;
    }

    public static void unset(int note, bool[] into) {
        check_note(note, "notes.adb:477");
        into[note] = false;
    }

    public static bool exist(int note, bool[] into, int check) {
        // In lenient mode the note counts as present if either spelling is in the set. Naturals
        // have only one spelling, so other stays equal to note. Strict mode skips the range check.
        if (check == NO_STRICT) {
            mgnat.adalib.Int other = new mgnat.adalib.Int();
            other.all = note;
            if (is_sharp(note)) {
                sharp_to_flat(other);
            } else if (is_flat(note)) {
                flat_to_sharp(other);
            }
            return into[note] || into[other.all];
        }
        return into[note];
    }

    public static void adjust(mgnat.adalib.Int note, bool[] into) {
        // Switches the note to its other spelling when that spelling is in the set. If the set has
        // C# and Db, then C# becomes Db. Naturals never change.
        mgnat.adalib.Int other = new mgnat.adalib.Int();
        other.all = note.all;
        if (is_sharp(note.all)) {
            sharp_to_flat(other);
        } else if (is_flat(note.all)) {
            flat_to_sharp(other);
        }
        if (into[other.all]) note.all = other.all;
    }

    public static int count(bool[] set) {
        int total = 0;
        // Counts codes, not pitches, so a set holding both C# and Db counts 2.
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            if (set[note]) total++;
        }
        return total;
    }

    public static bool[] Oadd(bool[] set1, bool[] set2) {
        __AR_notes.Oadd_class frame = new __AR_notes.Oadd_class();
        // Returns a new array holding the union. Neither input is changed.
        return Oadd_A36b(set1, set2, frame);
    }

    public static void clear(bool[] set, bool to) {
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            set[note] = to;
        }
    }

    public static bool is_empty(bool[] set) {
        // Compares against a fresh all-false array of 17 entries. An array of any other length is
        // never reported empty.
        return same(set, new bool[17]);
    }

    public static bool included(bool[] set, bool[] into, int check) {
        __AR_notes.included_class frame = new __AR_notes.included_class();
        bool[] found = new bool[17];
        // Strict mode: set is inside into exactly when their union equals into.
        if (check == STRICT) {
            return same(included_A50b(set, into, frame), into);
        }
        // Lenient mode marks each member of set as found if into holds the same pitch. The other
        // spelling sits at note + 1 for a sharp and at note - 1 for a flat, by the order of the
        // codes. Naturals need an exact match.
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            if (set[note]) {
                if (is_sharp(note)) {
                    found[note] = into[note] || into[note + 1];
                } else if (is_flat(note)) {
                    found[note] = into[note] || into[note - 1];
                } else {
                    found[note] = set[note] && into[note];
                }
            } else {
                found[note] = false;
            }
        }
        // True only when every member of set was found and nothing else was marked.
        return same(found, set);
    }

    public static void put__3(bool[] set) {
        bool separate = false;
        // Prints members in code order, separated by single spaces, with width 1 so no padding is
        // added. Both spellings print if both are present.
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            if (set[note]) {
                if (separate) ada.text_io_pkg.put__2((byte)32);
                put(note, 1);
                separate = true;
            }
        }
    }

    public static void _init_proc(bool[] _init, int _init__first, int _init__last) {
    }

    public static void _elabb() {
    }

    /// <summary>
    /// Maps each pitch to a position from 1 to 12 starting at C, with both spellings of a pitch
    /// sharing one position. After check_note, the only code left for the default branch is B.
    /// </summary>
    public static int note_index(int note) {
        check_note(note, "notes.adb:27");
        switch (note) {
        case NOTE_C:
            return 1;
        case NOTE_C_SHARP:
        case NOTE_D_FLAT:
            return 2;
        case NOTE_D:
            return 3;
        case NOTE_D_SHARP:
        case NOTE_E_FLAT:
            return 4;
        case NOTE_E:
            return 5;
        case NOTE_F:
            return 6;
        case NOTE_F_SHARP:
        case NOTE_G_FLAT:
            return 7;
        case NOTE_G:
            return 8;
        case NOTE_G_SHARP:
        case NOTE_A_FLAT:
            return 9;
        case NOTE_A:
            return 10;
        case NOTE_A_SHARP:
        case NOTE_B_FLAT:
            return 11;
        default:
            return 12;
        }
    }

    /// <summary>
    /// Reverses note_index, always choosing the sharp spelling for the black keys.
    /// </summary>
    public static int note_from_index(int index) {
        if (index < 1 || index > 12) throw new mgnat.adalib.constraint_error("notes.adb:61");
        switch (index) {
        case 1:
            return NOTE_C;
        case 2:
            return NOTE_C_SHARP;
        case 3:
            return NOTE_D;
        case 4:
            return NOTE_D_SHARP;
        case 5:
            return NOTE_E;
        case 6:
            return NOTE_F;
        case 7:
            return NOTE_F_SHARP;
        case 8:
            return NOTE_G;
        case 9:
            return NOTE_G_SHARP;
        case 10:
            return NOTE_A;
        case 11:
            return NOTE_A_SHARP;
        default:
            return NOTE_B;
        }
    }

    public static void put__clean(__AR_notes.put_class __AR_SL) {
    }

    public static void put__2__clean(__AR_notes.put__2_class __AR_SL) {
    }

    /// <summary>
    /// Builds a new set where each code is present if it is in either input.
    /// </summary>
    public static bool[] Oadd_A36b(bool[] A, bool[] B, __AR_notes.Oadd_class __AR_SL) {
        bool[] result = new bool[17];
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            result[note] = A[note] | B[note];
        }
        return result;
    }

    /// <summary>
    /// Builds the union of A and B. included uses it to test whether set is contained in into.
    /// </summary>
    public static bool[] included_A50b(bool[] A, bool[] B, __AR_notes.included_class __AR_SL) {
        bool[] result = new bool[17];
        for (int note = NOTE_C; note <= NOTE_B; note++) {
            result[note] = A[note] | B[note];
        }
        return result;
    }
}
