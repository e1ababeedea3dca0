/*
 * Enumerates the ways a chord can be fingered on a fingerboard and prints those within a
 * difficulty level. initialise stores the chord's note set, optional bass, level and a copy of the
 * fingerboard in static fields, which _elabb must already have allocated. For each rank 0 to 11,
 * display starts display_find_position at the first string; it recursively picks a fret on each
 * string, or in mode 1 possibly none. display_find_position_analyse keeps only fingerings whose
 * lowest fret is the rank and whose notes match the chord, counts them by analysed class and
 * prints those at or below level. State shared between these nested calls travels through chained
 * __AR_ record objects whose __AR_Link points outward; the later types support scales, including a
 * deep-copyable scale_type.
 */
using mgnat.adalib;

public sealed partial class positions_pkg
{
  /// <summary>
  /// One flag per note value, 17 in all (allocated in _elabb), true for each note the chord needs;
  /// check_notes compares a fingering's note set against it entry by entry.
  /// </summary>
  public static bool[] chord_notes;
  public static int bass_note;
  /// <summary>
  /// bass_note is only read while this is true.
  /// </summary>
  public static bool bass_set;
  public static fingerboard_data.note_type[][] fingerboard;
  /// <summary>
  /// Highest analysed class, 0 to 2, whose positions are printed; fingerings of higher classes are
  /// still counted but not shown.
  /// </summary>
  public static int level;

  public positions_pkg()
  {
  }

  static positions_pkg()
  {
  }

  public static void _elabs()
  {
  }

  /// <summary>
  /// Requires _elabb to have run, since the copy is sized by chord_notes.Length and the fingerboard
  /// copy fills the preallocated rows; without is handed to chords_pkg.get_notes unchanged.
  /// </summary>
  public static void initialise(chords.chord_type chord, fingerboard_data.note_type[][] fingerboard, int level,
    int without)
  {
    System.Array.Copy(chords_pkg.get_notes(chord, without), 0, chord_notes, 0, chord_notes.Length);
    if (chords_pkg.is_bass_defined(chord))
    {
      bass_note = chords_pkg.get_bass(chord);
      bass_set = true;
    }
    else
    {
      // Cleared so a bass from an earlier chord cannot constrain this one.
      bass_set = false;
    }
    positions_pkg.level = level;
    // Copies into the package's own rows, so later changes to the caller's fingerboard do not
    // affect display.
    fingerboard_data_pkg.fingerboard_data_Tfingerboard_typeB_deep_copy(positions_pkg.fingerboard, 0, fingerboard,
      fingerboard.Length, 0);
  }

  public static int get_level()
  {
    return level;
  }

  public static void display()
  {
    int[] nb_chord;
    fingerings.position_note[] fingering;
    int i, io_put_width;
    byte[] image;
    __AR_positions.display_class __AR_SL = new __AR_positions.display_class();
    // nb_chord[k] counts accepted fingerings of analysed class k, for k 0 to 2, summed over all
    // ranks.
    nb_chord = new int[3];
    fingering = new fingerings.position_note[6];
    for (i = 0; i < fingering.Length; i++)
    {
      fingering[i] = new fingerings.position_note();
    }
    fingerings_pkg._init_proc__2(fingering, 1, 6);
    __AR_SL.nb_chord = nb_chord;
    __AR_SL.one_found_for_this_rank = false;
    io_pkg.clear_lower();
    // For each rank, mode 0 requires every string in range to be fretted; only if that prints
    // nothing for the rank is mode 1 tried, where strings may be left unplayed.
    for (i = 0; i <= 11; i++)
    {
      // Reset per rank so the fallback depends only on what this rank printed.
      __AR_SL.one_found_for_this_rank = false;
      display_find_position(i, instrument_pkg.info.first_string, fingering, 0, __AR_SL);
      if (__AR_SL.one_found_for_this_rank != true)
      {
        display_find_position(i, instrument_pkg.info.first_string, fingering, 1, __AR_SL);
      }
    }
    positions_io_pkg.flush();
    io_pkg.new_line(15, 1);
    // GUI summary: for each class 0 to 2 prints "mode ", the options_type image of the class, the
    // count and " positions.", all on one line.
    if (defines_pkg.is_gui_mode() == 1)
    {
      // Width 0 prints the enumeration image with no padding.
      io_put_width = 0;
      try
      {
        for (i = 0; i <= 2; i++)
        {
          ada.text_io_pkg.put__4(new byte[5]
          {
            (byte) 'm',
            (byte) 'o',
            (byte) 'd',
            (byte) 'e',
            (byte) ' '
          }, 1, 5);
          display_B_5_level_io_put__2(i, io_put_width, 0, __AR_SL);
          try
          {
            // An Ada integer image carries a leading space for non-negative values, so a count of
            // 4 prints as " 4".
            image = system.img_int_pkg.image_integer(nb_chord[i]);
            ada.text_io_pkg.put__4(image, 1, image.Length);
          }
          catch (System.Exception exc)
          {
            // Saves the occurrence, runs the block's clean-up, then re-raises, so the clean-up
            // runs on both the normal and the failing path.
            object saved_occurrence;
            mgnat.adalib.Acc x;
            system.soft_links_pkg.update_exception.Invoke(exc);
            saved_occurrence = null;
            x = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(x, system.soft_links_pkg.get_current_excep.Invoke().all);
            saved_occurrence = x.all;
            display_B_5_L_6_B17b__clean(__AR_SL);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
          }
          display_B_5_L_6_B17b__clean(__AR_SL);
          ada.text_io_pkg.put__4(new byte[14]
          {
            (byte) ' ',
            (byte) 'p',
            (byte) 'o',
            (byte) 's',
            (byte) 'i',
            (byte) 't',
            (byte) 'i',
            (byte) 'o',
            (byte) 'n',
            (byte) 's',
            (byte) '.',
            (byte) ' ',
            (byte) ' ',
            (byte) ' '
          }, 1, 14);
        }
        ada.text_io_pkg.new_line__2(2);
      }
      catch (System.SystemException _ex)
      {
        // A SystemException raised while writing the summary is recorded and not propagated;
        // display then returns normally.
        system.soft_links_pkg.update_exception.Invoke(_ex);
      }
    }
  }

  /// <summary>
  /// Allocates chord_notes and the fingerboard that initialise and display write into; must run
  /// before either.
  /// </summary>
  public static void _elabb()
  {
    fingerboard_data.note_type[][] new_;
    fingerboard_data.note_type[] row;
    int i_1, i_2;
    chord_notes = new bool[17];
    new_ = new fingerboard_data.note_type[6][];
    for (i_1 = 0; i_1 < new_.Length; i_1++)
    {
      // 25 cells per string, fret indices 0 to 24.
      row = new fingerboard_data.note_type[25];
      for (i_2 = 0; i_2 < row.Length; i_2++)
      {
        row[i_2] = new fingerboard_data.note_type();
      }
      new_[i_1] = row;
    }
    fingerboard = new_;
    fingerboard_data_pkg._init_proc__3(fingerboard, 1, 6);
  }

  /// <summary>
  /// Fills the fingering for string_number, then recurses on the next string, so one call from the
  /// first string enumerates every combination of set cells in the window rank to
  /// rank+fret_range-1; with fret_range 4 and rank 2, frets 2, 3, 4 and 5 are tried on each string.
  /// </summary>
  public static void display_find_position(int rank, int string_number, fingerings.position_note[] fingering,
    int mode,
    __AR_positions.display_class __AR_SL)
  {
    int range_first, range_last, i;
    __AR_positions.display.find_position_class __AR_SL_1 = new __AR_positions.display.find_position_class();
    __AR_SL_1.__AR_Link = __AR_SL;
    range_first = instrument_pkg.info.first_string;
    range_last = instrument_pkg.info.last_string;
    // Only a non-empty string range outside 1 to 6 throws; last below first passes.
    if (instrument_pkg.info.last_string >= instrument_pkg.info.first_string &&
      (instrument_pkg.info.first_string < 1 || instrument_pkg.info.last_string > 6))
    {
      throw new mgnat.adalib.constraint_error("positions.adb:92");
    }
    __AR_SL_1.range_first = range_first;
    __AR_SL_1.range_last = range_last;
    // Marks the string unplayed (fret -1, note 0) before its frets are tried.
    fingerings_pkg.@set(fingering, string_number, -1, 0);
    for (i = rank; i <= (rank + instrument_pkg.info.fret_range - 1); i++)
    {
      // Rows 0 to 5 hold strings 1 to 6; only cells marked set are playable.
      if (fingerboard[string_number - 1][i].@set == true)
      {
        if (i < -1 || i > 24)
        {
          throw new mgnat.adalib.constraint_error();
        }
        fingerings_pkg.@set(fingering, string_number, i, fingerboard[string_number - 1][i].note);
        if (string_number == __AR_SL_1.range_last)
        {
          display_find_position_analyse(fingering, rank, __AR_SL_1);
        }
        else
        {
          if (1 + string_number < 1 || 1 + string_number > 6)
          {
            throw new mgnat.adalib.constraint_error();
          }
          // Passes the display record, so each level builds its own find_position record linked to
          // the same counters.
          display_find_position(rank, 1 + string_number, fingering, mode, __AR_SL);
        }
      }
    }
    // Mode 1 also tries leaving this string unplayed after all its frets; in mode 0, a string with
    // no set cell in the window ends the branch with nothing analysed.
    if (mode == 1)
    {
      if (string_number == __AR_SL_1.range_last)
      {
        fingerings_pkg.@set(fingering, string_number, -1, 0);
        display_find_position_analyse(fingering, rank, __AR_SL_1);
      }
      else
      {
        fingerings_pkg.@set(fingering, string_number, -1, 0);
        if (1 + string_number < 1 || 1 + string_number > 6)
        {
          throw new mgnat.adalib.constraint_error();
        }
        display_find_position(rank, 1 + string_number, fingering, 1, __AR_SL);
      }
    }
  }

  /// <summary>
  /// A fingering is credited only to the rank of its lowest played fret, not to every window
  /// holding it: at rank 3, frets 5, 5 and 7 give a lowest fret of 5, so it is rejected here and is
  /// found again at rank 5 if that window still reaches fret 7.
  /// </summary>
  public static void display_find_position_analyse(fingerings.position_note[] fingering, int rank,
    __AR_positions.display.find_position_class __AR_SL)
  {
    fingerings.position_note[] candidate;
    int analysed, i;
    int fret, lowest_fret;
    bool exists;
    mgnat.adalib.Int exists_1;
    mgnat.adalib.Int analysed_1;
    __AR_positions.display_class display_link;
    __AR_positions.display.find_position.analyse_class __AR_SL_1 =
      new __AR_positions.display.find_position.analyse_class();
    __AR_SL_1.__AR_Link = __AR_SL;
    // Separate copy, so later rewrites of fingering by the search do not touch what is analysed
    // and printed.
    candidate = fingerings_pkg.fingerings_Tfingering_typeB_deep_copy(null, 0, fingering, fingering.Length, 0);
    analysed = 0;
    fret = 0;
    // 24 is the highest fret index; if no string is played it stays 24, which never equals a rank
    // of 0 to 11, so an empty fingering is rejected.
    lowest_fret = 24;
    exists = false;
    __AR_SL_1.fingering = fingering;
    for (i = __AR_SL.range_first; i <= __AR_SL.range_last; i++)
    {
      fret = fingerings_pkg.get_fret(fingering, i);
      if (fret != -1)
      {
        if (lowest_fret > fret)
        {
          lowest_fret = fret;
        }
      }
    }
    if (lowest_fret == rank && display_find_position_analyse_check_notes(__AR_SL_1))
    {
      // For instrument 0, fingerings_pkg.analyse decides whether the fingering is kept and its
      // class; any other instrument keeps it as class 0.
      switch (instrument_pkg.get())
      {
        case 0:
          fingerings_pkg.analyse(candidate, exists_1 = new mgnat.adalib.Int(), analysed_1 = new mgnat.adalib.Int());
          exists = exists_1.all != 0;
          analysed = analysed_1.all;
          break;
        default:
          exists = true;
          break;
      }
      if (exists == true)
      {
        // analysed indexes the three-entry nb_chord.
        if (analysed < 0 || analysed > 2)
        {
          throw new mgnat.adalib.constraint_error("positions.adb:172");
        }
        // Two links up, from the find_position record to the display record where the counters
        // live.
        display_link = (__AR_positions.display_class)__AR_SL.__AR_Link;
        display_link.nb_chord[analysed] = display_link.nb_chord[analysed] + 1;
        // With level 1, classes 0 and 1 are printed while class 2 is only counted.
        if (analysed <= level)
        {
          positions_io_pkg.put(candidate, rank);
          // Suppresses the mode-1 retry for this rank.
          display_link.one_found_for_this_rank = true;
        }
      }
    }
  }

  public static bool display_find_position_analyse_check_notes(
    __AR_positions.display.find_position.analyse_class __AR_SL)
  {
    bool[] notes_used;
    bool degree_1_encountered;
    int note;
    int i, i_2, stop;
    __AR_positions.display.find_position_class position_link;
    notes_used = new bool[17];
    // Stays true only until the first played string, so the bass test applies only to the
    // lowest-numbered played string: with bass_note 4 and that string sounding 7, the result is
    // false at once.
    degree_1_encountered = true;
    note = 0;
    notes_pkg.clear(notes_used, false);
    position_link = (__AR_positions.display.find_position_class)__AR_SL.__AR_Link;
    for (i_2 = position_link.range_first, stop = position_link.range_last; i_2 <= stop; i_2++)
    {
      if (fingerings_pkg.get_fret(__AR_SL.fingering, i_2) != -1)
      {
        note = fingerings_pkg.get_note(__AR_SL.fingering, i_2);
        if (degree_1_encountered == true && bass_set == true)
        {
          if (bass_note != note)
          {
            return false;
          }
        }
        degree_1_encountered = false;
        // A repeated note sets the same flag again, so doubled notes are allowed.
        notes_pkg.@set(note, notes_used);
      }
    }
    // Both arrays have 17 entries here.
    if (notes_used.Length != chord_notes.Length)
    {
      return false;
    }
    // Requires an exact match: a missing chord note or an extra note rejects the fingering.
    for (i = 0; i < notes_used.Length; i++)
    {
      if (notes_used[i] != chord_notes[i])
      {
        return false;
      }
    }
    return true;
  }

  /// <summary>
  /// Reads from current input through display_B_5_level_io_get and copies the result into item.
  /// </summary>
  public static void display_B_5_level_io_get__2(mgnat.adalib.Int item,
    __AR_positions.display_class __AR_SL)
  {
    ada.text_io.text_afcb file;
    mgnat.adalib.Int item_1;
    file = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
    display_B_5_level_io_get(file, item_1 = new mgnat.adalib.Int(), __AR_SL);
    item.all = item_1.all;
  }

  /// <summary>
  /// Writes the options_type image of item to file through Text_IO enumeration output with the
  /// given width and letter case; the clean-up runs on success, and on failure before the re-raise.
  /// </summary>
  public static void display_B_5_level_io_put(ada.text_io.text_afcb file, int item, int width, int set,
    __AR_positions.display_class __AR_SL)
  {
    __AR_positions.display.B_5.level_io.put_class __AR_SL_1 =
      new __AR_positions.display.B_5.level_io.put_class();
    __AR_SL_1.__AR_Link = __AR_SL;
    mgnat.adalib.standard.access_string item_1;
    byte[] image, text;
    object saved_occurrence;
    mgnat.adalib.Acc x;
    try
    {
      item_1 = new mgnat.adalib.standard.access_string();
      image = system.img_enum_pkg.image_enumeration_8(item, fingerings_pkg.options_typeS, 1, 28,
        fingerings_pkg.options_typeI);
      item_1.last = image.Length;
      item_1.first = 1;
      item_1.all = image;
      text = new byte[item_1.all.Length];
      System.Array.Copy(item_1.all, 0, text, 0, text.Length);
      ada.text_io.enumeration_aux_pkg.put(file, text, item_1.first, item_1.last, width, set);
      display_B_5_level_io_put__clean(__AR_SL_1);
    }
    catch (System.Exception exc)
    {
      system.soft_links_pkg.update_exception.Invoke(exc);
      saved_occurrence = null;
      x = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(x, system.soft_links_pkg.get_current_excep.Invoke().all);
      saved_occurrence = x.all;
      display_B_5_level_io_put__clean(__AR_SL_1);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
    }
  }

  /// <summary>
  /// Same output directed at the current output file.
  /// </summary>
  public static void display_B_5_level_io_put__2(int item, int width, int set,
    __AR_positions.display_class __AR_SL)
  {
    ada.text_io.text_afcb file;
    file = (ada.text_io.text_afcb)ada.text_io_pkg.current_out.all;
    display_B_5_level_io_put(file, item, width, set, __AR_SL);
  }

  /// <summary>
  /// Writes the image into to(to__first..to__last) instead of a file, through
  /// enumeration_aux_pkg.puts.
  /// </summary>
  public static void display_B_5_level_io_put__3(byte[] to, int to__first, int to__last, int item, int set,
    __AR_positions.display_class __AR_SL)
  {
    __AR_positions.display.B_5.level_io.put__3_class __AR_SL_1 =
      new __AR_positions.display.B_5.level_io.put__3_class();
    __AR_SL_1.__AR_Link = __AR_SL;
    mgnat.adalib.standard.access_string item_2;
    byte[] image, text;
    object saved_occurrence;
    mgnat.adalib.Acc x;
    try
    {
      item_2 = new mgnat.adalib.standard.access_string();
      image = system.img_enum_pkg.image_enumeration_8(item, fingerings_pkg.options_typeS, 1, 28,
        fingerings_pkg.options_typeI);
      item_2.last = image.Length;
      item_2.first = 1;
      item_2.all = image;
      text = new byte[item_2.all.Length];
      System.Array.Copy(item_2.all, 0, text, 0, text.Length);
      ada.text_io.enumeration_aux_pkg.puts(to, to__first, to__last, text, item_2.first, item_2.last, set);
      display_B_5_level_io_put__3__clean(__AR_SL_1);
    }
    catch (System.Exception exc)
    {
      system.soft_links_pkg.update_exception.Invoke(exc);
      saved_occurrence = null;
      x = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(x, system.soft_links_pkg.get_current_excep.Invoke().all);
      saved_occurrence = x.all;
      display_B_5_level_io_put__3__clean(__AR_SL_1);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
    }
  }

  /// <summary>
  /// The clean-up procedures have empty bodies.
  /// </summary>
  public static void display_B_5_level_io_put__clean(__AR_positions.display.B_5.level_io.put_class __AR_SL)
  {
  }

  public static void display_B_5_level_io_put__3__clean(__AR_positions.display.B_5.level_io.put__3_class __AR_SL)
  {
  }

  public static void display_B_5_L_6_B17b__clean(__AR_positions.display_class __AR_SL)
  {
  }
}

public sealed class search_utilities_pkg
{
  /// <summary>
  /// Set false during _elabs; nothing in this document reads it.
  /// </summary>
  public static bool search_utilities_E;

  public search_utilities_pkg()
  {
  }

  static search_utilities_pkg()
  {
  }

  public static void _elabs()
  {
    search_utilities_E = false;
  }

  public static void _elabb()
  {
  }
}

namespace scales
{
  public class bad_scale_mode : System.SystemException
  {
    public bad_scale_mode()
    {
    }

    /// <summary>
    /// The message is passed to the SystemException base.
    /// </summary>
    public bad_scale_mode(string message) : base(message)
    {
    }

    static bad_scale_mode()
    {
    }
  }
}

namespace __AR_scales
{
  /// <summary>
  /// Holds controlled objects owned by image and its nested blocks.
  /// </summary>
  public class image_class : mgnat.adalib.Ada_AR
  {
    public system.finalization_root.root_controlled F166b;
    public system.finalization_root.root_controlled scales_image_B170b_F177b;
    public system.finalization_root.root_controlled scales_image_L_2_B185b_F189b;

    public image_class()
    {
    }

    static image_class()
    {
    }
  }

  public class put_class : mgnat.adalib.Ada_AR
  {
    public put_class()
    {
    }

    static put_class()
    {
    }
  }

  public class put_name_class : mgnat.adalib.Ada_AR
  {
    public put_name_class()
    {
    }

    static put_name_class()
    {
    }
  }
}

namespace __AR_scales.@get.scale_mode_io
{
  public class put_class : mgnat.adalib.Ada_AR
  {
    public put_class()
    {
    }

    static put_class()
    {
    }
  }

  public class put__3_class : mgnat.adalib.Ada_AR
  {
    public put__3_class()
    {
    }

    static put__3_class()
    {
    }
  }
}

namespace __AR_scales
{
  public class get_class : mgnat.adalib.Ada_AR
  {
    public get_class()
    {
    }

    static get_class()
    {
    }
  }
}

namespace __AR_scales.analyse.progression_search.search
{
  public class binary_search_class : mgnat.adalib.Ada_AR
  {
    public binary_search_class()
    {
    }

    static binary_search_class()
    {
    }
  }
}

namespace __AR_scales.analyse.progression_search
{
  /// <summary>
  /// Shared state of a nested search procedure: the array searched with its bounds, the sought
  /// component, a comparison count and the location_found and component_found result cells.
  /// </summary>
  public class search_class : mgnat.adalib.Ada_AR
  {
    public int search_array__last;

    public int search_array__first;
    public int[][] search_array;
    public int[] component;
    public long local_comparisons;
    public mgnat.adalib.Int location_found;
    public mgnat.adalib.Int component_found;
    public int no_match_index;

    public search_class()
    {
    }

    static search_class()
    {
    }
  }
}

namespace __AR_scales
{
  public class analyse_class : mgnat.adalib.Ada_AR
  {
    public byte[] scales_analyse_progression_search_version_number;

    public analyse_class()
    {
    }

    static analyse_class()
    {
    }
  }
}

namespace scales
{
  public class scale_type
  {
    public int key, mode;
    public int[] scale_notes;

    public scale_type()
    {
    }

    /// <summary>
    /// A null source returns null; a null target gets a new object, otherwise the target is filled
    /// in place and returned.
    /// </summary>
    public static scale_type _deep_copy(scale_type _target, scale_type _source)
    {
      if (_source == null)
      {
        return null;
      }
      scale_type _target_tmp = _target;
      if (_target_tmp == null)
      {
        _target_tmp = new scale_type();
      }
      _target_tmp.key = _source.key;
      _target_tmp.mode = _source.mode;
      if (_source.scale_notes == null)
      {
        _target_tmp.scale_notes = null;
      }
      else
      {
        // The target's array is reused when the lengths match and replaced otherwise, so it always
        // ends with the source's length.
        if (_target_tmp.scale_notes == null || _target_tmp.scale_notes.Length != _source.scale_notes.Length)
        {
          _target_tmp.scale_notes = new int[_source.scale_notes.Length];
        }
        System.Array.Copy(_source.scale_notes, 0, _target_tmp.scale_notes, 0, _target_tmp.scale_notes.Length);
      }
      return _target_tmp;
    }

    /// <summary>
    /// Copies into a fresh object that shares no array with this one.
    /// </summary>
    public virtual scale_type _deep_clone()
    {
      return _deep_copy(null, this);
    }

    static scale_type()
    {
    }
  }
}
