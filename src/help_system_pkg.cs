/*
 * Holds the help texts and writes them through io_pkg to the area held in output_mode. print first
 * parses the name as a command and indexes command_help by that command value, so the entries must
 * stay in the order of the command values. When the name is no command, it is tried against the
 * NOTE_FORMAT and SCALE_MODE topics, ignoring case, and otherwise answered with a sorry line. The
 * area is the lower one after elaboration and stays as set_output_help or set_output_lower last
 * left it.
 */
using mgnat.adalib;

/// <summary>
/// The help on each command, in the order of the command values, and on the formats of notes and
/// scale modes. It is written through io_pkg to the help area (set_output_help) when HELP asks for
/// it, and to the lower area after an error.
/// </summary>
public sealed class help_system_pkg
{
    // The io_pkg area the help goes to: 0 the help area, 1 the lower area.
    public static int output_mode;

    /// <summary>
    /// Indexed by command value from 0; a command value with no entry here would raise an index
    /// error in print.
    /// </summary>
    private static readonly string[][] command_help = {
        new string[] {"SCALE <note> [<mode>]",
            "  Sets the scale of that key note in that mode (MAJOR when none is given) and draws",
            "  its notes on the fingerboard. SCALE alone clears the scale.",
            "  See HELP NOTE_FORMAT and HELP SCALE_MODE."},
        new string[] {"CHORD <chord>   or   CHORD <chord>//<chord>",
            "  Draws the notes of the chord on the fingerboard, or of both chords.",
            "  CHORD alone clears the chord. A chord is its root note followed by its symbol:",
            "  m min - (minor), M maj, aug +, dim O, % (half diminished), sus sus4 sus2,",
            "  5 6 7 9 11 13, b and # before a degree, add, no (a degree left out), /<bass>.",
            "  For example : Am  G7  Cmaj7  Dm7b5  F#m9  Bbsus4  C7(#9)  Cadd9  C/E  C7no3"},
        new string[] {"TUNE [<note> ...]",
            "  Tunes the open strings, one note for each string from the lowest, for example",
            "  TUNE D A D G B E. TUNE alone gives back the standard tuning of the instrument."},
        new string[] {"OUTPUT <file>   or   OUTPUT standard",
            "  From now on all that is shown is also written to the file, in pages of 66 lines",
            "  that each start with a header. OUTPUT standard closes the file."},
        new string[] {"QUIT",
            "  Ends the session; the output file, if any, is closed."},
        new string[] {"OVERLAY [<chord>]",
            "  Draws a second chord over the scale or the chord shown. OVERLAY alone removes it."},
        new string[] {"NOTE [<note> ...]",
            "  Lists the notes and draws them with the rest. NOTE alone removes them."},
        new string[] {"SYNONYM <chord>   or   SYNONYM <chord>//<chord>",
            "  Names the other chords made of the same notes."},
        new string[] {"FINGERBOARD STANDARD|EXTENDED",
            "  Draws the fingerboard up to fret 14 (STANDARD) or up to fret 24 (EXTENDED)."},
        new string[] {"TRANSPOSE <from> <to> MAJOR|MINOR <chords>   or   TRANSPOSE <to>",
            "  Shows the chords, written in the key of <from>, and the same chords in the key of",
            "  <to>. With one note, the last chords given go into that key.",
            "  For example : TRANSPOSE C G MAJOR C Am Dm G7"},
        new string[] {"POSITION [EASY|MEDIUM|DIFFICULT]   or   POSITION COMMON|ANY",
            "  Lists the fingerings of the chord shown, up to that difficulty (EASY when none is",
            "  given), five a row, each with the fret of its first row in roman numerals.",
            "  COMMON keeps to the shapes with no string left out between two played ones,",
            "  ANY takes every shape; these two only choose the kind, see INFO."},
        new string[] {"WITHOUT NO|THIRD|SEVENTH|NINTH|ELEVENTH",
            "  Chooses the degree left out of the chords of seven notes (ELEVENTH at first)."},
        new string[] {"DISPLAY",
            "  Draws the fingerboard again."},
        new string[] {"MODE GUITAR|MANDOLIN|BANJO",
            "  Changes the instrument, its strings and its standard tuning, and draws it."},
        new string[] {"COMMON_CHORDS",
            "  Shows the chord built on each degree of the scale."},
        new string[] {"KEY_FOR <chords>",
            "  Shows the major and minor keys holding all the notes of the chords,",
            "  for example KEY_FOR C Am Dm G7."},
        new string[] {"ANALYSE_CHORD <notes>   or   ANALYSE_CHORD <frets>",
            "  Names the chords made of these notes (2 to 7), or of the notes a fingering plays:",
            "  a fret for each string from the lowest, x for a string not played,",
            "  for example ANALYSE_CHORD x 3 2 0 1 0."},
        new string[] {"INFO",
            "  Shows the instrument, the output, the degree WITHOUT leaves out and the kind of",
            "  fingerings in use."},
        new string[] {"PATTERN <n>",
            "  Draws the fingering pattern of the scale that starts on its n-th note,",
            "  three notes a string."},
        new string[] {"PROGRESSION <degrees>",
            "  Shows the chords of the scale on these degrees in roman numerals (I to XII),",
            "  for example PROGRESSION I VI IV V."},
        new string[] {"ANALYSE_SCALE <notes>",
            "  Finds the scale made of these notes, the first one its key, and sets and draws",
            "  it as SCALE does."},
        new string[] {"HELP [<command>]",
            "  Shows the help on a command, or lists the commands."} };

    private static readonly string[] note_format = {
        "A note is a capital letter from A to G, then # for a sharp or b for a flat :",
        "  C C# Db D D# Eb E F F# Gb G G# Ab A A# Bb B"};

    private static readonly string[] introduction = {
        "Type a command and its arguments on one line; HELP <command> tells more on it.",
        "The commands are :"};

    public static void _elabs()
    {
    }

    public static void _elabb()
    {
        // Until HELP calls set_output_help, every text goes to the lower area.
        output_mode = 1;
    }

    public static void set_output_help()
    {
        output_mode = 0;
    }

    public static void set_output_lower()
    {
        output_mode = 1;
    }

    /// <summary>
    /// Each line is passed as a slice starting at 1 whose last index is line.Length, written to
    /// whichever area output_mode names at the time of the call.
    /// </summary>
    private static void put_lines(string[] lines)
    {
        foreach (string line in lines)
            io_pkg.put_line(GNAT_libc.getBytes(line), 1, line.Length, output_mode);
    }

    /// <summary>
    /// The length is compared first, so "NOTE" never matches "NOTE_FORMAT" as a prefix; topic must
    /// be written in upper case, since only about is folded.
    /// </summary>
    private static bool is_topic(byte[] about, int about__first, int about__last, string topic)
    {
        if (about__last - about__first + 1 != topic.Length)
            return false;
        for (int index = 0; index < topic.Length; index++)
        {
            int letter = about[index];
            // Only a to z are folded: 'n' (110) becomes 'N' (78), while '_' and digits compare
            // unchanged.
            if (letter >= 'a' && letter <= 'z')
                letter -= 32;
            if (letter != topic[index])
                return false;
        }
        return true;
    }

    /// <summary>
    /// The help on the command or topic named by about, in any case; with no name, the list of the
    /// commands. A name that is neither is answered as such.
    /// </summary>
    public static void print(byte[] about, int about__first, int about__last)
    {
        Int command = new Int();
        // An empty range, such as first 1 and last 0, lists the commands and returns before the
        // closing blank line at the end of print.
        if (about__last < about__first)
        {
            put_lines(introduction);
            commands_pkg.display_all();
            return;
        }
        try
        {
            // A word that is no command raises data_error, which sends it to the topic checks
            // below instead of the table.
            commands_pkg.get__2(about, about__first, about__last, command);
            put_lines(command_help[command.all]);
        }
        catch (ada.io_exceptions.data_error E)
        {
            // Records the caught exception as the current one for the runtime before it is handled
            // here.
            system.soft_links_pkg.update_exception(E);
            if (is_topic(about, about__first, about__last, "NOTE_FORMAT"))
                put_lines(note_format);
            else if (is_topic(about, about__first, about__last, "SCALE_MODE"))
                print_scale_modes();
            else
            {
                byte[] sorry = GNAT_libc.getBytes("Sorry, there is no help on ");
                // Builds "Sorry, there is no help on ", then the name as typed, then a closing
                // period, so the user sees their own spelling.
                byte[] message = system.string_ops_concat_3_pkg.str_concat_3(sorry, 1, sorry.Length, about, about__first, about__last, new byte[] {46}, 1, 1);
                io_pkg.put_line(message, 1, message.Length, output_mode);
            }
        }
        // Every path but the empty name ends with one blank line in the same area.
        io_pkg.new_line(1, output_mode);
    }

    /// <summary>
    /// The names of the scale modes, from the scales' own table, four a line.
    /// </summary>
    private static void print_scale_modes()
    {
        put_lines(new string[] {"A scale mode is one of :"});
        // Modes 0 to 37 give 38 names. The column is mode % 4 * 19 + 3, so 3, 22, 41 and 60; mode
        // 5 goes to 22.
        for (int mode = 0; mode <= 37; mode++)
        {
            io_pkg.set_col(mode % 4 * 19 + 3, output_mode);
            // The name is the slice of scale_modeS whose start scale_modeI gives for that mode.
            byte[] name = system.img_enum_pkg.image_enumeration_16(mode, scales_pkg.scale_modeS, 1, 375, (object)scales_pkg.scale_modeI);
            io_pkg.put(name, 1, name.Length, output_mode);
            // Mode 37 is 1 modulo 4, so without the second test the last line would be left open.
            if (mode % 4 == 3 || mode == 37)
                io_pkg.new_line(1, output_mode);
        }
    }
}
