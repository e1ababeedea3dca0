/*
 * Prints chord-name reports for a set of notes and synonym reports for a chord name, both through
 * io_pkg. find_name counts the notes in a boolean set and rejects counts outside 2..7. For an
 * accepted set it builds a header line in an unbounded string, prints it, and passes the set to
 * analyse_notes. synonym splits the name at "//", parses each side and merges their note sets, or
 * parses the whole name when no split is found, then prints a header and calls analyse_notes. Each
 * unbounded-string step registers its temporaries on a finalization chain kept in a per-call
 * frame, and that chain is cleaned on normal exit and also before any exception is re-raised.
 */
using static System.Console;
public sealed partial class analyse_chords_pkg {
	/// <summary>
	/// Written by find_name on each call and read again within it to decide whether to run the
	/// four-note analysis.
	/// </summary>
	public static int number_of_notes;
	public static analyse_chords.chords_info[] profiles;
	public static byte[] profile_data_order_typeS;
	public static byte[] profile_data_order_typeI;
	public static byte[] profile_version_number;
	public static void _elabs(){
	}
	/// <summary>
	/// Copies each character into a zero-based byte array of the same length; callers pass
	/// Ada-style bounds 1..Length alongside it.
	/// </summary>
	private static byte[] to_ada_string(string text){
		byte[] bytes = new byte[text.Length];
		mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, bytes, 0);
		return bytes;
	}
	/// <summary>
	/// Marks the exception as the current one, then copies that occurrence into a fresh holder, so
	/// the caller can run cleanup first and re-raise the same occurrence afterwards.
	/// </summary>
	private static object save_current_occurrence(System.Exception excep){
		system.soft_links_pkg.update_exception.Invoke(excep);
		mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
		ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
		return saved.all;
	}
	/// <summary>
	/// The chain head is wrapped in an Acc so deep_tag_attach can replace it, and the caller must
	/// store the returned head back in its frame field so later cleanup finalizes the item.
	/// </summary>
	private static system.finalization_root.root_controlled attach_to_chain(system.finalization_root.root_controlled chain, object item){
		mgnat.adalib.Acc link = new mgnat.adalib.Acc();
		link.all = chain;
		system.finalization_implementation_pkg.deep_tag_attach(link, item, 1);
		return (system.finalization_root.root_controlled)link.all;
	}
	/// <summary>
	/// Abort is deferred while the assignment runs, so it cannot be interrupted halfway; on failure
	/// it is undeferred before the re-raise, and on success right after the try.
	/// </summary>
	private static void assign_unbounded(ada.strings.unbounded.unbounded_string target, ada.strings.unbounded.unbounded_string source){
		try{
			system.soft_links_pkg.abort_defer.Invoke();
			ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(target, source);
		}catch(System.Exception assign_excep){
			system.soft_links_pkg.update_exception.Invoke(assign_excep);
			object occurrence = save_current_occurrence(assign_excep);
			system.standard_library_pkg.abort_undefer_direct();
			mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
		}
		system.standard_library_pkg.abort_undefer_direct();
	}
	public static void find_name(bool[] @set, byte[] fingerings, int fingerings__first, int fingerings__last){
		__AR_analyse_chords.find_name_class localFrame = new __AR_analyse_chords.find_name_class();
		// Cleared before the try so the outer cleanup sees an empty chain even if the first step
		// fails.
		localFrame.F685b = null;
		try{
			ada.strings.unbounded.unbounded_string answer = new ada.strings.unbounded.unbounded_string();
			ada.strings.unbounded_pkg._init_proc(answer, true);
			try{
				system.soft_links_pkg.abort_defer.Invoke();
				ada.strings.unbounded.unbounded_string.__n7acba2178b7960ab610deea9(answer);
			}catch(System.Exception init_excep){
				object occurrence = save_current_occurrence(init_excep);
				system.standard_library_pkg.abort_undefer_direct();
				mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
			}
			system.standard_library_pkg.abort_undefer_direct();
			number_of_notes = notes_pkg.count(@set);
			// A count of 1 or 8, for example, prints the message and returns early; the frame is
			// cleaned first, since the outer handler only runs on exceptions.
			if(!(number_of_notes>=2 && number_of_notes<=7)){
				// The bounds 1..63 cover the whole message array.
				io_pkg.put_line(to_ada_string("Wrong number of notes. A chord must have between 2 and 7 notes."), 1, 63, 1);
				io_pkg.new_line(1, 1);
				find_name__clean(localFrame);
				return;
			}
			// Each block starts from an empty chain and cleans it either after assigning the
			// result or before re-raising.
			localFrame.analyse_chords_find_name_B690b_F695b = null;
			try{
				ada.strings.unbounded.unbounded_string prefix = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(new ada.strings.unbounded.unbounded_string(), to_ada_string("for "), 1, 4);
				localFrame.analyse_chords_find_name_B690b_F695b = attach_to_chain(localFrame.analyse_chords_find_name_B690b_F695b, prefix);
				assign_unbounded(answer, prefix);
			}catch(System.Exception prefix_excep){
				object occurrence = save_current_occurrence(prefix_excep);
				find_name_B690b__clean(localFrame);
				mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
			}
			find_name_B690b__clean(localFrame);
			// With no fingerings the header reads "for  the chords names could be :"; with
			// "x32010" it reads "for  (x32010) the chords names could be :".
			if(fingerings.Length!=0){
				localFrame.analyse_chords_find_name_B702b_F707b = null;
				try{
					ada.strings.unbounded.unbounded_string with_open = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(answer, to_ada_string(" ("), 1, 2);
					localFrame.analyse_chords_find_name_B702b_F707b = attach_to_chain(localFrame.analyse_chords_find_name_B702b_F707b, with_open);
					ada.strings.unbounded.unbounded_string with_fingerings = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(with_open, fingerings, fingerings__first, fingerings__last);
					localFrame.analyse_chords_find_name_B702b_F707b = attach_to_chain(localFrame.analyse_chords_find_name_B702b_F707b, with_fingerings);
					ada.strings.unbounded.unbounded_string with_close = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(with_fingerings, to_ada_string(")"), 1, 1);
					localFrame.analyse_chords_find_name_B702b_F707b = attach_to_chain(localFrame.analyse_chords_find_name_B702b_F707b, with_close);
					assign_unbounded(answer, with_close);
				}catch(System.Exception fingerings_excep){
					object occurrence = save_current_occurrence(fingerings_excep);
					find_name_B702b__clean(localFrame);
					mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
				}
				find_name_B702b__clean(localFrame);
			}
			localFrame.analyse_chords_find_name_B720b_F725b = null;
			try{
				ada.strings.unbounded.unbounded_string with_suffix = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(answer, to_ada_string(" the chords names could be :"), 1, 28);
				localFrame.analyse_chords_find_name_B720b_F725b = attach_to_chain(localFrame.analyse_chords_find_name_B720b_F725b, with_suffix);
				assign_unbounded(answer, with_suffix);
			}catch(System.Exception suffix_excep){
				object occurrence = save_current_occurrence(suffix_excep);
				find_name_B720b__clean(localFrame);
				mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
			}
			find_name_B720b__clean(localFrame);
			// The unbounded string is converted to a plain byte array, because put_line takes an
			// array with bounds.
			byte[] line = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(answer);
			io_pkg.put_line(line, 1, line.Length, 1);
			analyse_notes(@set);
			// The altered-bass pass runs only for exactly four notes.
			if(number_of_notes==4)alteredbass_analyse(@set);
			io_pkg.new_line(1, 1);
			find_name__clean(localFrame);
		}catch(System.Exception find_name_excep){
			object occurrence = save_current_occurrence(find_name_excep);
			find_name__clean(localFrame);
			mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
		}
	}
	public static void synonym(byte[] chord_name, int chord_name__first, int chord_name__last){
		__AR_analyse_chords.synonym_class localFrame = new __AR_analyse_chords.synonym_class();
		try{
			chords.chord_type c = new chords.chord_type();
			chords_pkg._init_proc__2(c);
			chords.chord_type c1 = new chords.chord_type();
			chords_pkg._init_proc__2(c1);
			// Three 17-entry note sets: one for each side of the split, and one for the result.
			bool[] notes = new bool[17];
			bool[] notes2 = new bool[17];
			bool[] notes_out = new bool[17];
			int found_i = 0;
			// The scan stops one before the last index, so the pair check at i+1 stays in range;
			// only the first "//" is used.
			for(int i = chord_name__first; i <= chord_name__last - 1; i++){
				if(i<chord_name__first||i+1>chord_name__last)throw new mgnat.adalib.constraint_error("analyse_chords.adb:759");
				byte[] separator = to_ada_string("//");
				if(chord_name[i-chord_name__first]==separator[0] && chord_name[i+1-chord_name__first]==separator[1]){
					if(i-1<0)throw new mgnat.adalib.constraint_error();
					// found_i is the index just before the separator. For "C//E" with bounds 1..4,
					// i is 2, so found_i is 1. A separator at the very first position gives
					// found_i 0, which takes the no-split branch.
					found_i = i-1;
					break;
				}
			}
			if(found_i!=0){
				if(found_i>=1)if(1<chord_name__first||found_i>chord_name__last)throw new mgnat.adalib.constraint_error("analyse_chords.adb:767");
				{
					int len = found_i;
					if(len<0)len=0;
					byte[] first_name = new byte[len];
					// The first name is copied from index 1 for found_i characters, so with "C//E"
					// it is "C".
					System.Array.Copy(chord_name,1-chord_name__first,first_name,0,first_name.Length);
					chords.chord_type._deep_copy(c, chords_pkg.parse(first_name, 1, found_i));
				}
				{
					bool[] d = chords_pkg.get_notes(c, 0);
					System.Array.Copy(d,0,notes,0,notes.Length);
				}
				if(chord_name__last>=found_i+3)if(found_i+3<chord_name__first)throw new mgnat.adalib.constraint_error("analyse_chords.adb:772");
				{
					// The second name starts just after the separator; for "C//E" that is index 4,
					// giving "E".
					int b = found_i+3;
					int len = (((chord_name__last)-(b))+1);
					if(len<0)len=0;
					byte[] second_name = new byte[len];
					System.Array.Copy(chord_name,b-chord_name__first,second_name,0,second_name.Length);
					chords.chord_type._deep_copy(c1, chords_pkg.parse(second_name, b, chord_name__last));
				}
				{
					bool[] d = chords_pkg.get_notes(c1, 0);
					System.Array.Copy(d,0,notes2,0,notes2.Length);
				}
				{
					// The two note sets are combined with notes_pkg's "+" operator, and the result
					// is what gets analysed.
					bool[] d = notes_pkg.Oadd(notes,notes2);
					System.Array.Copy(d,0,notes_out,0,notes_out.Length);
				}
			}else{
				// With no split, the whole name is parsed, and get_notes is called with 4 instead
				// of 0.
				chords.chord_type._deep_copy(c, chords_pkg.parse(chord_name, chord_name__first, chord_name__last));
				{
					bool[] d = chords_pkg.get_notes(c, 4);
					System.Array.Copy(d,0,notes_out,0,notes_out.Length);
				}
			}
			{
				// The header echoes the full input name, including any "//", between the two fixed
				// pieces.
				byte[] message = system.string_ops_concat_3_pkg.str_concat_3(to_ada_string("for "), 1, 4, chord_name, chord_name__first, chord_name__last, to_ada_string(" the synonyms are : "), 1, 20);
				io_pkg.put_line(message, 1, message.Length, 1);
			}
			io_pkg.new_line(1, 1);
			analyse_notes(notes_out);
			io_pkg.new_line(1, 1);
			synonym__clean(localFrame);
		}catch(System.Exception synonym_excep){
			object occurrence = save_current_occurrence(synonym_excep);
			synonym__clean(localFrame);
			mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
		}
	}
}
