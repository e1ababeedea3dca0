/*
 * Writes the program's text output through ada.text_io_pkg: thin wrappers for strings, line breaks
 * and column moves, an ASCII fingerboard drawing, and a side-by-side layout of fingering
 * positions. _elabs fills the two mode tables, which stay null until it runs. fingerboard and
 * positions each build a per-call record holding the fret range, grid or field width, and hand it
 * to their helper routines instead of sharing static state. The mode arguments of put, new_line
 * and set_col reach no mode-specific branch, so every mode value behaves alike.
 */
using mgnat.adalib;

public sealed class io_pkg
{
    // --- Package variables ---
    public static byte[] output_modeS;
    /// <summary>
    /// Both output_modeS and output_modeI are null until _elabs assigns them.
    /// </summary>
    public static byte[] output_modeI;
    
    public io_pkg() {}
    static io_pkg() {}

    /// <summary>
    /// Copies the first length characters of s into a new byte array through GNAT_libc.getBytes.
    /// Every call site passes the literal's exact length, e.g. 3 for " &gt;|" and 28 for the RETURN
    /// prompt.
    /// </summary>
    private static byte[] to_bytes(string s, int length)
    {
        byte[] result = new byte[length];
        mgnat.adalib.GNAT_libc.getBytes(s, 0, length, result, 0);
        return result;
    }

    // --- Begin/init procedure ---
    public static void _elabs()
    {
        output_modeS = to_bytes("HELPLOWER", 9);
        // The 1-based starts of HELP and LOWER in output_modeS, and 10, one past the end.
        output_modeI = new byte[] { 1, 5, 10 };
    }

    // --- Package body: io_pkg ---
    public static void put(byte[] s, int s__first, int s__last, int mode)
    {
        try {
            // mode is not read, so put_line's fixed 1 and any other value print the same way.
            ada.text_io_pkg.put__4(s, s__first, s__last);
        }
        finally {
        }
    }
    
    /// <summary>
    /// Whatever mode it receives, it passes 1 to put and to new_line, then ends the text with
    /// exactly one line break.
    /// </summary>
    public static void put_line(byte[] s, int s__first, int s__last, int mode)
    {
        try {
            put(s, s__first, s__last, 1);
            new_line(1, 1);
        }
        finally {
        }
    }

    /// <summary>
    /// Only a default branch exists, so n line breaks are written for every mode value.
    /// </summary>
    public static void new_line(int n, int mode)
    {
        try {
            switch (mode)
            {
                default:
                    ada.text_io_pkg.new_line__2(n);
                    break;
            }
        }
        finally {
        }
    }
    
    /// <summary>
    /// Sets the text_io column directly for every mode value, so the next put starts at col.
    /// </summary>
    public static void set_col(int col, int mode)
    {
        try {
            switch (mode)
            {
                default:
                    ada.text_io_pkg.col__2 = col;
                    break;
            }
        }
        finally {
        }
    }
    
    /// <summary>
    /// Writes s as a complete line with mode 1 and adds no other formatting.
    /// </summary>
    public static void put_info(byte[] s, int s__first, int s__last)
    {
        try {
            put_line(s, s__first, s__last, 1);
        }
        finally {
        }
    }
    
    /// <summary>
    /// Draws one text line per string, from last_string down to first_string. Each line shows the
    /// open-string note, " &gt;|" if that note is set or "  |" if not, then the fret cells. Some
    /// strings are followed by an extra marker row.
    /// </summary>
    public static void fingerboard(int first_fret, int last_fret, bool[] fingerboard_notes, fingerboard_data.note_type[][] fingerboard)
    {
        int note;
        
        int i;
        
        var fingerboard_class = new __AR_io.fingerboard_class();
        try {
            // A non-empty string range outside 1..6 raises constraint_error, because strings index
            // the grid as i - 1. An empty range (last below first) passes and draws nothing.
            if (instrument_pkg.info.last_string >= instrument_pkg.info.first_string
                && (instrument_pkg.info.first_string < 1 || instrument_pkg.info.last_string > 6))
                throw new mgnat.adalib.constraint_error("io_std.adb:87");
            note = 0;
            {
                int stop = instrument_pkg.info.first_string;
                i = instrument_pkg.info.last_string;
                if (i >= stop)
                for (;;) {
                    // The helpers read the fret range and the grid from this record, not from
                    // their parameters.
                    fingerboard_class.first_fret = first_fret;
                    fingerboard_class.last_fret = last_fret;
                    fingerboard_class.fingerboard = fingerboard;
    
                    // Column 0 of a string's grid row is the open string. Its note heads the line,
                    // and its set flag picks the marker.
                    note = fingerboard[i - 1][0].note;
                    notes_pkg.put(note, 2);
                    
                    if (fingerboard[i - 1][0].set)
                        ada.text_io_pkg.put__4(to_bytes(" >|", 3), 1, 3);
                    else
                        ada.text_io_pkg.put__4(to_bytes("  |", 3), 1, 3);
                        
                    fingerboard_display_string(i, fingerboard_class);
                    
                    // When instrument_pkg.get() returns 0, strings 2 and 6 get a plain row (mode
                    // 0), 3 and 5 get the fret-12 row (mode 2), and 4 gets the odd-fret row (mode
                    // 1). Otherwise 2 and 4 use mode 2 and 3 uses mode 1.
                    if (instrument_pkg.get() == 0)
                    {
                        switch (i)
                        {
                            case 2 : 
                            case 6 : 
                                ada.text_io_pkg.put__4(to_bytes("    |", 5), 1, 5);
                                fingerboard_display_inter_string(0, fingerboard_class);
                                break;
                            case 3 : 
                            case 5 : 
                                ada.text_io_pkg.put__4(to_bytes("    |", 5), 1, 5);
                                fingerboard_display_inter_string(2, fingerboard_class);
                                break;
                            case 4 : 
                                ada.text_io_pkg.put__4(to_bytes("    |", 5), 1, 5);
                                fingerboard_display_inter_string(1, fingerboard_class);
                                break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 2 : 
                            case 4 : 
                                ada.text_io_pkg.put__4(to_bytes("    |", 5), 1, 5);
                                fingerboard_display_inter_string(2, fingerboard_class);
                                break;
                            case 3 : 
                                ada.text_io_pkg.put__4(to_bytes("    |", 5), 1, 5);
                                fingerboard_display_inter_string(1, fingerboard_class);
                                break;
                        }
                    }
                    // The loop counts down and ends after first_string, e.g. 6, 5, ..., 1 for a
                    // 1..6 range.
                    if (i == stop) break;
                    i = (i - 1);
                }
            }
        }
        finally {
        }
    }
    
    public static void clear_lower()
    {
        try {
        }
        finally {
        }
    }
    
    /// <summary>
    /// Prints current_indic - 1 fingerings side by side, each in a 14-column slot. The rows are
    /// ranks, headers, a position row and a dash row for each fret, then notes and short notation.
    /// last_fret is passed by reference and is set to 3 before returning.
    /// </summary>
    public static void positions(positions_io.string_fingering_type[] fingering_line, int current_indic, mgnat.adalib.Int last_fret)
    {
        int len;
        int column;
        bool print_ok;
        
        var positions_class = new __AR_io.positions_class();
        try {
            // Field width is one character per string plus one between neighbours, e.g. 6 strings
            // give 11. A string count below 1 raises constraint_error.
            len = instrument_pkg.info.number_string * 2 - 1;
            if (len < 1)
                throw new mgnat.adalib.constraint_error();
            column = 0;
            positions_class.last_fret = last_fret;
            positions_class.len = len;
    
            print_ok = false;

            // print_ok is true here when the current output's name differs from standard output's,
            // and only then is the page space checked. It is recomputed with the opposite sense
            // further down.
            print_ok = !System.Linq.Enumerable.SequenceEqual(
                ada.text_io_pkg.name(ada.text_io_pkg.current_output()),
                ada.text_io_pkg.name(ada.text_io_pkg.standard_output()));
             
            if (print_ok)
                positions_check_space_left(positions_class);
            ada.text_io_pkg.new_line__2(1);

            for (int i = 1; i <= (current_indic - 1); i += 1)
            {
                // Slot i starts at (i - 1) * 14 + 1, e.g. columns 1, 15, 29. That leaves 3 spare
                // columns after an 11-wide field.
                column = ((i - 1) * 14 + 1);
                ada.text_io_pkg.col__2 = column;
                roman_number_pkg.put(fingering_line[i - 1].rank);
            }
            ada.text_io_pkg.new_line__2(1);
            for (int i = 1; i <= (current_indic - 1); i += 1)
            {
                column = ((i - 1) * 14 + 1);
                ada.text_io_pkg.col__2 = column;
                // Offset 0 prints exactly len characters. positions_put needs the source to reach
                // len, so these 11-character headers fit up to 6 strings.
                positions_put(fingering_line[i - 1].head_line, 1, 11, 0, positions_class);
            }
            ada.text_io_pkg.new_line__2(1);
            {
                // Fret rows run from 1 to last_fret.all. A value below 1 skips them.
                int stop1 = last_fret.all;
                int i = 1;
                if (i <= stop1)
                for (;;)
                {
                    for (int i_1 = 1; i_1 <= (current_indic - 1); i_1 += 1)
                    {
                        column = ((i_1 - 1) * 14 + 1);
                        ada.text_io_pkg.col__2 = column;
                        // string_position is indexed by fret - 1, so fret 1 reads element 0.
                        positions_put(fingering_line[i_1 - 1].string_position[i - 1], 1, 11, 0, positions_class);
                    }
                    ada.text_io_pkg.new_line__2(1);
                    for (int i_1 = 1; i_1 <= (current_indic - 1); i_1 += 1)
                    {
                        column = ((i_1 - 1) * 14 + 1);
                        ada.text_io_pkg.col__2 = column;
                        // The dash separator is 11 characters, so a width above 11 (more than 6
                        // strings) raises constraint_error in positions_put.
                        positions_put(to_bytes("-----------", 11), 1, 11, 0, positions_class);
                    }
                    ada.text_io_pkg.new_line__2(1);
                    if (i == stop1) break;
                    i = (i + (1));
                }
            }
            for (int i = 1; i <= (current_indic - 1); i += 1)
            {
                column = ((i - 1) * 14 + 1);
                ada.text_io_pkg.col__2 = column;
                // Offset 1 prints len + 1 characters, e.g. 12 for six strings, which matches the
                // 12-character source bounds.
                positions_put(fingering_line[i - 1].notes, 1, 12, 1, positions_class);
            }
            for (int i = 1; i <= (current_indic - 1); i += 1)
            {
                column = ((i - 1) * 14 + 1);
                ada.text_io_pkg.col__2 = column;
                positions_put(fingering_line[i - 1].short_notation, 1, 12, 1, positions_class);
            }
            ada.text_io_pkg.new_line__2(2);
            // This writes through the caller's reference, so the caller sees 3 after the call.
            last_fret.all = 3;
            print_ok = false;
            // Here print_ok is true when output is standard output. Only then does it prompt and
            // wait for a line of input.
            print_ok = System.Linq.Enumerable.SequenceEqual(
                ada.text_io_pkg.name(ada.text_io_pkg.current_output()),
                ada.text_io_pkg.name(ada.text_io_pkg.standard_output()));

            if (print_ok)
            {
                ada.text_io_pkg.put__4(to_bytes("Press RETURN to continue ...", 28), 1, 28);
                ada.text_io_pkg.flush__2();
                ada.text_io_pkg.skip_line__2(1);
                ada.text_io_pkg.new_line__2(1);
            }
            ada.text_io_pkg.flush__2();
            positions__clean(positions_class);
        }
        catch (System.Exception X) {
            // Exception handler.
            system.soft_links_pkg.update_exception.Invoke(X);
            // The current occurrence is saved before cleanup, so reraise_occurrence_no_defer
            // rethrows it after positions__clean runs, just as on the normal path.
            object save_X = null;
            mgnat.adalib.Acc saved_occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved_occurrence,
                system.soft_links_pkg.get_current_excep.Invoke().all);
            save_X = saved_occurrence.all;
            positions__clean(positions_class);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(save_X);
        }
    }

    public static void _elabb()
    {
        try {
        }
        finally {
        }
    }
    
    /// <summary>
    /// Writes one 5-character cell per fret from first_fret to last_fret, matching the width of the
    /// string rows. Mode 2 marks fret 12, mode 1 marks frets 3, 5, 7, 9, 15, 17, 19 and 21, and any
    /// other mode marks none.
    /// </summary>
    public static void fingerboard_display_inter_string(int mode, 
        __AR_io.fingerboard_class __AR_SL)
    {
        int i;
        try {
            byte[] blank_margin = to_bytes("          ", 10);
            // The 10-space margin appears only when the range starts after fret 1. This keeps the
            // row aligned with the 10-character margin of the string rows.
            if (__AR_SL.first_fret != 1)
                ada.text_io_pkg.put__4(blank_margin, 1, 10);
            byte[] plain_fret = to_bytes("    |", 5);
            byte[] marked_fret = to_bytes(" <> |", 5);
            
            i = __AR_SL.first_fret;
            {
                int stop = __AR_SL.last_fret;
                if (i <= stop)
                for (;;) {
                    if (mode == 2)
                    {
                        if (i == 12)
                            ada.text_io_pkg.put__4(marked_fret, 1, 5);
                        else
                            ada.text_io_pkg.put__4(plain_fret, 1, 5);
                    }
                    else   if (mode == 1)
                    {
                        switch (i)
                        {
                            case 3 : 
                            case 5 : 
                            case 7 : 
                            case 9 : 
                            case 15 : 
                            case 17 : 
                            case 19 : 
                            case 21 : 
                                ada.text_io_pkg.put__4(marked_fret, 1, 5);
                                break;
                            default :
                                ada.text_io_pkg.put__4(plain_fret, 1, 5);
                                break;
                        }
                    }
                    else
                    {
                        ada.text_io_pkg.put__4(plain_fret, 1, 5);
                    }
                    if (i == stop) break;
                    i = (i + (1));
                }
            }
            ada.text_io_pkg.new_line__2(1);
        }
        finally {
        }
    }
    
    /// <summary>
    /// Draws the cells of string n from grid row n - 1. Fret i is used as the column index
    /// directly, because column 0 holds the open string.
    /// </summary>
    public static void fingerboard_display_string(int n, 
        __AR_io.fingerboard_class __AR_SL)
    {
        int i;
        try {
            byte[] string_margin = to_bytes("  - - -   ", 10);
            if (__AR_SL.first_fret != 1)
                ada.text_io_pkg.put__4(string_margin, 1, 10);
            
            i = __AR_SL.first_fret;
            {
                int stop = __AR_SL.last_fret;
                if (i <= stop)
                for (;;) {
                    // A set fret prints "-", its note, then "-|", so the note sits between dashes
                    // before the fret wall.
                    if (__AR_SL.fingerboard[n - 1][i].set)
                    {
                        ada.text_io_pkg.put__4(to_bytes("-", 1), 1, 1);
                        notes_pkg.put(__AR_SL.fingerboard[n - 1][i].note, 2);
                        ada.text_io_pkg.put__4(to_bytes("-|", 2), 1, 2);
                    }
                    else
                    {
                        // An unset fret keeps the same 5-character width as "-" + 2-char note +
                        // "-|", fret wall included.
                        ada.text_io_pkg.put__4(to_bytes("----|", 5), 1, 5);
                    }
                    if (i == stop) break;
                    i = (i + (1));
                }
            }
            ada.text_io_pkg.new_line__2(1);
        }
        finally {
        }
    }

    public static void positions__clean(__AR_io.positions_class __AR_SL)
    {
        try {
        }
        finally {
        }
    }
    
    public static void positions_check_space_left(__AR_io.positions_class 
        __AR_SL)
    {
        try {
            if (((ada.text_io_pkg.line__2() + 6) + (__AR_SL.last_fret.all * 2)) > 66)
            {
                ada.text_io_pkg.new_page__2();
                page_definition_pkg.print_header(ada.text_io_pkg.current_output());
            }
        }
        finally {
        }
    }
    
    public static void positions_put(byte[] str, int str__first, int str__last, int offset, 
        __AR_io.positions_class __AR_SL)
    {
        try {
            // With a positive width, str must start at index 1 and reach at least len + offset, or
            // constraint_error is raised. For example, len 11 with offset 1 needs str__last >= 12.
            if (__AR_SL.len + offset >= 1 && (1 < str__first || __AR_SL.len + offset > str__last))
                throw new mgnat.adalib.constraint_error("io_std.adb:247");
            byte[] loc1 = new byte[System.Math.Max(0, __AR_SL.len + offset)];
            // For the required str__first of 1 the source offset is 0. Exactly len + offset bytes
            // are copied, so any longer input is cut short.
            System.Array.Copy(str, 1 - str__first, loc1, 0, loc1.Length);
            ada.text_io_pkg.put__4(
                loc1, 1, __AR_SL.len + offset);
        }
        finally {
        }
    }
}
