using System;
using mgnat.adalib;

public sealed partial class commands_pkg {
    /// <summary>
    /// Get of the enumeration and integer I/O instances, beside their put: from a file they read
    /// one identifier (or number), from a string they also give the index of its last character.
    /// A word that is no value of the type raises data_error, nothing left to read end_error.
    /// </summary>
    public static void command_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = command_io_value(word);
    }
    public static void command_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = command_io_value(word);
    }
    private static int command_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_16(commandS, 1, 160, (object)commandI, 21, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    public static void instrument_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = instrument_io_value(word);
    }
    public static void instrument_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = instrument_io_value(word);
    }
    private static int instrument_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_8(instrument_pkg.instrument_typeS, 1, 19, (object)instrument_pkg.instrument_typeI, 2, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    /// <summary>
    /// Fret numbers run from -1 (a string not played) to 24; any other number is a data_error.
    /// </summary>
    public static void fret_range_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last) {
        ada.text_io.integer_aux_pkg.gets_int(from, from__first, from__last, item, last);
        if (item.all < -1 || item.all > 24)
            throw new ada.io_exceptions.data_error("fret out of range");
    }

    public static void get_fingerboard_mode_fingerboard_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = get_fingerboard_mode_fingerboard_io_value(word);
    }
    public static void get_fingerboard_mode_fingerboard_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last, __AR_commands.get_fingerboard_mode_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = get_fingerboard_mode_fingerboard_io_value(word);
    }
    private static int get_fingerboard_mode_fingerboard_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_8(fingerboards_pkg.fingerboard_sizeS, 1, 16, (object)fingerboards_pkg.fingerboard_sizeI, 1, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    public static void get_transpose_scale_mode_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item, __AR_commands.get_transpose_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = get_transpose_scale_mode_io_value(word);
    }
    public static void get_transpose_scale_mode_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last, __AR_commands.get_transpose_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = get_transpose_scale_mode_io_value(word);
    }
    private static int get_transpose_scale_mode_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_16(scales_pkg.scale_modeS, 1, 375, (object)scales_pkg.scale_modeI, 37, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    public static void set_without_option_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item, __AR_commands.set_without_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = set_without_option_io_value(word);
    }
    public static void set_without_option_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last, __AR_commands.set_without_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = set_without_option_io_value(word);
    }
    private static int set_without_option_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_8(chords_pkg.without_note_typeS, 1, 27, (object)chords_pkg.without_note_typeI, 4, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    public static void display_positions_position_mode_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item, __AR_commands.display_positions_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
        item.all = display_positions_position_mode_io_value(word);
    }
    public static void display_positions_position_mode_io_get__3(byte[] from, int from__first, int from__last, mgnat.adalib.Int item, mgnat.adalib.Int last, __AR_commands.display_positions_class __AR_SL) {
        byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(from, from__first, from__last, last);
        item.all = display_positions_position_mode_io_value(word);
    }
    private static int display_positions_position_mode_io_value(byte[] word) {
        try {
            return system.val_enum_pkg.value_enumeration_8(fingerings_pkg.options_typeS, 1, 28, (object)fingerings_pkg.options_typeI, 4, word, 1, word.Length);
        } catch (constraint_error E) {
            throw new ada.io_exceptions.data_error(E.Message);
        }
    }

    private static byte[] slice(byte[] from, int from__first, int from__last, int position) {
        byte[] rest = new byte[from__last - position + 1 < 0 ? 0 : from__last - position + 1];
        Array.Copy(from, position - from__first, rest, 0, rest.Length);
        return rest;
    }

    private static int skip_blanks(byte[] from, int from__first, int from__last, int position) {
        while (position <= from__last && from[position - from__first] == 32)
            position++;
        return position;
    }

    private static void print_help(string topic) {
        help_system_pkg.print(GNAT_libc.getBytes(topic), 1, topic.Length);
    }

    /// <summary>
    /// TUNE: one note for each string of the instrument, from the lowest, tunes the open strings;
    /// no argument gives back the standard tuning. Too few notes are answered with the help on
    /// TUNE and leave the tuning as it was; a bad note raises bad_note_format.
    /// </summary>
    public static void get_tune(byte[] from, int from__first, int from__last) {
        if (from__last < from__first) {
            fingerboards_pkg.set_standard_tune();
            return;
        }
        int[] tune = new int[6];
        int position = from__first;
        for (int string_number = instrument_pkg.info.first_string; string_number <= instrument_pkg.info.last_string; string_number++) {
            position = skip_blanks(from, from__first, from__last, position);
            if (position > from__last) {
                print_help("tune");
                return;
            }
            mgnat.adalib.Int note = new mgnat.adalib.Int();
            mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
            notes_pkg.get(slice(from, from__first, from__last, position), position, from__last, note, last_0);
            tune[string_number - 1] = note.all;
            position = last_0.all;
        }
        fingerboards_pkg.set_tune(tune);
    }

    /// <summary>
    /// ANALYSE_CHORD: notes (the argument starts with a note letter), or a fingering, a fret for
    /// each string from the lowest, x or -1 for a string not played, whose notes are read on the
    /// fingerboard; the chord names for those notes are listed. A fingering with a bad fret, too
    /// few or too many frets is answered with the help on ANALYSE_CHORD; a bad note raises
    /// bad_note_format.
    /// </summary>
    public static void find_chord_name(byte[] from, int from__first, int from__last) {
        __AR_commands.find_chord_name_class frame = new __AR_commands.find_chord_name_class();
        frame.from = from;
        frame.from__first = from__first;
        frame.from__last = from__last;
        frame.last = from__first;
        frame.set = new bool[17];
        notes_pkg.clear(frame.set, false);
        int position = skip_blanks(from, from__first, from__last, from__first);
        if (position > from__last || (from[position - from__first] >= 'A' && from[position - from__first] <= 'G')) {
            find_chord_name_get_notes(frame);
            analyse_chords_pkg.find_name(frame.set, new byte[0], 1, 0);
            return;
        }
        try {
            for (int string_number = instrument_pkg.info.first_string; string_number <= instrument_pkg.info.last_string; string_number++) {
                position = skip_blanks(from, from__first, from__last, position);
                if (position > from__last)
                    throw new constraint_error("too few frets");
                if (from[position - from__first] == 'x' || from[position - from__first] == 'X') {
                    position++;
                } else {
                    mgnat.adalib.Int fret = new mgnat.adalib.Int();
                    mgnat.adalib.Int last_0 = new mgnat.adalib.Int();
                    fret_range_io_get__3(slice(from, from__first, from__last, position), position, from__last, fret, last_0);
                    position = last_0.all + 1;
                    if (fret.all >= 0)
                        notes_pkg.set(fingerboards_pkg.get_note(string_number, fret.all), frame.set);
                }
            }
            if (skip_blanks(from, from__first, from__last, position) <= from__last)
                throw new constraint_error("too many frets");
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            print_help("analyse_chord");
            return;
        }
        analyse_chords_pkg.find_name(frame.set, from, from__first, from__last);
    }

    /// <summary>
    /// ANALYSE_SCALE: the notes, in order and the first one the key, make the scale that is set
    /// and drawn as SCALE does; notes of no known scale are told so. No note or more than twelve
    /// is answered with the help on ANALYSE_SCALE; a bad note raises bad_note_format.
    /// </summary>
    public static void find_scale_name(byte[] from, int from__first, int from__last) {
        __AR_commands.find_scale_name_class frame = new __AR_commands.find_scale_name_class();
        frame.from = from;
        frame.from__first = from__first;
        frame.from__last = from__last;
        frame.scale_notes = new int[13];
        try {
            find_scale_name_get_notes(frame);
        } catch (notes.bad_note_format) {
            throw;
        } catch (System.SystemException E) {
            system.soft_links_pkg.update_exception(E);
            print_help("analyse_scale");
            return;
        }
        mgnat.adalib.Int found = new mgnat.adalib.Int();
        scales_pkg.analyse(frame.scale_notes, my_scale, found);
        if (found.all != 0) {
            Array.Copy(scales_pkg.get_notes(my_scale), 0, note_set1, 0, note_set1.Length);
            current_display[0] = 0;
            display_fingerboard(0);
        } else {
            byte[] unknown = GNAT_libc.getBytes("Sorry, these notes make no known scale.");
            io_pkg.put_line(unknown, 1, unknown.Length, 1);
            io_pkg.new_line(1, 1);
        }
    }
}
