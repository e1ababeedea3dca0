/*
 * Looks up a chord's interval profile in a table of chord records and prints the names and
 * description of the matching entry. Records are ordered by a lexicographic comparison of their
 * profile integers and matched by element-wise equality. profile_search applies these through
 * either a binary or a sequential scan chosen by order_strategy, and writes the found position, a
 * found flag and a saturating comparison count into cells the caller supplies. The search state
 * passes between the dispatcher and the two scans in a shared frame object. analyse wraps the
 * incoming intervals in a record and tries a series of labelled checks, and
 * analyse_print_chord_name builds its output from the profiles entry selected by the frame's idx,
 * releasing temporary strings through per-block finalization lists.
 */
using System;
using mgnat.adalib;

public sealed partial class analyse_chords_pkg{
   /// <summary>
   /// Copies _srccount records from the start of _source into the start of the result. Because
   /// _trgstart and _srcstart are subtracted again, both arrays are used from position 0. With
   /// _srccount 3, remaining goes 2, 1, 0 with one copy each time, and the loop exits at -1; a
   /// count of zero or below copies nothing. A null _target gets a new array sized to _source, and
   /// a null _source returns null before anything is allocated.
   /// </summary>
   public static analyse_chords.chords_info[] analyse_chords_profiles_type_deep_copy(analyse_chords.chords_info[] _target, int _trgstart, analyse_chords.chords_info[] _source, int _srccount, int _srcstart){
      if(_source==null) return null;
      analyse_chords.chords_info[] result;
      if((result=_target)==null) result=new analyse_chords.chords_info[_source.Length];
      int remaining = _srccount;
      int target_index = 0;
      int source_index = _srcstart;
      target_index = _trgstart;
      while(true) {
         remaining-=1;
         if(remaining<0) break;
         (result[(target_index)-_trgstart])=analyse_chords.chords_info._deep_copy(result[(target_index)-_trgstart], _source[(source_index)-_srcstart]);
         target_index++;
         source_index++;
      }
      return result;
   }
   public static void _init_proc(int[] _init, int _init__first, int _init__last) {
   }
   /// <summary>
   /// Resets one record to its default state: a six-element profile of zeros and no names or
   /// description.
   /// </summary>
   public static void _init_proc__2(analyse_chords.chords_info _init) {
      _init.profile = new int[6];
      _init.name1 = null;
      _init.name2 = null;
      _init.description = null;
   }
   /// <summary>
   /// Initialises a record array in two passes. First every slot of the array gets a fresh
   /// chords_info. Then the slots for bounds _init__first through _init__last, mapped to positions
   /// 0 onward, are reset by _init_proc__2. With bounds 1..4 the second pass visits positions 0 to
   /// 3. If _init__last is below _init__first, the second pass is skipped and the records keep
   /// their constructor state.
   /// </summary>
   public static void _init_proc__3(analyse_chords.chords_info[] _init, int _init__first, int _init__last) {
      {
         analyse_chords.chords_info[] slots = _init;
         int slot = 0;
         int last_slot = slots.Length-1;
         while(true) {
            if(slot>last_slot) break;
            slots[slot] = new analyse_chords.chords_info();
            slot++;
         }
      }
      int index;
      int last = _init__last;
      index = _init__first;
      // The test before the loop handles an empty range. The exit test comes after the call, so
      // index is never advanced beyond last and cannot wrap when last is int.MaxValue.
      if(index<=last) while(true) {
         _init_proc__2((_init)[(index)-_init__first]);
         if(index>=last) break;
         index++;
      }
   }
   /// <summary>
   /// True when left's profile sorts before right's. The arguments are passed in swapped order:
   /// inferior_G411b answers whether its first profile is greater, so passing right first turns
   /// that into left &lt; right. Both profiles are read through fixed bounds 1 to 6, so only their
   /// first six elements take part. Example: left {0,3,7,...} and right {0,4,7,...} first differ at
   /// 4 &gt; 3, giving true.
   /// </summary>
   public static bool inferior(analyse_chords.chords_info left, analyse_chords.chords_info right) {
      __AR_analyse_chords.inferior_class __AR_analyse = new __AR_analyse_chords.inferior_class();
      return analyse_chords_pkg.inferior_G411b(right.profile, 1, 6, left.profile, 1, 6, __AR_analyse);
   }
   /// <summary>
   /// Lexicographic greater-than of X over Y. It walks X and Y in step, and at the first pair that
   /// differs it returns whether X's element is larger. An empty X is never greater, and a nonempty
   /// X is always greater than an empty Y.
   /// </summary>
   public static bool inferior_G411b(int[] X, int X__first, int X__last, int[] Y, int Y__first, int Y__last, __AR_analyse_chords.inferior_class __AR_SL) {
      int y_index = Y__first;
      if(X.LongLength==0L) return false;
      if(Y.LongLength==0L) return true;
      int x_index;
      int x_last = X__last;
      x_index = X__first;
      if(x_index<=x_last) while(true) {
         // Equal elements advance Y only while it has elements left; breaking at Y's last bound
         // keeps Y from being indexed past its end.
         if(X[(x_index)-X__first]==Y[(y_index)-Y__first]) {
            if(y_index==Y__last) break;
            y_index++;
         } else return X[(x_index)-X__first]>Y[(y_index)-Y__first];
         if(x_index>=x_last) break;
         x_index++;
      }
      // Reached only when every compared pair matched, so the arrays' real lengths decide: the
      // longer one counts as greater, and equal arrays give false. Example: X {0,4} against Y
      // {0,4,7} is not greater.
      return X.LongLength>Y.LongLength;
   }
   /// <summary>
   /// Element-wise equality over the profiles' full lengths, stopping at the first mismatch.
   /// Profiles of different length are never equal. Unlike inferior, this uses the arrays' actual
   /// lengths rather than fixed bounds.
   /// </summary>
   public static bool equal(analyse_chords.chords_info left, analyse_chords.chords_info right) {
      int[] left_profile = left.profile;
      int[] right_profile = right.profile;
      int length = left_profile.Length;
      if(length!=right_profile.Length) return false;
      int position = 0;
      while(true) {
         if(position==length) break;
         if(left_profile[position]!=right_profile[position]) return false;
         position++;
      }
      return true;
   }
   /// <summary>
   /// Returns a new array holding the bytes of profile_version_number, so a caller writing into the
   /// result does not change the stored value.
   /// </summary>
   public static byte[] profile_version() {
      byte[] source = profile_version_number;
      byte[] result = new byte[source.Length];
      System.Array.Copy(source, 0, result, 0, result.Length);
      return result;
   }
   /// <summary>
   /// Entry point for all searches. The search inputs and the output cells are placed in one frame
   /// object so that the chosen scan can read and update them. The comparison count starts at zero
   /// there and is written to number_of_comparisons after the scan. An empty range (last below
   /// first) skips scanning and reports no_match_index with found flag 0 and zero comparisons.
   /// </summary>
   public static void profile_search(analyse_chords.chords_info component, analyse_chords.chords_info[] search_array, int search_array__first, int search_array__last, mgnat.adalib.Int location_found, mgnat.adalib.Int component_found, mgnat.adalib.Lng number_of_comparisons, int order_strategy, int no_match_index) {
      System.Int64 comparisons;
      __AR_analyse_chords.profile.search_class __AR_analyse = new __AR_analyse_chords.profile.search_class();
      comparisons = 0L;
      __AR_analyse.search_array__last = search_array__last;
      __AR_analyse.search_array__first = search_array__first;
      __AR_analyse.search_array = search_array;
      __AR_analyse.component = component;
      __AR_analyse.local_comparisons = comparisons;
      __AR_analyse.location_found = location_found;
      __AR_analyse.component_found = component_found;
      __AR_analyse.no_match_index = no_match_index;
      if(search_array__last<search_array__first) {
         (location_found).all = no_match_index;
         (component_found).all = 0;
      } else {
         // order_strategy must be 0 or 1; any other value raises constraint_error before a scan
         // runs. A value of 1 selects the sequential scan and 0 the binary scan, which relies on
         // search_array being sorted ascending by inferior.
         if(order_strategy<0||order_strategy>1) throw new mgnat.adalib.constraint_error("search_utilities.adb:234 instantiated at analyse_chords.adb:297");
         switch(order_strategy) {
            case 1 :{
               profile_search_sequential_search(__AR_analyse);
               break;
            }
            default :{
               profile_search_binary_search(__AR_analyse);
               break;
            }
         }
      }
      (number_of_comparisons).all = __AR_analyse.local_comparisons;
   }
   /// <summary>
   /// Runs the same search but sends the comparison count to a local cell that is dropped; the
   /// position and found flag are copied out to the caller's cells afterwards.
   /// </summary>
   public static void profile_search__2(analyse_chords.chords_info component, analyse_chords.chords_info[] search_array, int search_array__first, int search_array__last, mgnat.adalib.Int location_found, mgnat.adalib.Int component_found, int order_strategy, int no_match_index) {
      mgnat.adalib.Int location = new mgnat.adalib.Int();
      mgnat.adalib.Int found = new mgnat.adalib.Int();
      mgnat.adalib.Lng comparisons = new mgnat.adalib.Lng();
      analyse_chords_pkg.profile_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index);
      (location_found).all = (location).all;
      (component_found).all = (found).all;
   }
   /// <summary>
   /// Returns whether component is present. int.MaxValue is passed as the no-match position because
   /// the position is discarded here.
   /// </summary>
   public static bool profile_search__3(analyse_chords.chords_info component, analyse_chords.chords_info[] search_array, int search_array__first, int search_array__last, int order_strategy) {
      bool result=false;
      mgnat.adalib.Int location = new mgnat.adalib.Int();
      mgnat.adalib.Int found = new mgnat.adalib.Int();
      mgnat.adalib.Lng comparisons = new mgnat.adalib.Lng();
      analyse_chords_pkg.profile_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, 2147483647);
      result = (found).all!=0;
      return result;
   }
   /// <summary>
   /// Returns the position of component, or no_match_index when it is absent or the range is empty;
   /// the found flag and the count are discarded.
   /// </summary>
   public static int profile_search__4(analyse_chords.chords_info component, analyse_chords.chords_info[] search_array, int search_array__first, int search_array__last, int order_strategy, int no_match_index) {
      int result=0;
      mgnat.adalib.Int location = new mgnat.adalib.Int();
      mgnat.adalib.Int found = new mgnat.adalib.Int();
      mgnat.adalib.Lng comparisons = new mgnat.adalib.Lng();
      analyse_chords_pkg.profile_search(component, search_array, search_array__first, search_array__last, location, found, comparisons, order_strategy, no_match_index);
      result = (location).all;
      return result;
   }
   /// <summary>
   /// Saturating increment of the comparison counter. The value -1 marks that the count has
   /// overflowed and stays -1. long.MaxValue turns into -1 instead of wrapping, and any other value
   /// goes up by one. Examples: 41 becomes 42, long.MaxValue becomes -1, and -1 stays -1.
   /// </summary>
   public static void profile_search_update_performance_instrumentation(mgnat.adalib.Lng instrumentation_count, __AR_analyse_chords.profile.search_class __AR_SL) {
      if((instrumentation_count).all!=-1L) if((instrumentation_count).all!=long.MaxValue) (instrumentation_count).all = (instrumentation_count).all+1L; else (instrumentation_count).all = -1L;
   }
   /// <summary>
   /// Binary search over search_array between its bounds, with the result stored in the frame.
   /// lower and upper bracket the candidates, and middle is their average computed in 64 bits so
   /// the sum of two large bounds cannot overflow. Each pass that does not find component adds one
   /// comparison, then drops the lower or upper part according to inferior.
   /// </summary>
   public static void profile_search_binary_search(__AR_analyse_chords.profile.search_class __AR_SL) {
      // A nonempty range must start at 1 or above, otherwise constraint_error is raised; the same
      // test appears again before lower and middle are set.
      if(__AR_SL.search_array__last>=__AR_SL.search_array__first&&__AR_SL.search_array__first<1) {
         throw new mgnat.adalib.constraint_error("search_utilities.adb:167 instantiated at analyse_chords.adb:297");
      }
      int upper = __AR_SL.search_array__last;
      // Each computed index is checked against the array bounds before use and raises
      // constraint_error if it falls outside them.
      if(upper<__AR_SL.search_array__first||upper>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
      if(__AR_SL.search_array__last>=__AR_SL.search_array__first&&__AR_SL.search_array__first<1) {
         throw new mgnat.adalib.constraint_error("search_utilities.adb:169 instantiated at analyse_chords.adb:297");
      }
      int lower = __AR_SL.search_array__first;
      if(lower<__AR_SL.search_array__first||lower>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
      if(__AR_SL.search_array__last>=__AR_SL.search_array__first&&__AR_SL.search_array__first<1) {
         throw new mgnat.adalib.constraint_error("search_utilities.adb:171 instantiated at analyse_chords.adb:297");
      }
      // Example: bounds 1 to 7 give middle 4. If element 4 sorts before component, lower becomes 5
      // and middle becomes (7+5)/2 = 6; otherwise upper becomes 3 and middle becomes (3+1)/2 = 2.
      int middle = (int)(((long)upper+(long)lower)/2L);
      if(middle<__AR_SL.search_array__first||middle>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
      while(true) {
         // The loop exits before counting when the middle element matches, so a match on the first
         // probe reports zero comparisons. It also exits once upper is no longer above lower.
         if(analyse_chords_pkg.equal(__AR_SL.search_array[(middle)-__AR_SL.search_array__first], __AR_SL.component)||!(upper>lower)) break;
         {
            mgnat.adalib.Lng comparisons = new mgnat.adalib.Lng();
            comparisons.all = __AR_SL.local_comparisons;
            analyse_chords_pkg.profile_search_update_performance_instrumentation(comparisons, __AR_SL);
            __AR_SL.local_comparisons = (comparisons).all;
         }
         // component lies above middle, so middle and everything below it are dropped. When middle
         // is already the last bound there is nothing above it, and the search ends.
         if(analyse_chords_pkg.inferior(__AR_SL.search_array[(middle)-__AR_SL.search_array__first], __AR_SL.component)) {
            if(middle==__AR_SL.search_array__last) break;
            int next = middle+1;
            if(next<__AR_SL.search_array__first||next>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
            lower = next;
         } else {
            // component is not above middle, so middle and everything above it are dropped. When
            // middle is the first bound there is nothing below it, and the search ends.
            if(middle==__AR_SL.search_array__first) break;
            int previous = middle-1;
            if(previous<__AR_SL.search_array__first||previous>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
            upper = previous;
         }
         int new_middle = (int)(((long)upper+(long)lower)/2L);
         if(new_middle<__AR_SL.search_array__first||new_middle>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
         middle = new_middle;
      }
      // The loop can end without a match, so equality at the final middle is checked once more,
      // and this check is not counted. A match stores middle as the location with flag 1;
      // otherwise the location is no_match_index with flag 0.
      if(analyse_chords_pkg.equal(__AR_SL.search_array[(middle)-__AR_SL.search_array__first], __AR_SL.component)) {
         (__AR_SL.location_found).all = middle;
         (__AR_SL.component_found).all = 1;
      } else {
         (__AR_SL.location_found).all = __AR_SL.no_match_index;
         (__AR_SL.component_found).all = 0;
      }
   }
   /// <summary>
   /// Linear scan from the first bound towards the last, stopping at the first element equal to
   /// component. Each element passed over without a match adds one comparison. A match at the third
   /// position of a range starting at 1 reports 2, and a scan that reaches the last element reports
   /// the range length minus one.
   /// </summary>
   public static void profile_search_sequential_search(__AR_analyse_chords.profile.search_class __AR_SL) {
      if(__AR_SL.search_array__last>=__AR_SL.search_array__first&&__AR_SL.search_array__first<1) {
         throw new mgnat.adalib.constraint_error("search_utilities.adb:207 instantiated at analyse_chords.adb:297");
      }
      int position = __AR_SL.search_array__first;
      if(position<__AR_SL.search_array__first||position>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
      while(true) {
         // When position reaches the last bound, the short-circuit skips equal, so the check after
         // the loop decides whether the last element matches.
         if(position==__AR_SL.search_array__last||analyse_chords_pkg.equal(__AR_SL.search_array[(position)-__AR_SL.search_array__first], __AR_SL.component)) break;
         {
            mgnat.adalib.Lng comparisons = new mgnat.adalib.Lng();
            comparisons.all = __AR_SL.local_comparisons;
            analyse_chords_pkg.profile_search_update_performance_instrumentation(comparisons, __AR_SL);
            __AR_SL.local_comparisons = (comparisons).all;
         }
         int next = position+1;
         if(next<__AR_SL.search_array__first||next>__AR_SL.search_array__last) throw new mgnat.adalib.constraint_error();
         position = next;
      }
      // Stores position with flag 1 on a match, and no_match_index with flag 0 otherwise.
      if(analyse_chords_pkg.equal(__AR_SL.search_array[(position)-__AR_SL.search_array__first], __AR_SL.component)) {
         (__AR_SL.location_found).all = position;
         (__AR_SL.component_found).all = 1;
      } else {
         (__AR_SL.location_found).all = __AR_SL.no_match_index;
         (__AR_SL.component_found).all = 0;
      }
   }
   /// <summary>
   /// Builds a chord record whose profile is a copy of intervals, so later changes to the record's
   /// profile do not reach the caller's array. The record is stored with root_note, intervals and
   /// idx 0 in a frame for analyse_check_profile. The checks run in a fixed order, first with an
   /// empty label and then with labels for a missing 9th, 3rd, 11th, 5th and 7th, each paired with
   /// a number. The first check that returns true ends the method, and the result of the last check
   /// is ignored.
   /// </summary>
   public static void analyse(int root_note, int[] intervals) {
      int idx=0;
      analyse_chords.chords_info chord_rec=new analyse_chords.chords_info();
      {
         int[] profile_copy = new int[intervals.Length];
         System.Array.Copy(intervals, 0, profile_copy, 0, profile_copy.Length);
         chord_rec.profile = profile_copy;
         chord_rec.name1 = null;
         chord_rec.name2 = null;
         chord_rec.description = null;
      }
      __AR_analyse_chords.analyse_class __AR_analyse = new __AR_analyse_chords.analyse_class();
      __AR_analyse.root_note = root_note;
      __AR_analyse.idx = idx;
      __AR_analyse.intervals = intervals;
      __AR_analyse.chord_rec = chord_rec;
      // The empty label is passed with bounds 1 to 0, which describes a zero-length range.
      if(analyse_chords_pkg.analyse_check_profile(0, new byte[0], 1, 0, __AR_analyse)) return;
      byte[] no_ninth = new byte[8];
      // Each label is copied into a byte buffer sized exactly to its text (8 bytes here, 9 for the
      // 11th label) and passed with bounds 1 to that size.
      mgnat.adalib.GNAT_libc.getBytes("(no 9th)", 0, 8, no_ninth, 0);
      if(analyse_chords_pkg.analyse_check_profile(2, no_ninth, 1, 8, __AR_analyse)) return;
      byte[] no_third = new byte[8];
      mgnat.adalib.GNAT_libc.getBytes("(no 3rd)", 0, 8, no_third, 0);
      if(analyse_chords_pkg.analyse_check_profile(4, no_third, 1, 8, __AR_analyse)) return;
      byte[] no_eleventh = new byte[9];
      mgnat.adalib.GNAT_libc.getBytes("(no 11th)", 0, 9, no_eleventh, 0);
      if(analyse_chords_pkg.analyse_check_profile(5, no_eleventh, 1, 9, __AR_analyse)) return;
      byte[] no_fifth = new byte[8];
      mgnat.adalib.GNAT_libc.getBytes("(no 5th)", 0, 8, no_fifth, 0);
      if(analyse_chords_pkg.analyse_check_profile(7, no_fifth, 1, 8, __AR_analyse)) return;
      byte[] no_seventh = new byte[8];
      mgnat.adalib.GNAT_libc.getBytes("(no 7th)", 0, 8, no_seventh, 0);
      analyse_chords_pkg.analyse_check_profile(10, no_seventh, 1, 8, __AR_analyse);
   }
   /// <summary>
   /// Prints one entry from profiles, using the frame's idx as a 1-based position (idx 1 reads
   /// profiles[0]) together with the frame's root_note. The first line starts at column 11. It
   /// holds the root image plus name1, then " or ", the root image again and name2 when name2 is
   /// set, then five spaces and special_attribute. A second line from column 15 shows "&gt; " and
   /// the description, followed by a blank line.
   /// </summary>
   public static void analyse_print_chord_name(byte[] special_attribute, int special_attribute__first, int special_attribute__last, __AR_analyse_chords.analyse_class __AR_SL) {
      __AR_analyse_chords.analyse.print_chord_name_class frame = new __AR_analyse_chords.analyse.print_chord_name_class();
      frame.__AR_Link = __AR_SL;
      // F423b is the list that analyse_print_chord_name__clean finalizes; it starts empty.
      frame.F423b = null;
      try{
         ada.strings.unbounded.unbounded_string chord_line=new ada.strings.unbounded.unbounded_string();
         ada.strings.unbounded_pkg._init_proc(chord_line, true);
         try{
            // Abort is deferred while chord_line is set up, and it is undeferred on both the
            // normal path and the failure path before the exception is re-raised.
            system.soft_links_pkg.abort_defer();
            ada.strings.unbounded.unbounded_string.__n7acba2178b7960ab610deea9(chord_line);
         } catch(System.Exception init_error) {
            system.soft_links_pkg.update_exception(init_error);
            mgnat.adalib.Acc saved_init=new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved_init, system.soft_links_pkg.get_current_excep().all);
            system.standard_library_pkg.abort_undefer_direct();
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_init.all);
         }
         system.standard_library_pkg.abort_undefer_direct();
         io_pkg.set_col((11), (1));
         frame.analyse_chords_analyse_print_chord_name_B427b_F431b = null;
         try{
            ada.strings.unbounded.unbounded_string empty_text=new ada.strings.unbounded.unbounded_string();
            byte[] root_image = notes_pkg.image(__AR_SL.root_note);
            // profiles is indexed with idx - 1, so idx must lie between 1 and the length of
            // profiles when this runs, and the selected entry's name1 must be set.
            mgnat.adalib.standard.access_string first_name = profiles[__AR_SL.idx-1].name1;
            byte[] main_name = system.string_ops_pkg.str_concat(root_image, 1, root_image.Length, first_name.all, first_name.first, first_name.last);
            ada.strings.unbounded.unbounded_string main_text = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(empty_text, main_name, 1, main_name.Length);
            mgnat.adalib.Acc main_list=new mgnat.adalib.Acc();
            main_list.all = frame.analyse_chords_analyse_print_chord_name_B427b_F431b;
            // Each temporary unbounded string is attached to its block's finalization list in the
            // frame, so that block's __clean routine can release all of them in one call, whether
            // the block ends normally or through an exception.
            system.finalization_implementation_pkg.deep_tag_attach(main_list, main_text, 1);
            frame.analyse_chords_analyse_print_chord_name_B427b_F431b = (system.finalization_root.root_controlled)main_list.all;
            try{
               system.soft_links_pkg.abort_defer();
               // The assignment into chord_line runs with abort deferred, and the deferral is
               // lifted on both the normal path and the exception path.
               ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(chord_line, main_text);
            } catch(System.Exception main_assign_error) {
               system.soft_links_pkg.update_exception(main_assign_error);
               system.soft_links_pkg.update_exception(main_assign_error);
               mgnat.adalib.Acc saved_main_assign=new mgnat.adalib.Acc();
               ada.exceptions_pkg.save_occurrence(saved_main_assign, system.soft_links_pkg.get_current_excep().all);
               system.standard_library_pkg.abort_undefer_direct();
               mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_main_assign.all);
            }
            system.standard_library_pkg.abort_undefer_direct();
         } catch(System.Exception main_error) {
            system.soft_links_pkg.update_exception(main_error);
            mgnat.adalib.Acc saved_main=new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved_main, system.soft_links_pkg.get_current_excep().all);
            // On failure the block's temporaries are finalized before the saved exception is
            // re-raised; on success the same cleanup runs just after the block.
            analyse_print_chord_name_B427b__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_main.all);
         }
         analyse_print_chord_name_B427b__clean(frame);
         // The alternative name is appended only when name2 is set; otherwise the line holds just
         // the root image and name1 before the padding.
         if(profiles[__AR_SL.idx-1].name2!=null) {
            frame.analyse_chords_analyse_print_chord_name_B437b_F442b = null;
            try{
               byte[] separator = new byte[4];
               mgnat.adalib.GNAT_libc.getBytes(" or ", 0, 4, separator, 0);
               ada.strings.unbounded.unbounded_string with_separator = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(chord_line, separator, 1, 4);
               mgnat.adalib.Acc separator_list=new mgnat.adalib.Acc();
               separator_list.all = frame.analyse_chords_analyse_print_chord_name_B437b_F442b;
               system.finalization_implementation_pkg.deep_tag_attach(separator_list, with_separator, 1);
               frame.analyse_chords_analyse_print_chord_name_B437b_F442b = (system.finalization_root.root_controlled)separator_list.all;
               // The root image is computed again for the alternative, giving the form root+name1
               // " or " root+name2.
               byte[] second_root = notes_pkg.image(__AR_SL.root_note);
               ada.strings.unbounded.unbounded_string with_root = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(with_separator, second_root, 1, second_root.Length);
               mgnat.adalib.Acc root_list=new mgnat.adalib.Acc();
               root_list.all = frame.analyse_chords_analyse_print_chord_name_B437b_F442b;
               system.finalization_implementation_pkg.deep_tag_attach(root_list, with_root, 1);
               frame.analyse_chords_analyse_print_chord_name_B437b_F442b = (system.finalization_root.root_controlled)root_list.all;
               mgnat.adalib.standard.access_string second_name = profiles[__AR_SL.idx-1].name2;
               ada.strings.unbounded.unbounded_string with_second_name = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(with_root, second_name.all, second_name.first, second_name.last);
               mgnat.adalib.Acc second_name_list=new mgnat.adalib.Acc();
               second_name_list.all = frame.analyse_chords_analyse_print_chord_name_B437b_F442b;
               system.finalization_implementation_pkg.deep_tag_attach(second_name_list, with_second_name, 1);
               frame.analyse_chords_analyse_print_chord_name_B437b_F442b = (system.finalization_root.root_controlled)second_name_list.all;
               try{
                  system.soft_links_pkg.abort_defer();
                  ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(chord_line, with_second_name);
               } catch(System.Exception alternative_assign_error) {
                  system.soft_links_pkg.update_exception(alternative_assign_error);
                  system.soft_links_pkg.update_exception(alternative_assign_error);
                  mgnat.adalib.Acc saved_alternative_assign=new mgnat.adalib.Acc();
                  ada.exceptions_pkg.save_occurrence(saved_alternative_assign, system.soft_links_pkg.get_current_excep().all);
                  system.standard_library_pkg.abort_undefer_direct();
                  mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_alternative_assign.all);
               }
               system.standard_library_pkg.abort_undefer_direct();
            } catch(System.Exception alternative_error) {
               system.soft_links_pkg.update_exception(alternative_error);
               mgnat.adalib.Acc saved_alternative=new mgnat.adalib.Acc();
               ada.exceptions_pkg.save_occurrence(saved_alternative, system.soft_links_pkg.get_current_excep().all);
               analyse_print_chord_name_B437b__clean(frame);
               mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_alternative.all);
            }
            analyse_print_chord_name_B437b__clean(frame);
         }
         // Five spaces separate the names from special_attribute, which is appended using the
         // caller's own bounds for it.
         frame.analyse_chords_analyse_print_chord_name_B454b_F459b = null;
         try{
            byte[] padding = new byte[5];
            mgnat.adalib.GNAT_libc.getBytes("     ", 0, 5, padding, 0);
            ada.strings.unbounded.unbounded_string with_padding = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(chord_line, padding, 1, 5);
            mgnat.adalib.Acc padding_list=new mgnat.adalib.Acc();
            padding_list.all = frame.analyse_chords_analyse_print_chord_name_B454b_F459b;
            system.finalization_implementation_pkg.deep_tag_attach(padding_list, with_padding, 1);
            frame.analyse_chords_analyse_print_chord_name_B454b_F459b = (system.finalization_root.root_controlled)padding_list.all;
            ada.strings.unbounded.unbounded_string with_attribute = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(with_padding, special_attribute, special_attribute__first, special_attribute__last);
            mgnat.adalib.Acc attribute_list=new mgnat.adalib.Acc();
            attribute_list.all = frame.analyse_chords_analyse_print_chord_name_B454b_F459b;
            system.finalization_implementation_pkg.deep_tag_attach(attribute_list, with_attribute, 1);
            frame.analyse_chords_analyse_print_chord_name_B454b_F459b = (system.finalization_root.root_controlled)attribute_list.all;
            try{
               system.soft_links_pkg.abort_defer();
               ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(chord_line, with_attribute);
            } catch(System.Exception attribute_assign_error) {
               system.soft_links_pkg.update_exception(attribute_assign_error);
               system.soft_links_pkg.update_exception(attribute_assign_error);
               mgnat.adalib.Acc saved_attribute_assign=new mgnat.adalib.Acc();
               ada.exceptions_pkg.save_occurrence(saved_attribute_assign, system.soft_links_pkg.get_current_excep().all);
               system.standard_library_pkg.abort_undefer_direct();
               mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_attribute_assign.all);
            }
            system.standard_library_pkg.abort_undefer_direct();
         } catch(System.Exception attribute_error) {
            system.soft_links_pkg.update_exception(attribute_error);
            mgnat.adalib.Acc saved_attribute=new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved_attribute, system.soft_links_pkg.get_current_excep().all);
            analyse_print_chord_name_B454b__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_attribute.all);
         }
         analyse_print_chord_name_B454b__clean(frame);
         {
            // The finished unbounded string is converted to bytes and written as a single line.
            byte[] chord_text = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(chord_line);
            io_pkg.put_line(chord_text, 1, chord_text.Length, (1));
         }
         io_pkg.set_col((15), (1));
         byte[] prompt = new byte[2];
         mgnat.adalib.GNAT_libc.getBytes("> ", 0, 2, prompt, 0);
         // The selected entry's description is read through its bounds, so it has to be set when
         // this runs.
         mgnat.adalib.standard.access_string description = profiles[__AR_SL.idx-1].description;
         byte[] description_line = system.string_ops_pkg.str_concat(prompt, 1, 2, description.all, description.first, description.last);
         io_pkg.put_line(description_line, 1, description_line.Length, (1));
         io_pkg.new_line((1), (1));
         // The outer list F423b is finalized here on the normal path, and in the handler below
         // before the exception is re-raised.
         analyse_print_chord_name__clean(frame);
      } catch(System.Exception print_error) {
         system.soft_links_pkg.update_exception(print_error);
         mgnat.adalib.Acc saved_print=new mgnat.adalib.Acc();
         ada.exceptions_pkg.save_occurrence(saved_print, system.soft_links_pkg.get_current_excep().all);
         analyse_print_chord_name__clean(frame);
         mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_print.all);
         analyse_print_chord_name__clean(frame);
      }
   }
   /// <summary>
   /// Finalizes every object on the frame's F423b list with abort deferred, so the finalization
   /// cannot be cut short by an abort.
   /// </summary>
   public static void analyse_print_chord_name__clean(__AR_analyse_chords.analyse.print_chord_name_class __AR_SL) {
      system.soft_links_pkg.abort_defer();
      system.finalization_implementation_pkg.finalize_list(__AR_SL.F423b);
      system.soft_links_pkg.abort_undefer();
   }
   /// <summary>
   /// Same as above for the list of the block that builds the root image plus name1.
   /// </summary>
   public static void analyse_print_chord_name_B427b__clean(__AR_analyse_chords.analyse.print_chord_name_class __AR_SL) {
      system.soft_links_pkg.abort_defer();
      system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_analyse_print_chord_name_B427b_F431b);
      system.soft_links_pkg.abort_undefer();
   }
   /// <summary>
   /// Same as above for the list of the block that appends " or ", the root image and name2.
   /// </summary>
   public static void analyse_print_chord_name_B437b__clean(__AR_analyse_chords.analyse.print_chord_name_class __AR_SL) {
      system.soft_links_pkg.abort_defer();
      system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_analyse_print_chord_name_B437b_F442b);
      system.soft_links_pkg.abort_undefer();
   }
   /// <summary>
   /// Same as above for the list of the block that appends the padding and special_attribute.
   /// </summary>
   public static void analyse_print_chord_name_B454b__clean(__AR_analyse_chords.analyse.print_chord_name_class __AR_SL) {
      system.soft_links_pkg.abort_defer();
      system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_analyse_print_chord_name_B454b_F459b);
      system.soft_links_pkg.abort_undefer();
   }
}
