/*
 * Keeps one transposition request in a shared static record and prints its chords moved to a
 * target key. _elabb must run first to create transpose_record. store then builds the source key,
 * saves the mode and copies the chord text. transpose builds the target key in that mode, and put
 * prints both lines. put maps each note by its position in the two 24-entry scale tables and keeps
 * the text after each note unchanged; a note missing from the source table ends the line with a
 * message.
 */
using mgnat.adalib;

namespace __AR_transposition
{
  public class put_class : Ada_AR
  {
    public int[] from_scale;
    public int[] to_scale;
  }
}

namespace transposition
{
  public class transpose_type
  {
    public scales.scale_type from_key;
    public scales.scale_type to_key;
    public int mode;
    public mgnat.adalib.standard.access_string chords;
    /// <summary>
    /// Returns null for a null source; otherwise it fills _target, or a new record when _target is
    /// null. The keys are deep-copied, but chords is assigned by reference, so the copy and the
    /// source share the same chord text.
    /// </summary>
    public static transpose_type _deep_copy(
      transpose_type _target,
      transpose_type _source)
    {
      if (_source == null)
        return (transpose_type) null;
      transpose_type transposeType;
      if ((transposeType = _target) == null)
        transposeType = new transpose_type();
      transposeType.from_key = scales.scale_type._deep_copy(transposeType.from_key, _source.from_key);
      transposeType.to_key = scales.scale_type._deep_copy(transposeType.to_key, _source.to_key);
      transposeType.mode = _source.mode;
      transposeType.chords = _source.chords;
      return transposeType;
    }

    public virtual transpose_type _deep_clone()
    {
      return transpose_type._deep_copy((transpose_type) null, this);
    }
  }
}

namespace transposition.put
{
  public class accidental_note : System.SystemException
  {
    public accidental_note()
    {
    }

    public accidental_note(string message)
      : base(message)
    {
    }
  }
}

public sealed class transposition_pkg
{
  public static transposition.transpose_type transpose_record;

  public static void _elabs()
  {
  }

  /// <summary>
  /// Needs transpose_record already created by _elabb. chords is cloned, so later changes to the
  /// caller's array do not reach the stored text, and its Ada bounds are kept with it.
  /// </summary>
  public static void store(int in_key, int mode, byte[] chords, int chords__first, int chords__last)
  {
    scales_pkg.create(in_key, transposition_pkg.transpose_record.from_key, mode);
    transposition_pkg.transpose_record.mode = mode;
    transposition_pkg.transpose_record.chords = new mgnat.adalib.standard.access_string()
    {
      last = chords__last,
      first = chords__first,
      all = (byte[]) chords.Clone()
    };
  }

  /// <summary>
  /// Builds the target key from the mode saved by store, so store must run first for that mode to
  /// apply.
  /// </summary>
  public static void transpose(int to)
  {
    scales_pkg.create(to, transposition_pkg.transpose_record.to_key, transposition_pkg.transpose_record.mode);
  }

  public static void put()
  {
    __AR_transposition.put_class frame = new __AR_transposition.put_class();
    int from_note = 0;
    int to_note = 0;
    int index = 0;
    transposition.transpose_type transposeRecord = transposition_pkg.transpose_record;
    frame.from_scale = new int[24];
    frame.to_scale = new int[24];
    try
    {
      try
      {
        // Without a prior store, chords is null and put raises data_error before printing
        // anything.
        if (transposition_pkg.transpose_record.chords == null)
          throw new ada.io_exceptions.data_error("transposition.adb:87");
        ada.text_io_pkg.col__2 = 11;
        byte[] title = new byte[9];
        GNAT_libc.getBytes("Transpose", 0, 9, title, 0);
        ada.text_io_pkg.put_line__2(title, 1, 9);
        ada.text_io_pkg.new_line__2(1);
        ada.text_io_pkg.col__2 = 11;
        byte[] from_label = new byte[5];
        GNAT_libc.getBytes("from ", 0, 5, from_label, 0);
        ada.text_io_pkg.put__4(from_label, 1, 5);
        scales_pkg.put_name(transposition_pkg.transpose_record.from_key);
        byte[] separator = new byte[3];
        GNAT_libc.getBytes(" : ", 0, 3, separator, 0);
        mgnat.adalib.standard.access_string chords = transposition_pkg.transpose_record.chords;
        byte[] from_line = system.string_ops_pkg.str_concat(separator, 1, 3, chords.all, chords.first, chords.last);
        ada.text_io_pkg.put_line__2(from_line, 1, from_line.Length);
        ada.text_io_pkg.col__2 = 11;
        byte[] to_label = new byte[5];
        GNAT_libc.getBytes("to   ", 0, 5, to_label, 0);
        ada.text_io_pkg.put__4(to_label, 1, 5);
        scales_pkg.put_name(transposition_pkg.transpose_record.to_key);
        byte[] to_separator = new byte[3];
        GNAT_libc.getBytes(" : ", 0, 3, to_separator, 0);
        ada.text_io_pkg.put__4(to_separator, 1, 3);
        int first = transposeRecord.chords.first;
        if (first < 0)
          throw new constraint_error();
        index = first;
        System.Array.Copy(scales_pkg.get_scale_notes(transposition_pkg.transpose_record.from_key), 0, frame.from_scale, 0, frame.from_scale.Length);
        System.Array.Copy(scales_pkg.get_scale_notes(transposition_pkg.transpose_record.to_key), 0, frame.to_scale, 0, frame.to_scale.Length);
        // Each pass reads one note, prints its mapped note, then prints the text up to and
        // including the next space. For "C7 Am" with bounds 1 to 5, taking note names as one
        // character: the note at 1 is read and index becomes 2, stop moves to the space at 3, "7 "
        // is printed, and index becomes 3, then 4. The note at 4 is read, index becomes 5, stop
        // stays 5, "m" is printed, and the loop ends.
        while (true)
        {
          if (transposeRecord.chords.last >= index && index < 1)
            throw new constraint_error("transposition.adb:108");
          int start = index;
          int rest_length = transposeRecord.chords.last - start + 1;
          if (rest_length < 0)
            rest_length = 0;
          byte[] rest = new byte[rest_length];
          System.Array.Copy(transposeRecord.chords.all, start - transposeRecord.chords.first, rest, 0, rest.Length);
          Int note_read = new Int();
          Int last_read = new Int();
          // Reads one note name starting at index. last_read is the position just after it, which
          // becomes the new index.
          notes_pkg.get(rest, start, transposeRecord.chords.last, note_read, last_read);
          from_note = note_read.all;
          index = last_read.all;
          to_note = transposition_pkg.put_get_to_note(from_note, frame);
          notes_pkg.put(to_note, 1);
          int stop = index;
          while (stop < transposeRecord.chords.last && transposeRecord.chords.all[stop - transposeRecord.chords.first] != 32)
            stop++;
          if (stop <= transposeRecord.chords.last)
          {
            if (stop >= index && index < 1)
              throw new constraint_error("transposition.adb:122");
            int suffix_length = stop - index + 1;
            if (suffix_length < 0)
              suffix_length = 0;
            byte[] suffix = new byte[suffix_length];
            System.Array.Copy(transposeRecord.chords.all, index - transposeRecord.chords.first, suffix, 0, suffix.Length);
            // The suffix is printed from index, the first character after the note, up to and
            // including the character at stop.
            ada.text_io_pkg.put__4(suffix, index, stop);
            index = stop;
          }
          // Ending once index reaches last, and otherwise stepping past the printed space, makes
          // the next pass start at the next chord's note.
          if (index >= transposeRecord.chords.last)
            break;
          index++;
        }
        ada.text_io_pkg.new_line__2(2);
      }
      catch (transposition.put.accidental_note ex)
      {
        // Only accidental_note is handled here. What was already printed stays, the message
        // follows it, and one new line is written instead of the two that end the normal path.
        system.soft_links_pkg.update_exception((object) ex);
        byte[] message = new byte[46];
        GNAT_libc.getBytes(" ** accidental chord (not yet implemented) ** ", 0, 46, message, 0);
        ada.text_io_pkg.put_line__2(message, 1, 46);
        ada.text_io_pkg.new_line__2(1);
      }
      transposition_pkg.put__clean(frame);
    }
    catch (System.Exception ex)
    {
      system.soft_links_pkg.update_exception((object) ex);
      object currentException = (object) null;
      Acc occurrence = new Acc();
      // The current occurrence is saved before put__clean runs, so the exception re-raised
      // afterwards is the one that was caught.
      ada.exceptions_pkg.save_occurrence(occurrence, (object) system.soft_links_pkg.get_current_excep().all);
      currentException = occurrence.all;
      transposition_pkg.put__clean(frame);
      GNAT_libc.reraise_occurrence_no_defer(currentException);
    }
  }

  public static void _elabb()
  {
    // Creates the shared record with two initialized keys and no chords; store and transpose write
    // into these keys, so this must run before them.
    transposition_pkg.transpose_record = new transposition.transpose_type();
    transposition_pkg._init_proc(transposition_pkg.transpose_record);
  }

  public static void _init_proc(transposition.transpose_type _init)
  {
    _init.from_key = new scales.scale_type();
    _init.to_key = new scales.scale_type();
    scales_pkg._init_proc__2(_init.from_key);
    scales_pkg._init_proc__2(_init.to_key);
    _init.chords = null;
  }

  public static void put__clean(__AR_transposition.put_class __AR_SL)
  {
  }

  /// <summary>
  /// Returns the target-scale note at the first position where the source scale holds from; if from
  /// sits at position 3 of from_scale, the result is position 3 of to_scale. Raises accidental_note
  /// when no position matches.
  /// </summary>
  public static int put_get_to_note(int from, __AR_transposition.put_class __AR_SL)
  {
    for (int i = 1; i <= 24; i++)
    {
      if (__AR_SL.from_scale[i - 1] == from)
        return __AR_SL.to_scale[i - 1];
    }
    throw new transposition.put.accidental_note("transposition.adb:81");
  }
}
