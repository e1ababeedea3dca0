/*
 * Reads, parses and runs the text commands of a fretted-instrument chord and scale tool, and holds
 * the shared state those commands change. execute is the dispatcher: a command number, which is a
 * position in the commandS name table, plus the argument text select an action. That action
 * updates note_set1 to note_set3, my_scale, my_chord1, my_chord2 and the current_display slots,
 * and most actions then redraw through display_fingerboard. read_init_file feeds execute from
 * guitare.ini one line at a time, using get__3 to split each line into a command and its
 * arguments. Screen output is repeated into my_output when it is open, by pointing
 * ada.text_io_pkg.output at it and then restoring standard output. _elabs and _elabb must run
 * before any other member, since they build the name tables and the initial state.
 */
using System;
using mgnat.adalib;

public sealed partial class commands_pkg {
    static commands_pkg() {
    }

    /// <summary>
    /// Notes shown for slot 0 of current_display: filled by SCALE from my_scale, or by CHORD from
    /// my_chord1. Every update goes through Array.Copy into this same array, so its reference,
    /// allocated once in _elabs, never changes.
    /// </summary>
    public static bool[] note_set1;
    /// <summary>
    /// Notes of the second chord, filled by OVERLAY or by the part after "//" in CHORD. They are
    /// merged into the fingerboard only while current_display[1] is 1.
    /// </summary>
    public static bool[] note_set2;
    /// <summary>
    /// Notes collected by the NOTE command. They are merged into the fingerboard only while
    /// current_display[2] is 3.
    /// </summary>
    public static bool[] note_set3;

    /// <summary>
    /// Names of the 22 commands, stored back to back. commandI holds the 1-based start of each
    /// name, so name i runs from commandI[i] to commandI[i+1]-1. For example, command 4 spans
    /// 21..24 (QUIT) and command 21 spans 157..160 (HELP). The index of a name is the command
    /// number that execute switches on.
    /// </summary>
    public static byte[] commandS /* commands_pkg.commandS */;
    /* This array represent the string
       "SCALECHORDTUNEOUTPUTQUITOVERLAYNOTESYNONYMFINGERBOARDTRANSPOSEPOSITIONWITHOUTDISPLAYMODECOMMON_CHORDSKEY_FORANALYSE_CHORDINFOPATTERNPROGRESSIONANALYSE_SCALEHELP" */
    public static int[] commandI;

    /// <summary>
    /// Four names in order: SCALE (0, offsets 1..5), CHORD (1, 6..10), NO (2, 11..12) and YES (3,
    /// 13..15). The integers stored in current_display follow this order, and that is why every
    /// read of a slot is range-checked against 0..3.
    /// </summary>
    public static byte[] display_valueS /* commands_pkg.display_valueS */;
    /* This array represent the string
       "SCALECHORDNOYES" */

    public static byte[] display_valueI /* commands_pkg.display_valueI */;

    /// <summary>
    /// Three names: SET1 (1..4), SET2 (5..8) and NOTE (9..12). They follow the same order as the
    /// three slots of current_display and the three note sets.
    /// </summary>
    public static byte[] display_itemS /* commands_pkg.display_itemS */;
    /* This array represent the string
       "SET1SET2NOTE" */

    public static byte[] display_itemI /* commands_pkg.display_itemI */;

    /// <summary>
    /// One slot per note set. Slot 0 is 0 when note_set1 holds a scale, 1 when it holds a chord and
    /// 2 when nothing is shown. Slot 1 is 1 while an overlay chord is shown and 2 otherwise. Slot 2
    /// is 3 while NOTE notes are shown and 2 otherwise. display_fingerboard and check_space_left
    /// read these slots to decide what to draw and how many lines to reserve.
    /// </summary>
    public static int[] current_display;

    /// <summary>
    /// The scale that SCALE last built. COMMON_CHORDS, PROGRESSION and PATTERN read it, but only
    /// while current_display[0] is 0.
    /// </summary>
    public static scales.scale_type my_scale;

    /// <summary>
    /// First chord, set by CHORD through parse_chord. display_positions works on it. The object is
    /// created once and refilled with chord_type._deep_copy rather than being replaced.
    /// </summary>
    public static chords.chord_type my_chord1;

    /// <summary>
    /// Second chord, set by OVERLAY or by the part of CHORD after "//". Like my_chord1, it is
    /// refilled with _deep_copy.
    /// </summary>
    public static chords.chord_type my_chord2;

    /// <summary>
    /// Optional copy of the output, opened by OUTPUT through change_output. Every echo into it is
    /// guarded by an is_open test, and execute closes it on QUIT.
    /// </summary>
    public static ada.text_io.text_afcb my_output;

    /// <summary>
    /// Last fingerboard mode chosen by FINGERBOARD. get_fingerboard_mode yields 0 when its argument
    /// cannot be parsed.
    /// </summary>
    public static int fingerboard_mode;

    /// <summary>
    /// Option that WITHOUT sets. display_positions passes it to positions_pkg.initialise and
    /// print_info prints it. It starts at 4, and set_without restores 4 when its input is rejected.
    /// </summary>
    public static int without_note /* commands_pkg.without_note */;

    /// <summary>
    /// Shared end position of the last parsed argument text. get__3 stores the trimmed argument
    /// length here and read_init_file reads it back. set_without also overwrites it.
    /// </summary>
    public static int last;

    /// <summary>
    /// Two names, AUTO (0, offsets 1..4) and MANUAL (1, 5..10). display_fingerboard takes 0 or 1 as
    /// its mode argument.
    /// </summary>
    public static byte[] mode_typeS /* commands_pkg.mode_typeS */;
    /* This array represent the string
       "AUTOMANUAL" */

    public static byte[] mode_typeI /* commands_pkg.mode_typeI */;

    /// <summary>
    /// Width 0 lets each command name take its natural length when it is put. In enumeration output
    /// of the text I/O library, setting 1 selects upper-case images.
    /// </summary>
    public static int command_io_default_width /* commands_pkg.command_io_default_width */;

    public static int command_io_default_setting /* commands_pkg.command_io_default_setting */;

    /// <summary>
    /// Same width and case defaults as above, used by print_info for the instrument name.
    /// </summary>
    public static int instrument_io_default_width /* commands_pkg.instrument_io_default_width */;

    public static int instrument_io_default_setting /* commands_pkg.instrument_io_default_setting */;

    /// <summary>
    /// Fret numbers are put at least 3 characters wide in base 10.
    /// </summary>
    public static int fret_range_io_default_width /* commands_pkg.fret_range_io_default_width */;

    public static int fret_range_io_default_base /* commands_pkg.fret_range_io_default_base */;

    /// <summary>
    /// Allocates the three 17-entry note sets and copies the command name table. This must run
    /// before execute, parse_chord or display_fingerboard, because they copy into these arrays
    /// instead of allocating them.
    /// </summary>
    public static void _elabs() {
        note_set1 = new bool[17];
        note_set2 = new bool[17];
        note_set3 = new bool[17];
        {
            byte[] names = new byte[160];
            // Copies all 160 characters. commandS gets the same length, so the 160 passed to
            // image_enumeration_16 in command_io_put matches it.
            GNAT_libc.getBytes("SCALECHORDTUNEOUTPUTQUITOVERLAYNOTESYNONYMFINGERBOARDTRANSPOSEPOSITIONWITHOUTDISPLAYMODECOMMON_CHORDSKEY_FORANALYSE_CHORDINFOPATTERNPROGRESSIONANALYSE_SCALEHELP", 0, 160, names, 0);
            commandS = new byte[names.Length];
            Array.Copy(names, 0, commandS, 0, commandS.Length);
        };
        // 23 offsets for 22 names. The last value, 161, is one past the end of the 160-byte string
        // and closes the final name.
        commandI = new int[] {1, 6, 11, 15, 21, 25, 32, 36, 43, 54, 63, 71, 78, 85, 89, 102, 109, 122, 126, 133, 144, 157, 161};
    }

    /// <summary>
    /// Builds the remaining name tables and the starting state. Each chord and scale object is
    /// first created and then set up by its package's _init_proc__2, and that must be done before a
    /// command refills it.
    /// </summary>
    public static void _elabb() {
        {
            byte[] names = new byte[15];
            GNAT_libc.getBytes("SCALECHORDNOYES", 0, 15, names, 0);
            display_valueS = new byte[names.Length];
            Array.Copy(names, 0, display_valueS, 0, display_valueS.Length);
        };
        {
            // Five offsets for four names. The last value, 16, is one past the 15 characters.
            byte[] offsets = new byte[5];
            offsets[0] = 1;
            offsets[1] = 6;
            offsets[2] = 11;
            offsets[3] = 13;
            offsets[4] = 16;
            display_valueI = offsets;
        };
        {
            byte[] names = new byte[12];
            GNAT_libc.getBytes("SET1SET2NOTE", 0, 12, names, 0);
            display_itemS = new byte[names.Length];
            Array.Copy(names, 0, display_itemS, 0, display_itemS.Length);
        };
        {
            byte[] offsets = new byte[4];
            offsets[0] = 1;
            offsets[1] = 5;
            offsets[2] = 9;
            offsets[3] = 13;
            display_itemI = offsets;
        };
        // All three slots start at "nothing shown" (2), so the first redraw draws nothing until a
        // command fills a set.
        current_display = new int[] {2, 2, 2};
        my_scale = new scales.scale_type();
        scales_pkg._init_proc__2(my_scale);
        my_chord1 = new chords.chord_type();
        chords_pkg._init_proc__2(my_chord1);
        my_chord2 = new chords.chord_type();
        chords_pkg._init_proc__2(my_chord2);
        // No output file exists until the OUTPUT command names one.
        my_output = null;
        fingerboard_mode = 0;
        // Starting value of the WITHOUT option. set_without falls back to the same value.
        without_note = 4;
        command_io_default_width = 0;
        command_io_default_setting = 1;
        {
            byte[] names = new byte[10];
            GNAT_libc.getBytes("AUTOMANUAL", 0, 10, names, 0);
            mode_typeS = new byte[names.Length];
            Array.Copy(names, 0, mode_typeS, 0, mode_typeS.Length);
        };
        {
            // AUTO spans 1..4 and MANUAL spans 5..10. The third offset, 11, closes MANUAL.
            byte[] offsets = new byte[3];
            offsets[0] = 1;
            offsets[1] = 5;
            offsets[2] = 11;
            mode_typeI = offsets;
        };
        instrument_io_default_width = 0;
        instrument_io_default_setting = 1;
        fret_range_io_default_width = 3;
        fret_range_io_default_base = 10;
    }
    public static void _init_proc(int[] _init, int _init__first, int _init__last) {
    }

    /* Nested subprogram bodies */

    public static void get(mgnat.adalib.Int into) {
        {
            mgnat.adalib.Int item = new mgnat.adalib.Int();
            command_io_get__2(item);
            into.all = item.all;
        };
    }
    /// <summary>
    /// Parses a command name at the start of the from slice through command_io_get__3 and returns
    /// its position number in into.
    /// </summary>
    public static void get__2(byte[] from, int from__first, int from__last, mgnat.adalib.Int into) {
        int last = 0;
        {
            mgnat.adalib.Int into_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            command_io_get__3(from, from__first, from__last, into_0, last_0);
            into.all = into_0.all;
            last = last_0.all;
        };
    }
    /// <summary>
    /// Prints all 22 command names five to a line. Items 0, 5, 10, 15 and 20 each start a new line,
    /// so the rows hold 5, 5, 5, 5 and 2 names, each followed by a blank. Two new lines close the
    /// list.
    /// </summary>
    public static void display_all() {
        for (int item = 0; item <= 21; item++) {
            if (item % 5 == 0)
                ada.text_io_pkg.new_line__2(1);
            command_io_put__2(item, command_io_default_width, command_io_default_setting);
            ada.text_io_pkg.put__2((byte)32);
            if (item >= 21)
                break;
        }
        ada.text_io_pkg.new_line__2(2);
    }
    /// <summary>
    /// Runs every command found in guitare.ini, one per line, until the file ends or execute
    /// reports that a command finished the session. It returns that finished flag. It returns true
    /// as well when the file holds an unknown command name, and false when the file cannot be
    /// found.
    /// </summary>
    public static bool read_init_file() {
        bool finished = false;
        int command = 0;
        byte[] arguments = new byte[100];
        {
            ada.text_io.text_afcb  init_file = null;
            try {
                {
                    mgnat.adalib.Acc file = new mgnat.adalib.Acc();
                    file.all = init_file;
                    int file_mode = 0;
                    byte[] name = new byte[11];
                    GNAT_libc.getBytes("guitare.ini", 0, 11, name, 0);
                    int name__first = 1;
                    int name__last = 11;
                    byte[] form = new byte[0];
                    // Opens the file with mode 0 to read it. A missing file raises name_error,
                    // which the last handler turns into false.
                    ada.text_io_pkg.open(file, file_mode, name, name__first, name__last, form, 
                      1, 0);
                    init_file = (ada.text_io.text_afcb)file.all;
                }
                while (!ada.text_io_pkg.end_of_file(init_file)) {
                    {
                        // Points the text input at the file so that get__3, which reads through
                        // get, takes the command and its arguments from the current line.
                        ada.text_io_pkg.input = init_file;
                        mgnat.adalib.Int into_0 = new mgnat.adalib.Int();
                        mgnat.adalib.Int arguments__last = new mgnat.adalib.Int();
                        // The 100-byte arguments buffer receives the trimmed argument text.
                        // arguments__last comes back as its length, or 0 when the line holds only
                        // a command.
                        get__3(into_0, arguments, 1, 100, arguments__last);
                        command = into_0.all;
                        last = arguments__last.all;
                    };
                    // Input goes back to standard input before execute runs, so the command runs
                    // with the normal console input.
                    ada.text_io_pkg.input = ada.text_io_pkg.standard_input();
                    if (last >= 1 && last > 100)
                        throw new mgnat.adalib.constraint_error("commands.adb:1185");
                    // Passes execute only the used part of the buffer, so arguments.Length equals
                    // last. A line without arguments gives a zero-length array, which execute
                    // treats as "no argument".
                    byte[] line_arguments = new byte[last < 0 ? 0 : last];
                    Array.Copy(arguments, 0, line_arguments, 0, line_arguments.Length);
                    finished = execute(command, line_arguments, 1, last);
                    if (finished)
                        break;
                }
                {
                    // Reached when the loop ends normally, either at end of file or after a
                    // finishing command. Other exceptions that leave execute skip this close.
                    mgnat.adalib.Acc file = new mgnat.adalib.Acc();
                    file.all = init_file;
                    ada.text_io_pkg.close(file);
                    init_file = (ada.text_io.text_afcb)file.all;
                };
                return finished;
            } catch (ada.io_exceptions.data_error E) {
                system.soft_links_pkg.update_exception(E);
                // The bad name was read from the file: input goes back to standard input and the
                // file is closed.
                ada.text_io_pkg.input = ada.text_io_pkg.standard_input();
                mgnat.adalib.Acc file = new mgnat.adalib.Acc();
                file.all = init_file;
                ada.text_io_pkg.close(file);
                io_pkg.clear_lower();
                io_pkg.new_line(1, 1);
                {
                    byte[] buffer_0 = new byte[44];
                    GNAT_libc.getBytes("*** ERROR : unknown command into guitare.ini", 0, 44, buffer_0, 0);
                    io_pkg.put_line(buffer_0, 1, 44, 1);
                };
                io_pkg.new_line(1, 1);
                // Returning true stops the caller just as a finishing command would.
                return true;
            } catch (ada.io_exceptions.name_error E) {
                // A missing guitare.ini is silent: the caller gets false and continues.
                system.soft_links_pkg.update_exception(E);
                return false;
            }
        }
    }
    /// <summary>
    /// Reads a command name into into, then reads the rest of the line and trims its leading and
    /// trailing blanks (byte 32). The trimmed text is copied to the front of arguments and last
    /// gets its end position. Example: after "SCALE", get_line gives "  C major  ", so top=11.
    /// first moves to 3, top drops to 9, and 7 bytes "C major" are copied, giving last = 1+9-3+1-1
    /// = 7.
    /// </summary>
    public static void get__3(mgnat.adalib.Int into, byte[] arguments, int arguments__first, 
      int arguments__last, mgnat.adalib.Int last) {
        int top = 0;
        int first = 0;
        byte[] buff = new byte[100];
        {
            mgnat.adalib.Int item = new mgnat.adalib.Int();
            get(item);
            into.all = item.all;
        };
        {
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            // Reads at most 100 characters of the remainder of the line. top is the index of the
            // last one read, and 0 for an empty remainder.
            ada.text_io_pkg.get_line__2(buff, 1, 100, last_0);
            top = last_0.all;
        };
        first = 1;
        for (; (first <= top && buff[first - 1] == 32);) {
            first += 1;
        }
        // The first < top test keeps the trailing scan from passing first, so a single non-blank
        // character is kept.
        for (; (first < top && buff[top - 1] == 32);) {
            top -= 1;
        }
        // An empty or all-blank remainder leaves first > top: for example top=0 with first=1, or
        // top=3 of blanks with first=4. That gives an empty argument.
        if (first > top)
            last.all = 0;
        else {
            if (arguments__first + top - first + 1 - 1 > arguments__last)
                throw new mgnat.adalib.constraint_error("commands.adb:142");
            if (top >= first)
                if (first < 1 || top > 100)
                    throw new mgnat.adalib.constraint_error("commands.adb:143");
            // Copies to index 0 of arguments, so this assumes arguments__first is the bound of
            // that first element, as the callers' value 1 makes it.
            Array.Copy(buff, first - 1, arguments, 0, top - first + 1);
            last.all = arguments__first + top - first + 1 - 1;
        }
        // Also records the length in the shared field, where read_init_file reads it.
        commands_pkg.last = last.all;
    }
       
    /// <summary>
    /// Runs one command and returns true only for the finishing command, after closing my_output.
    /// All other commands return false. Bad chord, note and scale-mode formats are reported on the
    /// lower screen area, with a help topic for the last two, and also return false. Any other
    /// exception propagates to the caller.
    /// </summary>
    public static bool execute(int command, byte[] arguments, int arguments__first, int arguments__last) {
        try {
            if (command < 0 || command > 21)
                throw new mgnat.adalib.constraint_error("commands.adb:970");
            switch (command) {
                // SCALE: parses a root note, then reads the rest of the text as a scale mode.
                // Blank text gives mode 0. It builds my_scale, copies its notes into note_set1 and
                // marks slot 0 as a scale.
                case 0:
                    if (arguments.Length != 0) {
                        int last = 0;
                        int note = 0;
                        int mode = 0;
                        try {
                            {
                                mgnat.adalib.Int note_0 = new mgnat.adalib.Int();
                                mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
                                notes_pkg.get(arguments, arguments__first, arguments__last, note_0, 
                                  last_0);
                                note = note_0.all;
                                last = last_0.all;
                            };
                            // last is where note parsing stopped. It must lie inside the argument
                            // bounds for the slice below.
                            if (arguments__last >= last && last < arguments__first)
                                throw new mgnat.adalib.constraint_error("commands.adb:981");
                            // mode_text is the text from last to the end. It is passed with the
                            // bounds last..arguments__last, so get_scale_mode's index arithmetic
                            // maps its first byte to last.
                            byte[] mode_text = new byte[arguments__last - last + 1 < 0 ? 
                              0 : arguments__last - last + 1];
                            Array.Copy(arguments, last - arguments__first, mode_text, 0, 
                              mode_text.Length);
                            mgnat.adalib.Int scale_mode = new mgnat.adalib.Int();
                            commands_pkg.get_scale_mode(mode_text, last, arguments__last, 
                              scale_mode);
                            mode = scale_mode.all;
                            scales_pkg.create(note, my_scale, mode);
                            Array.Copy(scales_pkg.get_notes(my_scale), 0, note_set1, 0, note_set1.Length);
                            current_display[0] = 0;
                        } catch (System.SystemException E) {
                            system.soft_links_pkg.update_exception(E);
                            object save_occurrence;
                            save_occurrence = null;
                            {
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                                save_occurrence = saved.all;
                            };
                            current_display[0] = 2;
                            ada.exceptions_pkg.reraise_occurrence_always(save_occurrence);
                        }
                    } else
                        current_display[0] = 2;
                    display_fingerboard(0);
                    break;
                // COMMON_CHORDS, like PROGRESSION and PATTERN below, needs slot 0 to be 0. After a
                // CHORD command sets slot 0 to 1, these print the "no scale" message even though
                // my_scale still holds the earlier scale.
                case 14:
                    if (current_display[0] == 0)
                        display_common_chords();
                    else {
                        io_pkg.clear_lower();
                        {
                            byte[] buffer_0 = new byte[33];
                            GNAT_libc.getBytes("Sorry, there is no scale defined.", 0, 33, buffer_0, 0);
                            io_pkg.put_line(buffer_0, 1, 33, 1);
                        };
                        io_pkg.new_line(1, 1);
                    }
                    break;
                case 19:
                    if (current_display[0] == 0)
                        display_progression(arguments, arguments__first, arguments__last);
                    else {
                        io_pkg.clear_lower();
                        {
                            byte[] buffer_0 = new byte[33];
                            GNAT_libc.getBytes("Sorry, there is no scale defined.", 0, 33, buffer_0, 0);
                            io_pkg.put_line(buffer_0, 1, 33, 1);
                        };
                        io_pkg.new_line(1, 1);
                    }
                    break;
                // KEY_FOR hands the argument text to key_pkg.find unchanged and does not redraw.
                case 15:
                    key_pkg.find(arguments, arguments__first, arguments__last);
                    break;
                // CHORD: parse_chord accepts one chord or two separated by "//". A bare CHORD
                // hides slot 0 and redraws.
                case 1:
                    if (arguments.Length != 0)
                        parse_chord(arguments, arguments__first, arguments__last);
                    else
                        current_display[0] = 2;
                    display_fingerboard(0);
                    break;
                // OVERLAY: parses a second chord into my_chord2 and shows its notes in slot 1.
                // Without an argument it clears note_set2 and hides slot 1.
                case 5:
                    if (arguments.Length != 0) {
                        chords.chord_type._deep_copy(my_chord2, chords_pkg.parse(arguments, 
                          arguments__first, arguments__last));
                        Array.Copy(chords_pkg.get_notes(my_chord2, 4), 0, note_set2, 
                          0, note_set2.Length);
                        current_display[1] = 1;
                    } else {
                        notes_pkg.clear(note_set2, false);
                        current_display[1] = 2;
                    }
                    display_fingerboard(0);
                    break;
                case 2:
                    get_tune(arguments, arguments__first, arguments__last);
                    display_fingerboard(0);
                    break;
                case 9:
                    get_transpose(arguments, arguments__first, arguments__last);
                    break;
                // NOTE: parses notes one after another from position and adds each to note_set3.
                // note_set3 is not cleared first, so notes from an earlier NOTE stay unless an
                // empty NOTE or a bad note cleared them. The loop has no exit of its own and ends
                // only through an exception.
                case 6:
                    if (arguments.Length != 0) {
                        int item;
                        int position = 1;
                        item = 0;
                        try {
                            while (true) {
                                if (arguments__last >= position && position < arguments__first)
                                    throw new mgnat.adalib.constraint_error("commands.adb:1053");
                                // rest is the text from position onward. notes_pkg.get receives it
                                // with bounds position..arguments__last and returns the new
                                // position in last_0.
                                byte[] rest = new byte[arguments__last - position + 1 < 0 ? 
                                  0 : arguments__last - position + 1];
                                Array.Copy(arguments, position - arguments__first, rest, 0, 
                                  rest.Length);
                                mgnat.adalib.Int note_0 = new mgnat.adalib.Int();
                                mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
                                notes_pkg.get(rest, position, arguments__last, note_0, last_0);
                                item = note_0.all;
                                position = last_0.all;
                                notes_pkg.set(item, note_set3);
                            }
                        } catch (notes.bad_note_format E) {
                            system.soft_links_pkg.update_exception(E);
                            object save_occurrence;
                            {
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                                save_occurrence = saved.all;
                            };
                            notes_pkg.clear(note_set3, false);
                            current_display[2] = 2;
                            ada.exceptions_pkg.reraise_occurrence_always(save_occurrence);
                        } catch (System.SystemException E) {
                            system.soft_links_pkg.update_exception(E);
                        }
                        current_display[2] = 3;
                    } else {
                        notes_pkg.clear(note_set3, false);
                        current_display[2] = 2;
                    }
                    display_fingerboard(0);
                    break;
                // FINGERBOARD: get_fingerboard_mode yields 0 on unreadable input, so this branch
                // always sets a mode and redraws.
                case 8:
                    {
                        mgnat.adalib.Int into = new mgnat.adalib.Int();
                        get_fingerboard_mode(arguments, arguments__first, arguments__last, into);
                        fingerboard_mode = into.all;
                        fingerboards_pkg.set_display(fingerboard_mode);
                    };
                    display_fingerboard(0);
                    break;
                case 10:
                    display_positions(arguments, arguments__first, arguments__last);
                    break;
                case 11:
                    set_without(arguments, arguments__first, arguments__last);
                    break;
                case 12:
                    display_fingerboard(0);
                    break;
                // OUTPUT: change_output switches between standard output only and a copy into a
                // named file.
                case 3:
                    change_output(arguments, arguments__first, arguments__last);
                    break;
                // The two analysis commands clear the lower screen area before printing.
                case 16:
                    io_pkg.clear_lower();
                    find_chord_name(arguments, arguments__first, arguments__last);
                    break;
                case 20:
                    io_pkg.clear_lower();
                    find_scale_name(arguments, arguments__first, arguments__last);
                    break;
                case 7:
                    if (arguments.Length != 0)
                        synonym__2(arguments, arguments__first, arguments__last);
                    break;
                case 13:
                    get_mode(arguments, arguments__first, arguments__last);
                    break;
                // PATTERN needs a scale and an argument. Without an argument nothing happens.
                case 18:
                    if (current_display[0] == 0) {
                        if (arguments.Length != 0)
                            pattern__2(arguments, arguments__first, arguments__last);
                    } else {
                        io_pkg.clear_lower();
                        {
                            byte[] buffer_0 = new byte[33];
                            GNAT_libc.getBytes("Sorry, there is no scale defined.", 0, 33, buffer_0, 0);
                            io_pkg.put_line(buffer_0, 1, 33, 1);
                        };
                        io_pkg.new_line(1, 1);
                    }
                    break;
                case 17:
                    print_info();
                    break;
                // Help text goes to the help output and then the output returns to the lower area.
                case 21:
                    help_system_pkg.set_output_help();
                    help_system_pkg.print(arguments, arguments__first, arguments__last);
                    help_system_pkg.set_output_lower();
                    break;
                // Only command 4 (QUIT) reaches this branch. Closing my_output here flushes the
                // file before the session ends.
                default:
                    if (ada.text_io_pkg.is_open(my_output)) {
                        {
                            mgnat.adalib.Acc output = new mgnat.adalib.Acc();
                            output.all = my_output;
                            ada.text_io_pkg.close(output);
                            my_output = (ada.text_io.text_afcb)output.all;
                        };
                    }
                    return true;
            }
            // Every command except QUIT lets the caller keep reading commands.
            return false;
        } catch (chords.bad_chord_format E) {
            system.soft_links_pkg.update_exception(E);
            io_pkg.clear_lower();
            {
                byte[] buffer_0 = new byte[29];
                GNAT_libc.getBytes("*** ERROR : bad chord format.", 0, 29, buffer_0, 0);
                io_pkg.put_line(buffer_0, 1, 29, 1);
            };
            io_pkg.new_line(1, 1);
            return false;
        } catch (notes.bad_note_format E) {
            system.soft_links_pkg.update_exception(E);
            io_pkg.clear_lower();
            {
                byte[] buffer_0 = new byte[28];
                GNAT_libc.getBytes("*** ERROR : bad note format.", 0, 28, buffer_0, 0);
                io_pkg.put_line(buffer_0, 1, 28, 1);
            };
            {
                byte[] item_0 = new byte[11];
                GNAT_libc.getBytes("note_format", 0, 11, item_0, 0);
                help_system_pkg.print(item_0, 1, 11);
            };
            return false;
        } catch (scales.bad_scale_mode E) {
            system.soft_links_pkg.update_exception(E);
            io_pkg.clear_lower();
            {
                byte[] buffer_0 = new byte[27];
                GNAT_libc.getBytes("*** ERROR : bad scale mode.", 0, 27, buffer_0, 0);
                io_pkg.put_line(buffer_0, 1, 27, 1);
            };
            {
                byte[] item_0 = new byte[10];
                GNAT_libc.getBytes("scale_mode", 0, 10, item_0, 0);
                help_system_pkg.print(item_0, 1, 10);
            };
            return false;
        }
    }

    /// <summary>
    /// Reads a command name from the current input file and returns its position number.
    /// </summary>
    public static void command_io_get__2(mgnat.adalib.Int item) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        command_io_get(from_0, into);
        item.all = into.all;
    }
    /// <summary>
    /// Writes the name of command number item to file. For example, item 9 becomes TRANSPOSE, taken
    /// from commandS[54..62]. It uses width and set as the enumeration put does. frame and
    /// command_io_put__clean are an empty cleanup step that runs on both the normal and the
    /// exception path. A failure is saved, cleaned up and raised again unchanged.
    /// </summary>
    public static void command_io_put(ada.text_io.text_afcb file, int item, int width, int set) {
        __AR_commands.command_io.put_class frame = new __AR_commands.command_io.put_class();
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_16(item, commandS, 1, 160, (object)commandI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            command_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            command_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void command_io_put__2(int item, int width, int set) {
        command_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set);
    }
    /// <summary>
    /// Same name lookup as command_io_put, but writes the image into the string slice
    /// to__first..to__last instead of a file.
    /// </summary>
    public static void command_io_put__3(byte[] to, int to__first, int to__last, int item, int set) {
        __AR_commands.command_io.put__3_class frame = new __AR_commands.command_io.put__3_class();
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_16(item, commandS, 1, 160, (object)commandI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            command_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            command_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void command_io_put__clean(__AR_commands.command_io.put_class __AR_SL) {
    }
    public static void command_io_put__3__clean(__AR_commands.command_io.put__3_class __AR_SL) {
    }

    /// <summary>
    /// Reads an instrument name from the current input file into item.
    /// </summary>
    public static void instrument_io_get__2(mgnat.adalib.Int item) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        instrument_io_get(from_0, into);
        item.all = into.all;
    }
    /// <summary>
    /// Writes an instrument name taken from instrument_pkg's 19-character name table. print_info
    /// uses it through instrument_io_put__2 with the default width and case.
    /// </summary>
    public static void instrument_io_put(ada.text_io.text_afcb file, int item, int width, int set) {
        __AR_commands.instrument_io.put_class frame = new __AR_commands.instrument_io.put_class();
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, instrument_pkg.instrument_typeS, 1, 19, (object)instrument_pkg.instrument_typeI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            instrument_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            instrument_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void instrument_io_put__2(int item, int width, int set) {
        instrument_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set);
    }
    public static void instrument_io_put__3(byte[] to, int to__first, int to__last, int item, int set) {
        __AR_commands.instrument_io.put__3_class frame = new __AR_commands.instrument_io.put__3_class();
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, instrument_pkg.instrument_typeS, 1, 19, (object)instrument_pkg.instrument_typeI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            instrument_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            instrument_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void instrument_io_put__clean(__AR_commands.instrument_io.put_class __AR_SL) {
    }
    public static void instrument_io_put__3__clean(__AR_commands.instrument_io.put__3_class __AR_SL) {
    }

    /// <summary>
    /// Puts a fret number with the given width and base. The fret_range defaults are 3 and 10.
    /// </summary>
    public static void fret_range_io_put(ada.text_io.text_afcb file, int item, int width, int @base) {
        ada.text_io.integer_aux_pkg.put_int(file, item, width, @base);
    }
    public static void fret_range_io_put__2(int item, int width, int @base) {
        ada.text_io.integer_aux_pkg.put_int((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, @base);
    }
    public static void fret_range_io_put__3(byte[] to, int to__first, int to__last, int item, int @base) {
        ada.text_io.integer_aux_pkg.puts_int(to, to__first, to__last, item, @base);
    }

    /// <summary>
    /// Parses a fingerboard size name from the text. Any system exception, including an empty or
    /// unknown name, yields 0 instead of reaching execute, so FINGERBOARD never reports an error.
    /// </summary>
    public static void get_fingerboard_mode(byte[] from, int from__first, int from__last, mgnat.adalib.Int into) {
        __AR_commands.get_fingerboard_mode_class frame = new __AR_commands.get_fingerboard_mode_class();
        int last_0 = 0;
        try {
            mgnat.adalib.Int mode = new mgnat.adalib.Int();
            mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
            get_fingerboard_mode_fingerboard_io_get__3(from, from__first, from__last, mode, last_1, frame);
            into.all = mode.all;
            last_0 = last_1.all;
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            into.all = 0;
        }
    }
    /// <summary>
    /// The fingerboard_io routines below are enumeration I/O for fingerboards_pkg's 16-character
    /// size name table. Each one links its own frame to the caller's frame through __AR_Link and
    /// uses the same save, clean and re-raise pattern as command_io_put.
    /// </summary>
    public static void get_fingerboard_mode_fingerboard_io_get__2(mgnat.adalib.Int item, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        get_fingerboard_mode_fingerboard_io_get(from_0, into, __AR_SL);
        item.all = into.all;
    }
    public static void get_fingerboard_mode_fingerboard_io_put(ada.text_io.text_afcb file, int item, int width, int set, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        __AR_commands.get_fingerboard_mode.fingerboard_io.put_class frame = new __AR_commands.get_fingerboard_mode.fingerboard_io.put_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, fingerboards_pkg.fingerboard_sizeS, 1, 16, (object)fingerboards_pkg.fingerboard_sizeI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            get_fingerboard_mode_fingerboard_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            get_fingerboard_mode_fingerboard_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void get_fingerboard_mode_fingerboard_io_put__2(int item, int width, int set, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        get_fingerboard_mode_fingerboard_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
    }
    public static void get_fingerboard_mode_fingerboard_io_put__3(byte[] to, int to__first, int to__last, int item, int set, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        __AR_commands.get_fingerboard_mode.fingerboard_io.put__3_class frame = new __AR_commands.get_fingerboard_mode.fingerboard_io.put__3_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, fingerboards_pkg.fingerboard_sizeS, 1, 16, (object)fingerboards_pkg.fingerboard_sizeI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            get_fingerboard_mode_fingerboard_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            get_fingerboard_mode_fingerboard_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void get_fingerboard_mode_fingerboard_io_put__clean(__AR_commands.get_fingerboard_mode.fingerboard_io.put_class __AR_SL) {
    }
    public static void get_fingerboard_mode_fingerboard_io_put__3__clean(__AR_commands.get_fingerboard_mode.fingerboard_io.put__3_class __AR_SL) {
    }

    /// <summary>
    /// Returns scale mode 0 when the text is empty or only blanks. An empty range skips the loop,
    /// so all_blank stays true. Otherwise scales_pkg.get parses the mode, and a bad one propagates
    /// to execute's bad scale mode handler.
    /// </summary>
    public static void get_scale_mode(byte[] from, int from__first, int from__last, mgnat.adalib.Int into) {
        int last_0 = 0;
        bool all_blank = true;
        for (int index = from__first; index <= from__last; index++) {
            // from[index - from__first] maps the caller's bounds onto the zero-based array.
            if (from[index - from__first] != 32)
                all_blank = false;
        }
        if (all_blank)
            into.all = 0;
        else {
            mgnat.adalib.Int mode = new mgnat.adalib.Int();
            mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
            scales_pkg.get(from, from__first, from__last, mode, last_1);
            into.all = mode.all;
            last_0 = last_1.all;
        }
    }

    /// <summary>
    /// Parses a from note, an optional to note, and after that a scale mode and the remaining text.
    /// With only one note readable it transposes by that note alone. With both, it stores the from
    /// note, the mode and the remaining text, then transposes to the to note. Either way the result
    /// is displayed. Any system exception in the outer block prints the transpose help topic.
    /// </summary>
    public static void get_transpose(byte[] from, int from__first, int from__last) {
        __AR_commands.get_transpose_class frame = new __AR_commands.get_transpose_class();
        if (from__first < 0)
            throw new mgnat.adalib.constraint_error();
        int position = from__first;
        int from_note = 0;
        int to_note = 0;
        int mode = 0;
        try {
            if (from__last >= position && position < from__first)
                throw new mgnat.adalib.constraint_error("commands.adb:263");
            byte[] rest = new byte[from__last - position + 1 < 0 ? 0 : from__last - position + 1];
            Array.Copy(from, position - from__first, rest, 0, rest.Length);
            mgnat.adalib.Int note_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            notes_pkg.get(rest, position, from__last, note_0, last_0);
            from_note = note_0.all;
            position = last_0.all;
            try {
                if (from__last >= position && position < from__first)
                    throw new mgnat.adalib.constraint_error("commands.adb:267");
                byte[] rest_1 = new byte[from__last - position + 1 < 0 ? 0 : from__last - position + 1];
                Array.Copy(from, position - from__first, rest_1, 0, rest_1.Length);
                mgnat.adalib.Int note_1 = new mgnat.adalib.Int();
                mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
                notes_pkg.get(rest_1, position, from__last, note_1, last_1);
                to_note = note_1.all;
                position = last_1.all;
            } catch (System.SystemException E) {
                system.soft_links_pkg.update_exception(E);
                transposition_pkg.transpose(from_note);
                get_transpose_display_transpose(frame);
                return;
            }
            if (from__last >= position && position < from__first)
                throw new mgnat.adalib.constraint_error("commands.adb:279");
            byte[] rest_2 = new byte[from__last - position + 1 < 0 ? 0 : from__last - position + 1];
            Array.Copy(from, position - from__first, rest_2, 0, rest_2.Length);
            mgnat.adalib.Int mode_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_2 = new mgnat.adalib.Int();
            // Reads a scale mode name, and last_2 gives the position where the parse stopped.
            get_transpose_scale_mode_io_get__3(rest_2, position, from__last, mode_0, last_2, frame);
            mode = mode_0.all;
            position = last_2.all;
            // Advances at least one position before the blank test, then skips blanks so rest_3
            // starts at the next non-blank character. If only blanks follow, the scan runs past
            // the end of from. The resulting IndexOutOfRangeException is a SystemException, so the
            // help topic is printed.
            do {
                position++;
            } while (from[position - from__first] == 32);
            if (from__last >= position && position < from__first)
                throw new mgnat.adalib.constraint_error("commands.adb:289");
            // Only scale modes 0 and 1 are accepted here. Any other mode raises constraint_error,
            // and the handler prints help.
            if (mode < 0 || mode > 1)
                throw new mgnat.adalib.constraint_error();
            byte[] rest_3 = new byte[from__last - position + 1 < 0 ? 0 : from__last - position + 1];
            Array.Copy(from, position - from__first, rest_3, 0, rest_3.Length);
            transposition_pkg.store(from_note, mode, rest_3, position, from__last);
            transposition_pkg.transpose(to_note);
            get_transpose_display_transpose(frame);
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            byte[] item_0 = new byte[9];
            GNAT_libc.getBytes("transpose", 0, 9, item_0, 0);
            help_system_pkg.print(item_0, 1, 9);
        }
    }
    public static void get_transpose_scale_mode_io_get__2(mgnat.adalib.Int item, __AR_commands.get_transpose_class __AR_SL) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        get_transpose_scale_mode_io_get(from_0, into, __AR_SL);
        item.all = into.all;
    }
    public static void get_transpose_scale_mode_io_put(ada.text_io.text_afcb file, int item, int width, int set, __AR_commands.get_transpose_class __AR_SL) {
        __AR_commands.get_transpose.scale_mode_io.put_class frame = new __AR_commands.get_transpose.scale_mode_io.put_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_16(item, scales_pkg.scale_modeS, 1, 375, (object)scales_pkg.scale_modeI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            get_transpose_scale_mode_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            get_transpose_scale_mode_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void get_transpose_scale_mode_io_put__2(int item, int width, int set, __AR_commands.get_transpose_class __AR_SL) {
        get_transpose_scale_mode_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
    }
    public static void get_transpose_scale_mode_io_put__3(byte[] to, int to__first, int to__last, int item, int set, __AR_commands.get_transpose_class __AR_SL) {
        __AR_commands.get_transpose.scale_mode_io.put__3_class frame = new __AR_commands.get_transpose.scale_mode_io.put__3_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_16(item, scales_pkg.scale_modeS, 1, 375, (object)scales_pkg.scale_modeI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            get_transpose_scale_mode_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            get_transpose_scale_mode_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void get_transpose_scale_mode_io_put__clean(__AR_commands.get_transpose.scale_mode_io.put_class __AR_SL) {
    }
    public static void get_transpose_scale_mode_io_put__3__clean(__AR_commands.get_transpose.scale_mode_io.put__3_class __AR_SL) {
    }
    /// <summary>
    /// Prints the transposition on screen, then again into my_output when it is open, restoring
    /// standard output afterwards.
    /// </summary>
    public static void get_transpose_display_transpose(__AR_commands.get_transpose_class __AR_SL) {
        transposition_pkg.put();
        if (ada.text_io_pkg.is_open(my_output)) {
            ada.text_io_pkg.output = my_output;
            transposition_pkg.put();
            ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
        }
    }

    /// <summary>
    /// Mode 0 rebuilds the fingerboard's notes from current_display: it prints a caption for each
    /// shown item and merges note_set1, note_set2 and note_set3 into notes with Oadd before calling
    /// set_notes. Mode 1, used by PATTERN, skips the rebuild. The fingerboard is drawn on screen,
    /// and again in my_output, only when the merged set is non-empty or the mode is 1. Example:
    /// slots 1, 1 and 2 print both chord captions and draw note_set1 together with note_set2.
    /// </summary>
    public static void display_fingerboard(int mode) {
        __AR_commands.display_fingerboard_class frame = new __AR_commands.display_fingerboard_class();
        bool[] notes = new bool[17];
        // Reserves page space in my_output before any caption is written, so captions and diagram
        // land on the same page.
        display_fingerboard_check_space_left(frame);
        notes_pkg.clear(notes, false);
        if (mode == 0) {
            // Every automatic redraw leaves a manual fingerboard size and returns the display
            // setting to 0.
            if (fingerboards_pkg.is_manual_size())
                fingerboards_pkg.set_display(0);
            if (current_display[0] < 0 || current_display[0] > 3)
                throw new mgnat.adalib.constraint_error("commands.adb:770");
            // Slot value 2 has no case here, so notes stays cleared for slot 0.
            switch (current_display[0]) {
                case 0:
                    display_fingerboard_display_scale(frame);
                    Array.Copy(note_set1, 0, notes, 0, notes.Length);
                    break;
                case 1:
                    display_fingerboard_display_chord(my_chord1, frame);
                    Array.Copy(note_set1, 0, notes, 0, notes.Length);
                    break;
            }
            if (current_display[1] < 0 || current_display[1] > 3)
                throw new mgnat.adalib.constraint_error("commands.adb:781");
            if (current_display[1] == 1) {
                display_fingerboard_display_chord(my_chord2, frame);
                Array.Copy(notes_pkg.Oadd(notes, note_set2), 0, notes, 0, notes.Length);
            }
            if (current_display[2] == 3) {
                display_fingerboard_display_note(frame);
                Array.Copy(notes_pkg.Oadd(notes, note_set3), 0, notes, 0, notes.Length);
            }
            fingerboards_pkg.set_notes(notes);
        }
        // With mode 0 and nothing selected, nothing is drawn at all.
        if (!notes_pkg.is_empty(notes) || mode == 1) {
            fingerboards_pkg.display();
            io_pkg.new_line(2, 1);
            if (ada.text_io_pkg.is_open(my_output)) {
                ada.text_io_pkg.output = my_output;
                fingerboards_pkg.display();
                ada.text_io_pkg.new_line__2(2);
                ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
            }
        }
    }

    /// <summary>
    /// MODE: parses an instrument name, sets it and redraws. Any system exception, including an
    /// unknown name, prints the mode help topic instead.
    /// </summary>
    public static void get_mode(byte[] from, int from__first, int from__last) {
        int instrument = 0;
        int last_0 = 0;
        try {
            mgnat.adalib.Int instrument_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
            instrument_io_get__3(from, from__first, from__last, instrument_0, last_1);
            instrument = instrument_0.all;
            last_0 = last_1.all;
            instrument_pkg.set(instrument);
            display_fingerboard(0);
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            byte[] item_0 = new byte[4];
            GNAT_libc.getBytes("mode", 0, 4, item_0, 0);
            help_system_pkg.print(item_0, 1, 4);
        }
    }

    /// <summary>
    /// WITHOUT: parses an option name into without_note. Bad input prints the without help topic
    /// and resets the option to 4.
    /// </summary>
    public static void set_without(byte[] arguments, int arguments__first, int arguments__last) {
        __AR_commands.set_without_class frame = new __AR_commands.set_without_class();
        try {
            mgnat.adalib.Int option = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            set_without_option_io_get__3(arguments, arguments__first, arguments__last, option, last_0, frame);
            without_note = option.all;
            last = last_0.all;
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            byte[] item_0 = new byte[7];
            GNAT_libc.getBytes("without", 0, 7, item_0, 0);
            help_system_pkg.print(item_0, 1, 7);
            without_note = 4;
        }
    }
    public static void set_without_option_io_get__2(mgnat.adalib.Int item, __AR_commands.set_without_class __AR_SL) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        set_without_option_io_get(from_0, into, __AR_SL);
        item.all = into.all;
    }
    public static void set_without_option_io_put(ada.text_io.text_afcb file, int item, int width, int set, __AR_commands.set_without_class __AR_SL) {
        __AR_commands.set_without.option_io.put_class frame = new __AR_commands.set_without.option_io.put_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, chords_pkg.without_note_typeS, 1, 27, (object)chords_pkg.without_note_typeI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            set_without_option_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            set_without_option_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void set_without_option_io_put__2(int item, int width, int set, __AR_commands.set_without_class __AR_SL) {
        set_without_option_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
    }
    public static void set_without_option_io_put__3(byte[] to, int to__first, int to__last, int item, int set, __AR_commands.set_without_class __AR_SL) {
        __AR_commands.set_without.option_io.put__3_class frame = new __AR_commands.set_without.option_io.put__3_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, chords_pkg.without_note_typeS, 1, 27, (object)chords_pkg.without_note_typeI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            set_without_option_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            set_without_option_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void set_without_option_io_put__clean(__AR_commands.set_without.option_io.put_class __AR_SL) {
    }
    public static void set_without_option_io_put__3__clean(__AR_commands.set_without.option_io.put__3_class __AR_SL) {
    }

    /// <summary>
    /// OUTPUT: skips leading blanks in the argument. An empty argument, or one exactly equal to
    /// "standard", closes my_output when it is open. Any other text creates a file with that name,
    /// makes it my_output and prints its page header. Example: "  standard" gives
    /// beginning_of_file=3 and a length of 8, equal to the keyword, so the output goes back to
    /// standard. "std" has length 3, so a file named std is created.
    /// </summary>
    public static void change_output(byte[] to, int to__first, int to__last) {
        __AR_commands.change_output_class frame = new __AR_commands.change_output_class();
        try {
            if (to__first < 0)
                throw new mgnat.adalib.constraint_error();
            int beginning_of_file = to__first;
            while (beginning_of_file <= to__last && to[beginning_of_file - to__first] == 32) {
                beginning_of_file += 1;
            }
            bool to_standard = false;
            if (beginning_of_file > to__last)
                to_standard = true;
            else {
                if (to__last >= beginning_of_file && beginning_of_file < to__first)
                    throw new mgnat.adalib.constraint_error("commands.adb:366");
                byte[] standard_0 = new byte[8];
                GNAT_libc.getBytes("standard", 0, 8, standard_0, 0);
                int length_1 = to__last - beginning_of_file + 1 < 0 ? 0 : to__last - beginning_of_file + 1;
                // The comparison is byte by byte and case-sensitive, and it requires the exact
                // length 8. get__3 has already removed trailing blanks from read lines.
                if (length_1 == standard_0.Length) {
                    to_standard = true;
                    for (int i_0 = 0; i_0 < length_1; i_0++) {
                        if (to[beginning_of_file - to__first + i_0] != standard_0[i_0]) {
                            to_standard = false;
                            break;
                        }
                    }
                }
            }
            if (to_standard) {
                {
                    byte[] buffer_0 = new byte[39];
                    GNAT_libc.getBytes("          output set to standard output", 0, 39, buffer_0, 0);
                    ada.text_io_pkg.put_line__2(buffer_0, 1, 39);
                };
                if (ada.text_io_pkg.is_open(my_output)) {
                    mgnat.adalib.Acc output = new mgnat.adalib.Acc();
                    output.all = my_output;
                    ada.text_io_pkg.close(output);
                    my_output = (ada.text_io.text_afcb)output.all;
                }
            } else {
                if (to__last >= beginning_of_file && beginning_of_file < to__first)
                    throw new mgnat.adalib.constraint_error("commands.adb:372");
                byte[] prefix = new byte[24];
                GNAT_libc.getBytes("          output set to ", 0, 24, prefix, 0);
                byte[] name = new byte[to__last - beginning_of_file + 1 < 0 ? 
                  0 : to__last - beginning_of_file + 1];
                Array.Copy(to, beginning_of_file - to__first, name, 0, name.Length);
                // Concatenates the 24-byte prefix with the file name to form the confirmation
                // line.
                byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 24, name, beginning_of_file, to__last);
                ada.text_io_pkg.put_line__2(message, 1, message.Length);
                if (to__last >= beginning_of_file && beginning_of_file < to__first)
                    throw new mgnat.adalib.constraint_error("commands.adb:374");
                {
                    mgnat.adalib.Acc output = new mgnat.adalib.Acc();
                    output.all = my_output;
                    int file_mode = 2;
                    byte[] file_name = new byte[to__last - beginning_of_file + 1 < 0 ? 
                      0 : to__last - beginning_of_file + 1];
                    Array.Copy(to, beginning_of_file - to__first, file_name, 0, file_name.Length);
                    byte[] form = new byte[0];
                    // The name slice keeps the bounds beginning_of_file..to__last.
                    ada.text_io_pkg.create(output, file_mode, file_name, beginning_of_file, to__last, 
                      form, 1, 0);
                    my_output = (ada.text_io.text_afcb)output.all;
                }
                page_definition_pkg.print_header(my_output);
            }
            ada.text_io_pkg.new_line__2(1);
            change_output__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            change_output__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void change_output__clean(__AR_commands.change_output_class __AR_SL) {
    }

    public static void make_space(int space_nedded) {
        if (ada.text_io_pkg.line(my_output) + space_nedded > 66) {
            ada.text_io_pkg.new_page(my_output);
            page_definition_pkg.print_header(my_output);
        }
    }

    /// <summary>
    /// Splits the text at the first "//" into two chords. Example: "Am//C" with bounds 1..5 finds
    /// "//" at index 3, giving separator 2, first chord "Am" (1..2) and second chord "C" from 5.
    /// Both chords fill note_set1 and note_set2, and slots 0 and 1 become chord. Without a
    /// separator, the whole text becomes my_chord1 and slot 1 is left unchanged.
    /// </summary>
    public static void parse_chord(byte[] chord_name, int chord_name__first, int chord_name__last) {
        int separator = 0;
        byte[] slash = new byte[2];
        GNAT_libc.getBytes("//", 0, 2, slash, 0);
        for (int index = chord_name__first; index <= chord_name__last - 1; index++) {
            if (index < chord_name__first || index + 1 > chord_name__last)
                throw new mgnat.adalib.constraint_error("commands.adb:410");
            if (chord_name[index - chord_name__first] == slash[0] 
              && chord_name[index + 1 - chord_name__first] == slash[1]) {
                if (index - 1 < 0)
                    throw new mgnat.adalib.constraint_error();
                // separator is the end of the first chord. A "//" at index 1 gives 0, which is the
                // same as "not found", so that text is parsed as a single chord.
                separator = index - 1;
                break;
            }
        }
        if (separator != 0) {
            if (separator >= 1)
                if (1 < chord_name__first || separator > chord_name__last)
                    throw new mgnat.adalib.constraint_error("commands.adb:418");
            byte[] first_chord = new byte[separator < 0 ? 0 : separator];
            // Copies from index 1 - chord_name__first, so the first chord always starts at bound
            // 1. The check above raises when chord_name__first is greater than 1.
            Array.Copy(chord_name, 1 - chord_name__first, first_chord, 0, first_chord.Length);
            chords.chord_type._deep_copy(my_chord1, chords_pkg.parse(first_chord, 1, separator));
            Array.Copy(chords_pkg.get_notes(my_chord1, 0), 0, note_set1, 0, note_set1.Length);
            // Skips the two slash characters: the second chord starts two bytes after the
            // separator's successor.
            int second_first = separator + 3;
            if (chord_name__last >= second_first && second_first < chord_name__first)
                throw new mgnat.adalib.constraint_error("commands.adb:423");
            byte[] second_chord = new byte[chord_name__last - second_first + 1 < 0 ? 
              0 : chord_name__last - second_first + 1];
            Array.Copy(chord_name, second_first - chord_name__first, second_chord, 0, second_chord.Length);
            chords.chord_type._deep_copy(my_chord2, chords_pkg.parse(second_chord, second_first, chord_name__last));
            Array.Copy(chords_pkg.get_notes(my_chord2, 0), 0, note_set2, 0, note_set2.Length);
            current_display[0] = 1;
            current_display[1] = 1;
        } else {
            chords.chord_type._deep_copy(my_chord1, chords_pkg.parse(chord_name, chord_name__first, chord_name__last));
            Array.Copy(chords_pkg.get_notes(my_chord1, 0), 0, note_set1, 0, note_set1.Length);
            current_display[0] = 1;
        }
    }

    /// <summary>
    /// Works on the frame of find_chord_name: starting at its last field, it parses notes one by
    /// one up to from__last and adds each note to the frame's set. Each parse moves last forward,
    /// and the loop ends once last reaches from__last.
    /// </summary>
    public static void find_chord_name_get_notes(__AR_commands.find_chord_name_class __AR_SL) {
        while (__AR_SL.last < __AR_SL.from__last) {
            if (__AR_SL.from__last >= __AR_SL.last && __AR_SL.last < __AR_SL.from__first)
                throw new mgnat.adalib.constraint_error("commands.adb:460");
            int position = __AR_SL.last;
            byte[] rest = new byte[__AR_SL.from__last - position + 1 < 0 ? 0 : __AR_SL.from__last - position + 1];
            Array.Copy(__AR_SL.from, position - __AR_SL.from__first, rest, 0, rest.Length);
            mgnat.adalib.Int note_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            notes_pkg.get(rest, position, __AR_SL.from__last, note_0, last_0);
            __AR_SL.note = note_0.all;
            __AR_SL.last = last_0.all;
            notes_pkg.set(__AR_SL.note, __AR_SL.set);
        }
    }
    public static void find_chord_name_B103b__clean(__AR_commands.find_chord_name_class __AR_SL) {
    }

    /// <summary>
    /// Fills the frame's scale_notes with the notes parsed from the text, in order. count ends one
    /// past the number of notes read. If the first note differs from the last note read, the first
    /// is appended again to close the scale. Example: C D E gives count 4 and scale_notes[3] = C,
    /// while C D E C appends nothing.
    /// </summary>
    public static void find_scale_name_get_notes(__AR_commands.find_scale_name_class __AR_SL) {
        if (__AR_SL.from__first < 0)
            throw new mgnat.adalib.constraint_error();
        int position = __AR_SL.from__first;
        int count = 1;
        while (position <= __AR_SL.from__last) {
            if (__AR_SL.from__last >= position && position < __AR_SL.from__first)
                throw new mgnat.adalib.constraint_error("commands.adb:586");
            byte[] rest = new byte[__AR_SL.from__last - position + 1 < 0 ? 0 : __AR_SL.from__last - position + 1];
            Array.Copy(__AR_SL.from, position - __AR_SL.from__first, rest, 0, rest.Length);
            mgnat.adalib.Int note_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            notes_pkg.get(rest, position, __AR_SL.from__last, note_0, last_0);
            __AR_SL.scale_notes[count - 1] = note_0.all;
            position = last_0.all;
            count++;
        }
        if (__AR_SL.scale_notes[0] != __AR_SL.scale_notes[count - 1 - 1])
            __AR_SL.scale_notes[count - 1] = __AR_SL.scale_notes[0];
    }

    /// <summary>
    /// Prints chord synonyms on screen, then again into my_output after reserving 10 lines on its
    /// page.
    /// </summary>
    public static void synonym__2(byte[] chord_name, int chord_name__first, int chord_name__last) {
        analyse_chords_pkg.synonym(chord_name, chord_name__first, chord_name__last);
        if (ada.text_io_pkg.is_open(my_output)) {
            ada.text_io_pkg.output = my_output;
            make_space(10);
            analyse_chords_pkg.synonym(chord_name, chord_name__first, chord_name__last);
            ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
        }
    }

    /// <summary>
    /// PATTERN: reads a fret number and accepts only frets 1..24. It builds the scale pattern there
    /// and draws the fingerboard with mode 1, which skips the rebuild from note sets. Unreadable or
    /// out-of-range input prints the pattern help topic.
    /// </summary>
    public static void pattern__2(byte[] numero, int numero__first, int numero__last) {
        int fret = 0;
        int last_0 = 0;
        try {
            mgnat.adalib.Int fret_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
            fret_range_io_get__3(numero, numero__first, numero__last, fret_0, last_1);
            fret = fret_0.all;
            last_0 = last_1.all;
            if (fret < 1 || fret > 24)
                throw new mgnat.adalib.constraint_error();
            scales_pkg.pattern(fret, my_scale);
            display_fingerboard(1);
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            byte[] item_0 = new byte[7];
            GNAT_libc.getBytes("pattern", 0, 7, item_0, 0);
            help_system_pkg.print(item_0, 1, 7);
        }
    }

    /// <summary>
    /// Computes the lines one fingerboard block needs in my_output and calls make_space with that
    /// count. Two lines are counted per instrument string, plus two for each caption that
    /// display_fingerboard will print. Example: 6 strings with a scale and NOTE notes need 12+2+2 =
    /// 16 lines. Nothing happens while my_output is closed.
    /// </summary>
    public static void display_fingerboard_check_space_left(__AR_commands.display_fingerboard_class __AR_SL) {
        int space = instrument_pkg.info.number_string * 2;
        if (ada.text_io_pkg.is_open(my_output)) {
            if (current_display[0] < 0 || current_display[0] > 3)
                throw new mgnat.adalib.constraint_error("commands.adb:679");
            if (current_display[0] == 0 || current_display[0] == 1)
                space += 2;
            if (current_display[1] < 0 || current_display[1] > 3)
                throw new mgnat.adalib.constraint_error("commands.adb:686");
            if (current_display[1] == 1)
                space += 2;
            if (current_display[2] == 3)
                space += 2;
            if (space < 1)
                throw new mgnat.adalib.constraint_error();
            make_space(space);
        }
    }

    /// <summary>
    /// Shows "scale " and the scale image in the info area through io_pkg.put_info, and when
    /// my_output is open, writes the same caption at column 11 of the file followed by two blank
    /// lines.
    /// </summary>
    public static void display_fingerboard_display_scale(__AR_commands.display_fingerboard_class __AR_SL) {
        __AR_commands.display_fingerboard.display_scale_class frame = new __AR_commands.display_fingerboard.display_scale_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] title = new byte[6];
            GNAT_libc.getBytes("scale ", 0, 6, title, 0);
            byte[] image = scales_pkg.image(my_scale);
            byte[] info = system.string_ops_pkg.str_concat(title, 1, 6, image, 1, image.Length);
            io_pkg.put_info(info, 1, info.Length);
            if (ada.text_io_pkg.is_open(my_output)) {
                ada.text_io_pkg.output = my_output;
                ada.text_io_pkg.col__2 = 11;
                byte[] title_0 = new byte[6];
                GNAT_libc.getBytes("scale ", 0, 6, title_0, 0);
                ada.text_io_pkg.put__4(title_0, 1, 6);
                scales_pkg.put(my_scale);
                ada.text_io_pkg.new_line__2(2);
                ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
            }
            display_fingerboard_display_scale__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            display_fingerboard_display_scale__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void display_fingerboard_display_scale__clean(__AR_commands.display_fingerboard.display_scale_class __AR_SL) {
    }

    /// <summary>
    /// Chord counterpart of display_fingerboard_display_scale, captioning the chord that it is
    /// given. display_fingerboard calls it with my_chord1 for slot 0 and with my_chord2 for slot 1.
    /// </summary>
    public static void display_fingerboard_display_chord(chords.chord_type chord, __AR_commands.display_fingerboard_class __AR_SL) {
        __AR_commands.display_fingerboard.display_chord_class frame = new __AR_commands.display_fingerboard.display_chord_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] title = new byte[6];
            GNAT_libc.getBytes("chord ", 0, 6, title, 0);
            byte[] image = chords_pkg.image(chord);
            byte[] info = system.string_ops_pkg.str_concat(title, 1, 6, image, 1, image.Length);
            io_pkg.put_info(info, 1, info.Length);
            if (ada.text_io_pkg.is_open(my_output)) {
                ada.text_io_pkg.output = my_output;
                ada.text_io_pkg.col__2 = 11;
                byte[] title_0 = new byte[6];
                GNAT_libc.getBytes("chord ", 0, 6, title_0, 0);
                ada.text_io_pkg.put__4(title_0, 1, 6);
                chords_pkg.put(chord);
                ada.text_io_pkg.new_line__2(2);
                ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
            }
            display_fingerboard_display_chord__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            display_fingerboard_display_chord__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void display_fingerboard_display_chord__clean(__AR_commands.display_fingerboard.display_chord_class __AR_SL) {
    }

    /// <summary>
    /// Writes "notes : " and note_set3 at column 11 of the current output directly, not through
    /// put_info, then repeats it into my_output when that file is open.
    /// </summary>
    public static void display_fingerboard_display_note(__AR_commands.display_fingerboard_class __AR_SL) {
        ada.text_io_pkg.col__2 = 11;
        byte[] title = new byte[8];
        GNAT_libc.getBytes("notes : ", 0, 8, title, 0);
        ada.text_io_pkg.put__4(title, 1, 8);
        notes_pkg.put__3(note_set3);
        ada.text_io_pkg.new_line__2(2);
        if (ada.text_io_pkg.is_open(my_output)) {
            ada.text_io_pkg.output = my_output;
            ada.text_io_pkg.col__2 = 11;
            byte[] title_0 = new byte[8];
            GNAT_libc.getBytes("notes : ", 0, 8, title_0, 0);
            ada.text_io_pkg.put__4(title_0, 1, 8);
            notes_pkg.put__3(note_set3);
            ada.text_io_pkg.new_line__2(2);
            ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
        }
    }

    /// <summary>
    /// POSITION: reads a position mode, or uses mode 0 when the argument cannot be read. Modes 3
    /// and 4 only change the fingering kind. Otherwise it acts only while slot 0 holds a chord:
    /// overlay and NOTE notes are hidden, with a redraw if either was shown. It then copies the
    /// fingerboard into a 6 by 25 grid and lists the positions of my_chord1 for modes 0..2 with the
    /// current without_note.
    /// </summary>
    public static void display_positions(byte[] option, int option__first, int option__last) {
        __AR_commands.display_positions_class frame = new __AR_commands.display_positions_class();
        int mode = 0;
        int last_0 = 0;
        try {
            mgnat.adalib.Int mode_0 = new mgnat.adalib.Int();
            mgnat.adalib.Int last_1 = new mgnat.adalib.Int();
            display_positions_position_mode_io_get__3(option, option__first, option__last, mode_0, last_1, frame);
            mode = mode_0.all;
            last_0 = last_1.all;
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            mode = 0;
            if (option__first < 0)
                throw new mgnat.adalib.constraint_error();
            last_0 = option__first;
        }
        if (mode >= 3 && mode <= 4) {
            fingerings_pkg.set__2(mode);
        } else if (current_display[0] == 1) {
            // Hiding slots 1 and 2 makes the fingerboard show my_chord1 alone before its positions
            // are listed.
            if (current_display[1] != 2 || current_display[2] != 2) {
                current_display[1] = 2;
                current_display[2] = 2;
                display_fingerboard(0);
            }
            // Builds six strings of 25 frets, fills them with fresh note_type objects, and has
            // fingerboard_data_pkg set them up over strings 1..6 before fingerboards_pkg.get
            // copies the current fingerboard in.
            fingerboard_data.note_type[][] fingerboard = new fingerboard_data.note_type[6][];
            for (int string_index = 0; string_index < fingerboard.Length; string_index++) {
                fingerboard[string_index] = new fingerboard_data.note_type[25];
                for (int fret = 0; fret < fingerboard[string_index].Length; fret++)
                    fingerboard[string_index][fret] = new fingerboard_data.note_type();
            }
            fingerboard_data_pkg._init_proc__3(fingerboard, 1, 6);
            fingerboards_pkg.get(fingerboard);
            if (mode < 0 || mode > 2)
                throw new mgnat.adalib.constraint_error();
            positions_pkg.initialise(my_chord1, fingerboard, mode, without_note);
            positions_pkg.display();
            if (ada.text_io_pkg.is_open(my_output)) {
                ada.text_io_pkg.output = my_output;
                positions_pkg.display();
                ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
            }
        }
    }
    public static void display_positions_position_mode_io_get__2(mgnat.adalib.Int item, __AR_commands.display_positions_class __AR_SL) {
        ada.text_io.text_afcb from_0 = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
        mgnat.adalib.Int into = new mgnat.adalib.Int();
        display_positions_position_mode_io_get(from_0, into, __AR_SL);
        item.all = into.all;
    }
    /// <summary>
    /// Enumeration I/O for fingerings_pkg's 28-character options name table, with the same frame
    /// link and re-raise pattern as the other put routines.
    /// </summary>
    public static void display_positions_position_mode_io_put(ada.text_io.text_afcb file, int item, int width, int set, __AR_commands.display_positions_class __AR_SL) {
        __AR_commands.display_positions.position_mode_io.put_class frame = new __AR_commands.display_positions.position_mode_io.put_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, fingerings_pkg.options_typeS, 1, 28, (object)fingerings_pkg.options_typeI);
            ada.text_io.enumeration_aux_pkg.put(file, image, 1, image.Length, width, set);
            display_positions_position_mode_io_put__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            display_positions_position_mode_io_put__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void display_positions_position_mode_io_put__2(int item, int width, int set, __AR_commands.display_positions_class __AR_SL) {
        display_positions_position_mode_io_put((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
    }
    public static void display_positions_position_mode_io_put__3(byte[] to, int to__first, int to__last, int item, int set, __AR_commands.display_positions_class __AR_SL) {
        __AR_commands.display_positions.position_mode_io.put__3_class frame = new __AR_commands.display_positions.position_mode_io.put__3_class();
        frame.__AR_Link = __AR_SL;
        try {
            byte[] image = system.img_enum_pkg.image_enumeration_8(item, fingerings_pkg.options_typeS, 1, 28, (object)fingerings_pkg.options_typeI);
            ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, image, 1, image.Length, set);
            display_positions_position_mode_io_put__3__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            display_positions_position_mode_io_put__3__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void display_positions_position_mode_io_put__clean(__AR_commands.display_positions.position_mode_io.put_class __AR_SL) {
    }
    public static void display_positions_position_mode_io_put__3__clean(__AR_commands.display_positions.position_mode_io.put__3_class __AR_SL) {
    }

    /// <summary>
    /// Prints the chords of my_scale, then repeats them into my_output. Before that copy, a new
    /// page starts if more than 66 lines would be reached after 7 more.
    /// </summary>
    public static void display_common_chords() {
        key_pkg.put_common_chords(my_scale);
        if (ada.text_io_pkg.is_open(my_output)) {
            ada.text_io_pkg.output = my_output;
            if (ada.text_io_pkg.line__2() + 7 > 66)
                ada.text_io_pkg.new_page__2();
            key_pkg.put_common_chords(my_scale);
            ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
        }
    }

    /// <summary>
    /// Same as display_common_chords, but prints the chord progression that the argument text
    /// selects.
    /// </summary>
    public static void display_progression(byte[] chords_numbers, int chords_numbers__first, int chords_numbers__last) {
        key_pkg.put_progression(my_scale, chords_numbers, chords_numbers__first, chords_numbers__last);
        if (ada.text_io_pkg.is_open(my_output)) {
            ada.text_io_pkg.output = my_output;
            if (ada.text_io_pkg.line__2() + 7 > 66)
                ada.text_io_pkg.new_page__2();
            key_pkg.put_progression(my_scale, chords_numbers, chords_numbers__first, chords_numbers__last);
            ada.text_io_pkg.output = ada.text_io_pkg.standard_output();
        }
    }

    /// <summary>
    /// INFO: prints the instrument mode, the output target (the file name and current page of
    /// my_output, or standard output), the without_note option and the fingering kind, each
    /// followed by a blank line. Any failure runs the empty cleanup and is raised again.
    /// </summary>
    public static void print_info() {
        __AR_commands.print_info_class frame = new __AR_commands.print_info_class();
        try {
            byte[] instrument_text = new byte[38];
            GNAT_libc.getBytes("The current instrument mode is set to ", 0, 38, instrument_text, 0);
            ada.text_io_pkg.put__4(instrument_text, 1, 38);
            instrument_io_put__2(instrument_pkg.get(), instrument_io_default_width, instrument_io_default_setting);
            ada.text_io_pkg.put__2((byte)46);
            ada.text_io_pkg.new_line__2(2);
            byte[] output_text = new byte[18];
            GNAT_libc.getBytes("Current output  : ", 0, 18, output_text, 0);
            ada.text_io_pkg.put__4(output_text, 1, 18);
            if (ada.text_io_pkg.is_open(my_output)) {
                byte[] file_name = ada.text_io_pkg.name(my_output);
                ada.text_io_pkg.put__4(file_name, 1, file_name.Length);
                byte[] page_text = new byte[7];
                GNAT_libc.getBytes(" (Page ", 0, 7, page_text, 0);
                ada.text_io_pkg.put__4(page_text, 1, 7);
                // Page number of my_output, formatted as an integer image.
                byte[] page_number = system.img_int_pkg.image_integer(ada.text_io_pkg.page(my_output));
                ada.text_io_pkg.put__4(page_number, 1, page_number.Length);
                byte[] closing = new byte[2];
                GNAT_libc.getBytes(").", 0, 2, closing, 0);
                ada.text_io_pkg.put_line__2(closing, 1, 2);
            } else {
                byte[] standard_text = new byte[16];
                GNAT_libc.getBytes("standard output.", 0, 16, standard_text, 0);
                ada.text_io_pkg.put_line__2(standard_text, 1, 16);
            }
            ada.text_io_pkg.new_line__2(1);
            byte[] without_text = new byte[42];
            GNAT_libc.getBytes("The thirteenth chords will be without the ", 0, 42, without_text, 0);
            byte[] without_image = system.img_enum_pkg.image_enumeration_8(without_note, chords_pkg.without_note_typeS, 1, 27, (object)chords_pkg.without_note_typeI);
            byte[] note_text = new byte[6];
            GNAT_libc.getBytes(" note.", 0, 6, note_text, 0);
            // Joins the three parts into one line so it is written with a single put_line.
            byte[] without_line = system.string_ops_concat_3_pkg.str_concat_3(without_text, 1, 42, without_image, 1, without_image.Length, note_text, 1, 6);
            ada.text_io_pkg.put_line__2(without_line, 1, without_line.Length);
            ada.text_io_pkg.new_line__2(1);
            byte[] fingerings_text = new byte[26];
            GNAT_libc.getBytes("Current fingerings type : ", 0, 26, fingerings_text, 0);
            ada.text_io_pkg.put__4(fingerings_text, 1, 26);
            byte[] kind_image = system.img_enum_pkg.image_enumeration_8(fingerings_pkg.get_kind(), fingerings_pkg.options_typeS, 1, 28, (object)fingerings_pkg.options_typeI);
            ada.text_io_pkg.put__4(kind_image, 1, kind_image.Length);
            byte[] dot = new byte[1];
            GNAT_libc.getBytes(".", 0, 1, dot, 0);
            ada.text_io_pkg.put_line__2(dot, 1, 1);
            ada.text_io_pkg.new_line__2(1);
            print_info__clean(frame);
        } catch (Exception E) {
            system.soft_links_pkg.update_exception(E);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
            print_info__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
        }
    }
    public static void print_info__clean(__AR_commands.print_info_class __AR_SL) {
    }
}
