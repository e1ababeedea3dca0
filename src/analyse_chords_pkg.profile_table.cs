public sealed partial class analyse_chords_pkg
{
	/// <summary>
	/// Builds the chord profile table and the two text fields, and stores them all in static fields
	/// of the class. Nothing here reads those fields, so this must run before any code that reads
	/// profiles or the order-type names.
	/// </summary>
	public static void _elabb()
	{
		// Sixty slots, and each index from 0 to 59 is assigned once below. Entries are grouped by
		// the first number of each profile, rising from 1 to 7.
		analyse_chords.chords_info[] table = new analyse_chords.chords_info[60];
		// Each profile is six semitone offsets above the root, padded with -1 after the last real
		// note. For example, {1,3,7,10,-1,-1} is a flat 9th (1), a minor 3rd (3), a 5th (7) and a
		// minor 7th (10). The root itself is not listed.
		table[0] = make_chord(new int[]{1,3,7,10,-1,-1}, "m7/b9", null, "minor triad, minor 7th flat 9th");
		table[1] = make_chord(new int[]{1,4,5,7,9,10}, "13/b9", null, "major triad, minor 7th, flat 9th, plus 11th, 13th");
		table[2] = make_chord(new int[]{1,4,5,7,10,-1}, "11/b9", null, "major triad, minor 7th, flat 9th, plus 11th");
		table[3] = make_chord(new int[]{1,4,6,10,-1,-1}, "7/b9(b5)", null, "diminished 5th, minor 7th, flat 9th");
		table[4] = make_chord(new int[]{1,4,7,10,-1,-1}, "7/b9", null, "major triad, minor 7th flat 9th");
		table[5] = make_chord(new int[]{1,4,8,10,-1,-1}, "7/b9(#5)", null, "augmented 5th, minor 7th flat 9th");
		table[6] = make_chord(new int[]{2,3,5,7,9,10}, "m13", null, "minor triad, minor 7th, plus 9th, 11th and 13th");
		table[7] = make_chord(new int[]{2,3,5,7,10,-1}, "m11", null, "minor triad, minor 7th, plus 9th and 11th");
		table[8] = make_chord(new int[]{2,3,5,7,10,-1}, "m11", null, "minor triad, minor 7th, plus 9th and 11th");
		table[9] = make_chord(new int[]{2,3,6,10,-1,-1}, "m9(b5)", "o7/add9", "diminished triad, minor 7th plus 9th");
		table[10] = make_chord(new int[]{2,3,7,9,10,-1}, "m13", null, "minor triad, minor 7th, plus 9th and 13th");
		table[11] = make_chord(new int[]{2,3,7,10,-1,-1}, "m9", null, "minor triad, minor 7th plus 9th");
		table[12] = make_chord(new int[]{2,3,7,11,-1,-1}, "min/maj9", null, "minor triad, major 7th plus 9th");
		table[13] = make_chord(new int[]{2,4,5,7,9,10}, "13", null, "major triad, minor 7th plus 9th, 11th and 13th");
		table[14] = make_chord(new int[]{2,4,5,7,9,11}, "maj13", null, "major triad, major 7th plus 9th, 11th and 13th");
		table[15] = make_chord(new int[]{2,4,5,7,10,-1}, "11", null, "major triad, minor 7th plus 9th and 11th");
		table[16] = make_chord(new int[]{2,4,6,7,9,10}, "13(#11)", null, "major triad, minor 7th plus 9th and 13th, augmented 11th");
		table[17] = make_chord(new int[]{2,4,6,7,10,-1}, "7/#11", null, "major triad, minor 7th plus 9th, augmented 11th");
		table[18] = make_chord(new int[]{2,4,6,7,11,-1}, "maj9/#11", null, "major triad, major 7th, plus 9th, augmented 11th");
		table[19] = make_chord(new int[]{2,4,6,10,-1,-1}, "9(b5)", null, "diminished 5th, minor 7th, plus 9th");
		// The second name is an alternative label. Entries with null get a null name2 from
		// chord_string rather than an empty string.
		table[20] = make_chord(new int[]{2,4,7,-1,-1,-1}, "add9", "2", "major triad plus 9th");
		table[21] = make_chord(new int[]{2,4,7,9,-1,-1}, "6/add9", "6/9", "major triad plus 6th and 9th");
		table[22] = make_chord(new int[]{2,4,7,9,10,-1}, "13", null, "major triad, minor 7th, plus 9th and 13th");
		table[23] = make_chord(new int[]{2,4,7,10,-1,-1}, "9", "dom 9", "major triad, minor 7th plus 9th");
		table[24] = make_chord(new int[]{2,4,7,11,-1,-1}, "maj9", "9(#7)", "major triad, major 7th plus 9th");
		table[25] = make_chord(new int[]{2,4,8,10,-1,-1}, "9(#5)", null, "augmented 5th, minor 7th plus 9th");
		table[26] = make_chord(new int[]{2,4,8,11,-1,-1}, "maj9(#5)", null, "augmented 5th, major 7th plus 9th");
		table[27] = make_chord(new int[]{2,5,7,9,10,-1}, "13sus", "13sus4", "sus4 triad, minor 7th, plus 9th and 13th");
		table[28] = make_chord(new int[]{2,7,-1,-1,-1,-1}, "sus2", "add9(no3)", "no 3rd but a 2nd from a major triad");
		table[29] = make_chord(new int[]{3,4,5,7,9,10}, "13(#9)", null, "major triad, minor 7th, augmented 9th, plus 11th, 13th");
		table[30] = make_chord(new int[]{3,4,6,10,-1,-1}, "7/#9(b5)", null, "minor 7th, augmented 9th, diminished 5th");
		table[31] = make_chord(new int[]{3,4,7,10,-1,-1}, "7/#9", null, "major triad, minor 7th augmented 9th");
		table[32] = make_chord(new int[]{3,4,8,10,-1,-1}, "7/#9(#5)", null, "augmented 5th, minor 7th augmented 9th");
		table[33] = make_chord(new int[]{3,5,7,10,-1,-1}, "m7/add11", "m7/11", "minor triad, minor 7th, plus 11th");
		table[34] = make_chord(new int[]{3,6,9,-1,-1,-1}, "o7", "dim7", "diminished triad, diminished 7th");
		table[35] = make_chord(new int[]{3,6,10,-1,-1,-1}, "%", "m7b5", "diminished triad, minor 7th : half-diminished 7th");
		table[36] = make_chord(new int[]{3,7,-1,-1,-1,-1}, "m", null, "minor triad");
		table[37] = make_chord(new int[]{3,7,2,-1,-1,-1}, "m/add9", "m/9", "minor triad plus 9th");
		table[38] = make_chord(new int[]{3,7,9,-1,-1,-1}, "m6", null, "minor triad plus 6th");
		table[39] = make_chord(new int[]{3,7,9,2,-1,-1}, "m6/add9", "m6/9", "minor triad plus 6th and 9th");
		table[40] = make_chord(new int[]{3,7,9,10,-1,-1}, "m6/7", null, "minor triad plus 6th, minor 7th");
		table[41] = make_chord(new int[]{3,7,9,10,5,-1}, "m6/7/11", null, "minor triad plus 6th and 11th, minor 7th");
		table[42] = make_chord(new int[]{3,7,10,-1,-1,-1}, "m7", null, "minor triad, minor 7th");
		table[43] = make_chord(new int[]{3,7,11,-1,-1,-1}, "min/maj7", null, "minor triad, major 7th");
		table[44] = make_chord(new int[]{4,5,7,10,-1,-1}, "7/add11", "7/11", "major triad, minor 7th, plus 11th");
		table[45] = make_chord(new int[]{4,6,-1,-1,-1,-1}, "(b5)", null, "flat 5th");
		table[46] = make_chord(new int[]{4,6,7,-1,-1,-1}, "add#11", null, "major triad, augmented 11th");
		table[47] = make_chord(new int[]{4,6,7,11,-1,-1}, "maj7/#11", null, "major triad, major 7th, augmented 11th");
		table[48] = make_chord(new int[]{4,6,10,-1,-1,-1}, "7(b5)", null, "minor 7th, flat 5th");
		// The major triad's first name is empty. chord_string turns it into a non-null value with
		// first = 1, last = 0 and a zero-length byte array.
		table[49] = make_chord(new int[]{4,7,-1,-1,-1,-1}, "", "maj", "major triad");
		table[50] = make_chord(new int[]{4,7,9,-1,-1,-1}, "6", null, "major triad plus 6th");
		table[51] = make_chord(new int[]{4,7,9,10,-1,-1}, "6/7", null, "major triad plus 6th, minor 7th");
		table[52] = make_chord(new int[]{4,7,10,-1,-1,-1}, "7", "dom 7", "major triad, minor 7th");
		table[53] = make_chord(new int[]{4,7,11,-1,-1,-1}, "maj7", "#7", "major triad, major 7th");
		// The leading space is kept as part of the name, so this value gets last = 3.
		table[54] = make_chord(new int[]{4,8,-1,-1,-1,-1}, " #5", "aug", "augmented triad");
		table[55] = make_chord(new int[]{4,8,10,-1,-1,-1}, "7(#5)", null, "minor 7th, sharp 5th");
		table[56] = make_chord(new int[]{5,7,-1,-1,-1,-1}, "sus", "sus4", "no 3rd but a 4th from a major triad");
		table[57] = make_chord(new int[]{5,7,9,10,-1,-1}, "6/7 sus", "6/7 sus4", "sus4 triad plus 6th, minor 7th");
		table[58] = make_chord(new int[]{5,7,10,-1,-1,-1}, "7sus4", null, "sus4 triad, minor 7th");
		// The profile holds a single real offset, the 5th, and five -1 fillers.
		table[59] = make_chord(new int[]{7,-1,-1,-1,-1,-1}, "5", "(no 3rd)", "root and 5th (power chord)");
		// Publishes the filled table. Every entry is already complete when the field is set.
		profiles = table;
		// Both order-type names are stored back to back in one 18-byte array.
		profile_data_order_typeS = string_bytes("ORDEREDNOT_ORDERED");
		// Start offsets into the bytes above: "ORDERED" covers 1–7 and "NOT_ORDERED" covers 8–18.
		// 19 is one past the last byte, so name k spans start[k] to start[k+1]-1.
		profile_data_order_typeI = new byte[]{1,8,19};
		profile_version_number = string_bytes("1.1 (MOPR258)");
	}

	/// <summary>
	/// Wraps one table row. The profile array is stored as passed, and each of the three texts goes
	/// through chord_string.
	/// </summary>
	private static analyse_chords.chords_info make_chord(int[] profile, string name1, string name2, string description)
	{
		analyse_chords.chords_info chord = new analyse_chords.chords_info();
		chord.profile = profile;
		// name1 is never null in this table, but name2 often is, and chord_string passes null
		// through.
		chord.name1 = chord_string(name1);
		chord.name2 = chord_string(name2);
		chord.description = chord_string(description);
		return chord;
	}

	/// <summary>
	/// Turns a string into a bounded byte string. Bounds are one-based and inclusive, so "m7" gets
	/// first = 1, last = 2 and a 2-byte array.
	/// </summary>
	private static mgnat.adalib.standard.access_string chord_string(string text)
	{
		// A null input gives a null result. This keeps an absent alternative name distinct from an
		// empty one.
		if (text == null) return null;
		mgnat.adalib.standard.access_string result = new mgnat.adalib.standard.access_string();
		// Counts characters, which matches the byte count only because string_bytes makes one byte
		// per character.
		result.last = text.Length;
		result.first = 1;
		result.all = string_bytes(text);
		return result;
	}

	/// <summary>
	/// Makes an array with exactly one byte per character of text.
	/// </summary>
	private static byte[] string_bytes(string text)
	{
		byte[] bytes = new byte[text.Length];
		// For an empty string the copy call is skipped, and a zero-length array is returned.
		if (text.Length > 0)
			mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, bytes, 0);
		return bytes;
	}
}
