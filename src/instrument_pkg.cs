using mgnat.adalib;

/// <summary>
/// The instrument in use (0 the six-string guitar, 1 the mandolin, 2 the tenor banjo, both tuned
/// in fifths on four strings), its strings and the note each open string sounds.
/// </summary>
public sealed class instrument_pkg
{
    public static byte[] instrument_typeS;
    public static byte[] instrument_typeI;
    public static instrument.info_type info;

    private static int current;
    // The open-string note of strings 1 to 6; only first_string to last_string are used.
    private static int[] tune;

    // Per instrument: first and last string, hand span in frets, standard tuning from string 1.
    private static readonly int[][] strings = { new int[] {1, 6, 4}, new int[] {1, 4, 5}, new int[] {1, 4, 4} };
    private static readonly int[][] standard_tunes = {
        new int[] {6, 13, 3, 10, 16, 6},   // E A D G B E
        new int[] {10, 3, 13, 6},          // G D A E
        new int[] {0, 10, 3, 13} };        // C G D A

    public static void _elabs()
    {
        instrument_typeS = new byte[19];
        GNAT_libc.getBytes("GUITARMANDOLINBANJO", 0, 19, instrument_typeS, 0);
        // 1-based starts of GUITAR, MANDOLIN and BANJO, and one past the end.
        instrument_typeI = new byte[] {1, 7, 15, 20};
    }

    /// <summary>
    /// The guitar in standard tuning is in use from the start, before the fingerboard is built.
    /// </summary>
    public static void _elabb()
    {
        info = new instrument.info_type();
        tune = new int[6];
        @set(0);
    }

    public static int @get()
    {
        return current;
    }

    /// <summary>
    /// Takes another instrument with its strings and its standard tuning; a value that is no
    /// instrument raises constraint_error and changes nothing.
    /// </summary>
    public static void @set(int instrument)
    {
        if (instrument < 0 || instrument > 2)
            throw new constraint_error();
        current = instrument;
        info.first_string = strings[instrument][0];
        info.last_string = strings[instrument][1];
        info.number_string = info.last_string - info.first_string + 1;
        info.fret_range = strings[instrument][2];
        set_standard_tune();
    }

    public static void set_standard_tune()
    {
        System.Array.Copy(standard_tunes[current], 0, tune, info.first_string - 1, info.number_string);
    }

    /// <summary>
    /// my_tune holds the open-string notes indexed by string number from 1; only the instrument's
    /// strings are taken.
    /// </summary>
    public static void set_tune(int[] my_tune)
    {
        for (int string_number = info.first_string; string_number <= info.last_string; string_number++)
            tune[string_number - 1] = my_tune[string_number - 1];
    }

    public static int get_note_for_string(int string_number)
    {
        if (string_number < info.first_string || string_number > info.last_string)
            throw new constraint_error();
        return tune[string_number - 1];
    }
}
