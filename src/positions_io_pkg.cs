/*
 * Lays out fingering diagrams as byte rows in a buffer of eight static slots, then hands a full
 * line of them to io_pkg.positions. Each put call fills the slot at current_indic from a fingering
 * and its starting fret, then advances current_indic. Once current_indic passes max_by_line, flush
 * passes the filled slots and last_fret to io_pkg.positions and restarts at slot 1. _elabs must
 * run before _elabb, because the slot initializer copies null_position into every fret row. All
 * state is static and shared by every caller.
 */
using System;
using mgnat.adalib;

public sealed class positions_io_pkg 
{
   /// <summary>
   /// Eleven pad bytes that _init_proc__2 copies into each fret row of a new slot. It is null until
   /// _elabs runs.
   /// </summary>
   public static byte[] null_position;
   /// <summary>
   /// The 1-based slot the next put fills, so current_indic - 1 slots are filled. flush takes the
   /// value 1 to mean nothing is buffered.
   /// </summary>
   public static int current_indic;
   /// <summary>
   /// Slots per output line. set_number_by_line keeps it in 1 to 8, and _elabb sets it to 5.
   /// </summary>
   public static int max_by_line;
   public static positions_io.string_fingering_type[] fingering_line;
   /// <summary>
   /// The deepest fret row holding a fingered mark. put only raises it, within 1 to 6, and flush
   /// passes it through io_pkg.positions and stores back whatever value is returned.
   /// </summary>
   public static int last_fret;
   public positions_io_pkg() { }
   static positions_io_pkg() { }


   public static void _elabs()
   {
      
      byte[] _aggregate;
      _aggregate = new byte[11];
      Array.Copy((new byte[11] {32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32}), 0, _aggregate, 0, 11);
      null_position = _aggregate;
   }

   /// <summary>
   /// Copies elements _srccount - 1 down to 0 at the same indices in both arrays, reusing each
   /// existing target element in _deep_copy. A null source returns null, and a null target is
   /// replaced by a new array of the source's length.
   /// </summary>
   public static positions_io.string_fingering_type[] positions_io_Tfingering_line_typeB_deep_copy(positions_io.string_fingering_type[] _target, int _trgstart, positions_io.string_fingering_type[] _source, int _srccount, int _srcstart)
   {
      int _i4;
      if (_source == null)   return null;
      if (_target == null)   _target = new positions_io.string_fingering_type[_source.Length];
      _i4 = _srccount;
      while (true)
      {
         _i4 += -1;
         if (_i4 < 0)
            break;
         _target[_i4] = positions_io.string_fingering_type._deep_copy(_target[_i4], _source[_i4]);
      }
      return _target;
   }

   public static void set_number_by_line(int n)
   {
      
      // The upper bound 8 matches the eight slots of fingering_line, so a line never needs more
      // slots than exist.
      if (n < 1) throw new constraint_error("positions_io.adb:36");
      if (!(n >= 1 && n <= 8)) throw new constraint_error();
      max_by_line = n;
   }

   public static void put(fingerings.position_note[] fingering, int rank)
   {
      
      int first_string, last_string;
      int fret, fret_index, column, last_row;
      byte[] notation;
      __AR_positions_io.put_class __AR_SL = new __AR_positions_io.put_class();
      
      first_string = instrument_pkg.info.first_string;
      last_string = instrument_pkg.info.last_string;
      // Strings outside 1 to 6 are rejected, because each string maps to a column of an 11-byte
      // row.
      if (instrument_pkg.info.last_string >= instrument_pkg.info.first_string && (instrument_pkg.info.first_string < 1 || instrument_pkg.info.last_string > 6)) throw new constraint_error("positions_io.adb:65");
      fret = 0;
      fret_index = 0;
      column = 0;
      notation = new byte[2];
      // A rank of 0 is drawn as rank 1 and so also gets the rank-1 head line.
      if (rank == 0)   rank = 1;
      // The head line is filled with byte 61 for a diagram starting at fret 1 and with byte 45
      // otherwise. The string loop below then overwrites single columns of it.
      if (rank == 1)
      {
         
         byte[] head = new byte[11];
         for (int i = 1; i <= 11; ++i)
            head[i - 1] = 61;
         byte[] dest = fingering_line[current_indic - 1].head_line;
         Array.Copy(head, 0, dest, 0, dest.Length);
      }
      else
      {
         
         byte[] head = new byte[11];
         for (int i = 1; i <= 11; ++i)
            head[i - 1] = 45;
         byte[] dest = fingering_line[current_indic - 1].head_line;
         Array.Copy(head, 0, dest, 0, dest.Length);
      }
      if (rank < 1)   throw new constraint_error();
      fingering_line[current_indic - 1].rank = rank;
      // There is one row per fret across fret_range frets. For example, rank 3 with fret_range 4
      // scans frets 3 to 6 into rows 1 to 4.
      last_row = rank + instrument_pkg.info.fret_range - 1;
      for (int current_fret = rank; current_fret <= last_row; ++current_fret)
      {
         
         if (current_fret - rank + 1 < 1)   throw new constraint_error();
         fret_index = current_fret - rank + 1;
         for (int string_index = first_string; string_index <= last_string; ++string_index)
         {
            
            if (string_index * 2 - 1 < 1)   throw new constraint_error();
            // Strings take odd columns: string 1 is column 1 and string 6 is column 11, so even
            // columns stay as gaps.
            column = string_index * 2 - 1;
            fret = fingerings_pkg.get_fret(fingering, string_index);
            if (fret == current_fret)
            {
               // A fingered mark in row 7 or deeper raises constraint_error, because the slot
               // holds only six fret rows.
               if (fret_index > last_fret)
               {
                  
                  if (fret_index < 1)   throw new constraint_error("positions_io.adb:103");
                  if (fret_index < 1 || fret_index > 6)   throw new constraint_error();
                  last_fret = fret_index;
               }
               if (column < 1 || fret_index < 1)  throw new constraint_error("positions_io.adb:105");
               fingering_line[current_indic - 1].string_position[fret_index - 1][column - 1] = 42;
            }
            else
            {
               // Fret -1 puts 88 in the head line and 58 in every row of that string. Fret 0 puts
               // 79 in the head line with plain 124 cells. Any other fret off this row gets a
               // plain cell.
               if (fret == -1)
               {
                  
                  if (column < 1)  throw new constraint_error("positions_io.adb:107");
                  fingering_line[current_indic - 1].head_line[column - 1] = 88;
                  if (column < 1 || fret_index < 1)  throw new constraint_error("positions_io.adb:108");
                  fingering_line[current_indic - 1].string_position[fret_index - 1][column - 1] = 58;
               }
               else
               {
                  if (fret == 0)
                  {
                     
                     if (column < 1)  throw new constraint_error("positions_io.adb:110");
                     fingering_line[current_indic - 1].head_line[column - 1] = 79;
                     if (column < 1 || fret_index < 1)  throw new constraint_error("positions_io.adb:111");
                     fingering_line[current_indic - 1].string_position[fret_index - 1][column - 1] = 124;
                  }
                  else
                  {
                     
                     if (column < 1 || fret_index < 1)  throw new constraint_error("positions_io.adb:113");
                     fingering_line[current_indic - 1].string_position[fret_index - 1][column - 1] = 124;
                  }
               }
            }
         }
      }
      // This second pass writes two bytes per string from its column into the note and
      // short-notation rows. Column 11 plus one still fits in the 12-byte rows.
      for (int string_index = first_string; string_index <= last_string; ++string_index)
      {
         
         if (string_index * 2 - 1 < 1)   throw new constraint_error();
         column = string_index * 2 - 1;
         fret = fingerings_pkg.get_fret(fingering, string_index);
         if (fret == -1)
         {
            
            if (column < 1 || column + 1 > 12)   throw new constraint_error("positions_io.adb:125");
            // A string with fret -1 gets a blank note and the two-byte marker 120, 32 in place of
            // a fret number.
            Array.Copy((new byte[2] {32, 32}), 0, fingering_line[current_indic - 1].notes, column - 1, 2);
            if (column < 1 || column + 1 > 12)   throw new constraint_error("positions_io.adb:126");
            Array.Copy((new byte[2] {120, 32}), 0, fingering_line[current_indic - 1].short_notation, column - 1, 2);
         }
         else
         {
            notes_pkg.put__2(fingerings_pkg.get_note(fingering, string_index), notation);
            if (column < 1 || column + 1 > 12)  throw new constraint_error("positions_io.adb:130");
            Array.Copy(notation, 0, fingering_line[current_indic - 1].notes, column - 1, 2);
            
            try
            {
               
               // image_integer leaves a leading sign position for non-negative values, so after
               // one pad byte is appended, the copy from offset 1 takes two bytes. For example,
               // fret 5 yields the digit and the pad, and fret 12 yields both digits.
               byte[] image = system.img_int_pkg.image_integer(fret);
               image = system.string_ops_pkg.str_concat_sc(image, 1, image.Length, (byte)32);
               if (8L * image.Length >= 2147483648L)   throw new storage_error("positions_io.adb:132");
               if (column < 1 || column + 1 > 12)   throw new constraint_error("positions_io.adb:135");
               if (image.Length < 3)   throw new constraint_error("positions_io.adb:136");
               Array.Copy(image, 1, fingering_line[current_indic - 1].short_notation, column - 1, 2);
            }
            catch (Exception exc)
            {
               system.soft_links_pkg.update_exception.Invoke((object)exc);
               Acc occurrence = new Acc();
               ada.exceptions_pkg.save_occurrence(occurrence, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
               put_B_3__clean(__AR_SL);
               GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            }
            put_B_3__clean(__AR_SL);
         }
      }
      // current_indic runs to 9, one past the last slot, when a line of 8 diagrams is full.
      if (current_indic + 1 < 1 || current_indic + 1 > 9)   throw new constraint_error();
      current_indic = current_indic + 1;
      // For example, with max_by_line 5 the fifth put moves current_indic to 6 and flushes. Slots
      // are not cleared for reuse, so a later diagram replaces only the cells put writes.
      if (current_indic > max_by_line)   flush();
   }

   public static void flush()
   {
      
      // With nothing buffered, there is no output and last_fret stays unchanged.
      if (current_indic == 1)   return;
      {
         // last_fret travels in an Int cell so io_pkg.positions can change it, and the resulting
         // value is copied back.
         Int last = new Int();
         last.all = last_fret;
         io_pkg.positions(fingering_line, current_indic, last);
         last_fret = last.all;
      }
      current_indic = 1;
   }

   public static void _init_proc(byte[][] _init, int _init__first, int _init__last)
   {
      if (_init == null) throw new System.NullReferenceException();
      for (int _i1 = 0; _i1 != _init.Length; ++_i1) {
         _init[_i1] = new byte[11];
      }
   }

   /// <summary>
   /// Sets a slot's defaults: a head line of byte 45, six fret rows copied from null_position, and
   /// note rows of twelve 32 bytes. With null_position still null, Array.Copy throws.
   /// </summary>
   public static void _init_proc__2(positions_io.string_fingering_type _init)
   {
      _init.head_line = new byte[11];
      byte[][] positions = new byte[6][];
      for (int _i1 = 0; _i1 != positions.Length; ++_i1) {
         positions[_i1] = new byte[11];
      }
      _init.string_position = positions;
      _init.notes = new byte[12];
      _init.short_notation = new byte[12];
      for (int i = 1; i <= 11; ++i)
         _init.head_line[i - 1] = 45;
      for (int i = 1; i <= 6; ++i)
      {
         byte[] src = null_position;
         byte[] dest = _init.string_position[i - 1];
         Array.Copy(src, 0, dest, 0, dest.Length);
      }
      for (int i = 1; i <= 12; ++i)
         _init.notes[i - 1] = 32;
      for (int i = 1; i <= 12; ++i)
         _init.short_notation[i - 1] = 32;
   }

   /// <summary>
   /// Gives every element a new object first, then initializes the elements in _init__first to
   /// _init__last, shifted so that _init__first maps to index 0.
   /// </summary>
   public static void _init_proc__3(positions_io.string_fingering_type[] _init, int _init__first, int _init__last)
   {
      if (_init == null) throw new System.NullReferenceException();
      for (int _i1 = 0; _i1 != _init.Length; ++_i1) {
         _init[_i1] = new positions_io.string_fingering_type();
      }
      {
         int _h1 = _init__last; int _l1 = _init__first;
         for (; _l1 <= _h1; ++_l1) {
            _init_proc__2(_init[_l1 - _init__first]);
         }
      }
   }

   /// <summary>
   /// Resets the buffer to eight freshly initialized slots, starting at slot 1, five slots per
   /// line, with last_fret at 3.
   /// </summary>
   public static void _elabb()
   {
      current_indic = 1;
      max_by_line = 5;
      {
         positions_io.string_fingering_type[] _aggregate;
         _aggregate = new positions_io.string_fingering_type[8];
         for (int _i1 = 0; _i1 != 8; ++_i1) {
            _aggregate[_i1] = new positions_io.string_fingering_type();
         }
         fingering_line = _aggregate;
      }
      _init_proc__3(fingering_line, 1, 8);
      last_fret = 3;
   }

   public static void put_B_3__clean(__AR_positions_io.put_class __AR_SL)
   {
   }
}
