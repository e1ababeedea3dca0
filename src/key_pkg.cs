/*
 * Builds the triad and seventh labels for each degree of a scale into shared static tables. It
 * prints them as a row of common chords, or as a progression chosen by Roman numerals. It can also
 * list which major and minor keys contain a set of named chords. get_common_chords fills
 * progression, scale_note and number_of_note, and both printing routines call it first, so they
 * show only the scale most recently passed in. _elabb must run before any of them, because it
 * allocates the two 24-entry tables and fills every label with spaces.
 */
using mgnat.adalib;

public sealed class key_pkg
{
    /// <summary>
    /// Indexed by scale degree minus one; each entry holds the labels get_common_chords writes for
    /// that degree.
    /// </summary>
    public static key.chord_kind_type[] progression;
    /// <summary>
    /// get_common_chords reads up to six positions past number_of_note, so the 24 slots set by
    /// _elabb allow at most 18 degrees.
    /// </summary>
    public static int[] scale_note;
    public static int number_of_note;

    static key_pkg()
    {
    }

    public static void _elabs()
    {
    }

    // key.put_common_chords
    public static void put_common_chords(scales.scale_type for_scale)
    {
        io_pkg.clear_lower();
        // Runs before the chromatic check, so for that mode the note table and count are refreshed
        // but the chord labels keep the previous scale's values.
        get_common_chords(for_scale);
        // Mode 19 is the one this routine reports as chromatic; get_common_chords also returns
        // early for it.
        if (scales_pkg.get_mode(for_scale) == 19)
        {
            byte[] message = new byte[49];
            GNAT_libc.getBytes("Common Chords mean nothing for a CHROMATIC scale.", 0, 49, message, 0);
            io_pkg.put_line(message, 1, 49, 1);
            io_pkg.new_line(1, 1);
            return;
        }
        byte[] title = new byte[16];
        GNAT_libc.getBytes("Common chords : ", 0, 16, title, 0);
        io_pkg.put_line(title, 1, 16, 1);
        io_pkg.new_line(1, 1);
        for (int j = 1; j <= number_of_note; j++)
        {
            put(scale_note[j - 1], progression[j - 1].regular, 1, 6);
            // The move happens after each chord, so the first chord starts where the new line
            // leaves the cursor and chord j+1 starts at column 10*j: the second at 10, the third
            // at 20.
            int column = 10 * j;
            if (column < 1)
                throw new constraint_error();
            io_pkg.set_col(column, 1);
        }
        io_pkg.new_line(2, 1);
    }

    // key.put_progression
    public static void put_progression(scales.scale_type for_scale, byte[] chords_numbers, int chords_numbers__first, int chords_numbers__last)
    {
        int from_cs = default(int);
        int to_cs = default(int);
        int numroman = default(int);
        get_common_chords(for_scale);
        byte[] title = new byte[33];
        GNAT_libc.getBytes("The progression in this key is : ", 0, 33, title, 0);
        ada.text_io_pkg.put_line__2(title, 1, 33);
        ada.text_io_pkg.new_line__2(1);
        if (chords_numbers__first < 1)
            throw new constraint_error();
        // Scanning uses absolute positions from __first to __last; each array read subtracts
        // __first to get the zero-based index.
        from_cs = chords_numbers__first;
        // Starting one before __first means an empty string (__last = __first - 1) exits at once,
        // while any other string reads at least one token.
        to_cs = chords_numbers__first - 1;
        for ( ; ;)
        {
            if (to_cs == chords_numbers__last)
                break;
            // Skip spaces (byte 32) without passing __last, then advance to_cs to the next space
            // or to __last.
            while (from_cs != chords_numbers__last && chords_numbers[from_cs - chords_numbers__first] == 32)
                from_cs++;
            to_cs = from_cs;
            while (to_cs != chords_numbers__last && chords_numbers[to_cs - chords_numbers__first] != 32)
                to_cs++;
            int numeral_last;
            // A token that reaches __last includes that final character; otherwise it ends just
            // before the space. For "I IV" at positions 1..4 this yields "I" (1..1), then "IV"
            // (3..4), and the next pass exits because to_cs equals __last.
            if (to_cs == chords_numbers__last)
            {
                numeral_last = to_cs;
                if (numeral_last >= from_cs && (from_cs < chords_numbers__first || numeral_last > chords_numbers__last))
                    throw new constraint_error("key.adb:207");
            }
            else
            {
                numeral_last = to_cs - 1;
                if (numeral_last >= from_cs && (from_cs < chords_numbers__first || numeral_last > chords_numbers__last))
                    throw new constraint_error("key.adb:211");
            }
            int length = numeral_last - from_cs + 1;
            if (length < 0)
                length = 0;
            byte[] numeral = new byte[length];
            System.Array.Copy(chords_numbers, from_cs - chords_numbers__first, numeral, 0, numeral.Length);
            // The numeral keeps its original positions; the returned number is used as a one-based
            // degree into scale_note and progression, so it must fall within the degrees
            // get_common_chords filled.
            numroman = roman_number_pkg.@get(numeral, from_cs, numeral_last);
            put(scale_note[numroman - 1], progression[numroman - 1].regular, 1, 6);
            // Resume after the delimiter; if to_cs already reached __last the top test ends the
            // loop.
            from_cs = to_cs + 1;
        }
        ada.text_io_pkg.new_line__2(2);
    }

    // key.find
    public static void find(byte[] from_chords, int from_chords__first, int from_chords__last)
    {
        int from_cs = default(int);
        int to_cs = default(int);
        // One flag per note number 0 through 16, the same range of roots tried below.
        bool[] query = new bool[17];
        bool[] possible = new bool[17];
        bool[] computed = new bool[17];
        scales.scale_type latest_scale_computed = new scales.scale_type();
        scales_pkg._init_proc__2(latest_scale_computed);
        byte[] title = new byte[19];
        GNAT_libc.getBytes("The key could be : ", 0, 19, title, 0);
        ada.text_io_pkg.put__4(title, 1, 19);
        if (from_chords__first < 0)
            throw new constraint_error();
        from_cs = from_chords__first;
        // query will gather every note of every chord, while possible gathers only the chord
        // roots.
        notes_pkg.clear(query, false);
        notes_pkg.clear(possible, false);
        for ( ; ;)
        {
            // Spaces are skipped first, so an empty or all-space string leaves both sets empty and
            // every key is tested against them.
            while (from_cs <= from_chords__last && from_chords[from_cs - from_chords__first] == 32)
                from_cs++;
            if (from_cs > from_chords__last)
                break;
            to_cs = from_cs;
            // to_cs stops on the space after the token, and the slice taken below runs from
            // from_cs to to_cs inclusive, so that space is passed to the parser with the name.
            // Only the last token, whose scan runs past __last, is clamped to __last. For "C G" at
            // positions 1..3 the names are "C " and "G".
            while (to_cs <= from_chords__last && from_chords[to_cs - from_chords__first] != 32)
                to_cs++;
            if (to_cs > from_chords__last)
            {
                if (from_chords__last < 0)
                    throw new constraint_error();
                to_cs = from_chords__last;
            }
            chords.chord_type acorde = new chords.chord_type();
            chords_pkg._init_proc__2(acorde);
            int root_note = 0;
            if (to_cs >= from_cs && (from_cs < from_chords__first || to_cs > from_chords__last))
                throw new constraint_error("key.adb:268");
            int length = to_cs - from_cs + 1;
            if (length < 0)
                length = 0;
            byte[] chord_name = new byte[length];
            System.Array.Copy(from_chords, from_cs - from_chords__first, chord_name, 0, chord_name.Length);
            chords.chord_type._deep_copy(acorde, chords_pkg.parse(chord_name, from_cs, to_cs));
            // Oadd returns a separate set, which is copied back so query keeps its own array.
            bool[] merged = notes_pkg.Oadd(query, chords_pkg.get_notes(acorde, 0));
            System.Array.Copy(merged, 0, query, 0, query.Length);
            root_note = chords_pkg.get_root(acorde);
            notes_pkg.@set(root_note, possible);
            if (to_cs == from_chords__last)
                break;
            from_cs = to_cs + 1;
        }
        // Tries every root 0..16 with tonality 0, then 1, printing them as Major and Minor.
        // latest_scale_computed is rebuilt in place on each pass and its notes are copied into
        // computed. A key is listed only when the chord notes pass included with flag 1 and the
        // roots pass with flag 0.
        for (int tonality = 0; tonality <= 1; tonality++)
        {
            for (int root = 0; root <= 16; root++)
            {
                scales_pkg.create(root, latest_scale_computed, tonality);
                System.Array.Copy(scales_pkg.get_notes(latest_scale_computed), 0, computed, 0, computed.Length);
                if (notes_pkg.included(query, computed, 1) && notes_pkg.included(possible, computed, 0))
                {
                    notes_pkg.put(root, 1);
                    if (tonality == 0)
                    {
                        byte[] label = new byte[9];
                        GNAT_libc.getBytes(" Major,  ", 0, 9, label, 0);
                        ada.text_io_pkg.put__4(label, 1, 9);
                    }
                    else
                    {
                        byte[] label = new byte[9];
                        GNAT_libc.getBytes(" Minor,  ", 0, 9, label, 0);
                        ada.text_io_pkg.put__4(label, 1, 9);
                    }
                }
            }
        }
        ada.text_io_pkg.new_line__2(2);
    }

    public static void _elabb()
    {
        // Allocates 4*6 = 24 chord entries and note slots; every other routine here indexes these
        // arrays, so this must run first.
        progression = new key.chord_kind_type[4 * 6];
        for (int index = 0; index < progression.Length; index++)
            progression[index] = new key.chord_kind_type();
        // Replaces the entries just created and sets both labels of each to six spaces.
        _init_proc__2(progression, 1, 4 * 6);
        scale_note = new int[4 * 6];
    }

    // key.Tprogression_typeB:deep_copy
    public static key.chord_kind_type[] key_Tprogression_typeB_deep_copy(key.chord_kind_type[] _target, int _trgstart, key.chord_kind_type[] _source, int _srccount, int _srcstart)
    {
        if (_source == null)
            return null;
        key.chord_kind_type[] _result = _target;
        if (_result == null)
            _result = new key.chord_kind_type[_source.Length];
        // Copies the first _srccount entries from the highest index down to 0, reusing existing
        // target entries through chord_kind_type._deep_copy. A null target gets an array as long
        // as the source, and a count of 0 copies nothing.
        int index = _srccount;
        while (true)
        {
            index += -1;
            if (index < 0)
                break;
            _result[index] = key.chord_kind_type._deep_copy(_result[index], _source[index]);
        }
        return _result;
    }

    // key._init_proc
    public static void _init_proc(key.chord_kind_type _init)
    {
        // Both labels are always six bytes, the slice width put_common_chords and put_progression
        // pass to put.
        _init.regular = new byte[6];
        _init.seventh = new byte[6];
        for (int j = 1; j <= 6; j++)
            _init.regular[j - 1] = 32;
        for (int j = 1; j <= 6; j++)
            _init.seventh[j - 1] = 32;
    }

    // key._init_proc
    public static void _init_proc__2(key.chord_kind_type[] _init, int _init__first, int _init__last)
    {
        // Every slot gets a fresh object, then positions __first..__last, mapped to indices from
        // 0, get six-space labels; with 1 and 24 that covers all of progression.
        for (int index = 0; index < _init.Length; index++)
            _init[index] = new key.chord_kind_type();
        for (int j = _init__first; j <= _init__last; j++)
            _init_proc(_init[j - _init__first]);
    }

    // key.get_common_chords
    public static void get_common_chords(scales.scale_type for_scale)
    {
        int delta_ = 0;
        int third_note_index = 2;
        int fifth_note_index = 4;
        // Copies scale_note.Length (24) notes, so the scale's note array must have at least that
        // many; number_of_note then limits which degrees get labels.
        System.Array.Copy(scales_pkg.get_scale_notes(for_scale), 0, scale_note, 0, scale_note.Length);
        number_of_note = scales_pkg.get_number_of_note(for_scale);
        int mode = scales_pkg.get_mode(for_scale);
        // For modes 13 and 14 the fifth is taken three scale steps above the root instead of four;
        // mode 19 returns before any label is written.
        if (mode >= 13 && mode <= 14)
        {
            fifth_note_index = 3;
        }
        else if (scales_pkg.get_mode(for_scale) == 19)
        {
            return;
        }
        for (int i = 1; i <= number_of_note; i++)
        {
            // delta_ is the semitone span from the degree to the note six scale steps above. A
            // span of 10 or 11 selects a seventh label, and any other value leaves the previous
            // one in place.
            delta_ = notes_pkg.semitones_between(scale_note[i - 1], scale_note[i + 6 - 1]);
            // Stacks the degree with the notes two and four (or three) steps above it, reading
            // past number_of_note into the following slots. is_triad's result 0 to 3 picks the
            // labels, and any other result changes neither.
            switch (chords_pkg.is_triad(scale_note[i - 1], scale_note[i + third_note_index - 1], scale_note[i + fifth_note_index - 1]))
            {
                // Result 0 blanks the regular label, so put prints only the note name, six spaces
                // and a space.
                case 0:
                    for (int j = 0; j < progression[i - 1].regular.Length; j++)
                        progression[i - 1].regular[j] = 32;
                    if (delta_ < 0)
                        throw new constraint_error("key.adb:74");
                    switch (delta_)
                    {
                        case 10:
                            GNAT_libc.getBytes("7     ", 0, 6, progression[i - 1].seventh, 0);
                            break;
                        case 11:
                            GNAT_libc.getBytes("Maj7  ", 0, 6, progression[i - 1].seventh, 0);
                            break;
                    }
                    break;
                case 1:
                    GNAT_libc.getBytes("Min   ", 0, 6, progression[i - 1].regular, 0);
                    if (delta_ < 0)
                        throw new constraint_error("key.adb:86");
                    switch (delta_)
                    {
                        case 10:
                            GNAT_libc.getBytes("Min7  ", 0, 6, progression[i - 1].seventh, 0);
                            break;
                        case 11:
                            GNAT_libc.getBytes("m/maj7", 0, 6, progression[i - 1].seventh, 0);
                            break;
                    }
                    break;
                // Results 2 and 3 set the seventh label to X whatever delta_ is.
                case 2:
                    GNAT_libc.getBytes("o     ", 0, 6, progression[i - 1].regular, 0);
                    GNAT_libc.getBytes("X     ", 0, 6, progression[i - 1].seventh, 0);
                    break;
                case 3:
                    GNAT_libc.getBytes("+     ", 0, 6, progression[i - 1].regular, 0);
                    GNAT_libc.getBytes("X     ", 0, 6, progression[i - 1].seventh, 0);
                    break;
            }
        }
    }

    // key.put
    public static void put(int note, byte[] signature, int signature__first, int signature__last)
    {
        __AR_key.put_class _AR = new __AR_key.put_class();
        try
        {
            // Only the first byte is checked; a label starting with X (byte 88), as
            // get_common_chords writes for some seventh labels, prints nothing.
            if (signature[signature__first - signature__first] != 88)
            {
                byte[] note_image = notes_pkg.image(note);
                byte[] space = new byte[1];
                GNAT_libc.getBytes(" ", 0, 1, space, 0);
                // Output is the note's image, the label slice __first..__last, then one space,
                // e.g. the note followed by "Min   " and a space.
                byte[] text = system.string_ops_concat_3_pkg.str_concat_3(note_image, 1, note_image.Length, signature, signature__first, signature__last, space, 1, 1);
                io_pkg.put(text, 1, text.Length, 1);
            }
        }
        finally
        {
            // Runs even when printing throws.
            put__clean(_AR);
        }
    }

    // key.put__clean
    public static void put__clean(__AR_key.put_class __AR_SL)
    {
    }
}
namespace __AR_positions.display.find_position
{
    /// <summary>
    /// A record object carrying one fingering array.
    /// </summary>
    public class analyse_class : Ada_AR
    {
        public fingerings.position_note[] fingering;
    }

}
namespace __AR_positions.display
{
    /// <summary>
    /// Carries a pair of range bounds.
    /// </summary>
    public class find_position_class : Ada_AR
    {
        public int range_first;
        public int range_last;
    }

}
namespace __AR_positions.display.B_5.level_io
{
    public class put_class : Ada_AR
    {
    }

    public class put__3_class : Ada_AR
    {
    }

}
namespace __AR_positions
{
    /// <summary>
    /// Carries an array of chord counts and a found flag.
    /// </summary>
    public class display_class : Ada_AR
    {
        public int[] nb_chord;
        public bool one_found_for_this_rank;
    }

}
