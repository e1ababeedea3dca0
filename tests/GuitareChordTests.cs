/*
 * Drives Guitare with the chord commands and checks chosen lines of the raw output, split on '\n'.
 * Most checks use Contains or Count, so they hold wherever the line falls. Take checks the opening
 * lines, where their order matters.
 */
using System.Linq;
using Xunit;

/// <summary>013: POSITION, SYNONYM, TRANSPOSE, COMMON_CHORDS, KEY_FOR and ANALYSE_CHORD.</summary>
public class GuitareChordTests {
  static string[] Lines(string stdin) {
    // Splitting Out on '\n' keeps the blank lines, which the Take checks count.
    return Run.Guitare(stdin + "QUIT\n").Out.Split('\n');
  }

  static int Count(string[] lines, string line) => lines.Count(l => l == line);

  [Fact]
  public void position_lists_the_fingerings_five_a_row_and_waits_for_return() {
    // The two empty input lines answer the two RETURN prompts counted below.
    string[] lines = Lines("CHORD C\nPOSITION DIFFICULT\n\n\n");
    // Positions are printed five to a row: a row of position numerals above a row of frets per
    // string, with x for a string not played. Two-digit frets fill two columns, so "10109" reads
    // as frets 10, 10 and 9.
    Assert.Contains("I             I             II            III           V", lines);
    Assert.Contains("0 3 2 0 1 0   3 3 2 0 1 0   3 3 2 x x x   3 3 5 5 5 3   8 7 5 5 5 8 ", lines);
    Assert.Contains("VIII          IX            X             X             X", lines);
    Assert.Contains("8 10109 8 8   x 10109 x x   1210101213x   121010x x x   x 1010121312", lines);
    Assert.Equal(2, Count(lines, "Press RETURN to continue ..."));
    // 8 easy + 0 medium + 2 difficult = 10 positions, which matches the two rows of five shown
    // above.
    Assert.Contains("mode easy 8 positions.   mode medium 0 positions.   mode difficult 2 positions.   ", lines);
  }

  [Fact]
  public void synonym_names_the_other_chords_of_the_same_notes() {
    string[] lines = Lines("SYNONYM Am7\n");
    Assert.Equal(new[] { "for Am7 the synonyms are : ", "", "          C6     ",
      "              > major triad plus 6th", "", "          Am7     " }, lines.Take(6));
  }

  [Fact]
  public void transpose_shows_the_chords_in_both_keys_and_answers_bad_input_with_its_help() {
    string[] lines = Lines("TRANSPOSE C D MAJOR C F G7 Am\nTRANSPOSE E\nTRANSPOSE C D LYDIAN C\n");
    // The "from" line appears for each valid TRANSPOSE. The one-argument TRANSPOSE E keeps the
    // earlier key and chords and moves them to E, while the LYDIAN line gets the help once.
    Assert.Equal(2, Count(lines, "          from C  MAJOR : C F G7 Am"));
    Assert.Contains("          to   D  MAJOR : D G A7 Bm", lines);
    Assert.Contains("          to   E  MAJOR : E A B7 C#m", lines);
    Assert.Equal(1, Count(lines, "TRANSPOSE <from> <to> MAJOR|MINOR <chords>   or   TRANSPOSE <to>"));
  }

  [Fact]
  public void common_chords_shows_the_chord_of_each_degree_or_that_there_is_no_scale() {
    // The first COMMON_CHORDS runs before any SCALE, so the apology is at index 0.
    string[] lines = Lines("COMMON_CHORDS\nSCALE E\nCOMMON_CHORDS\nSCALE A MINOR\n");
    Assert.Equal("Sorry, there is no scale defined.", lines[0]);
    // One chord per degree of E major, each padded to a column of ten characters.
    Assert.Contains("E        F#Min     G#Min     A         B         C#Min     D#o       ", lines);
    Assert.Contains("scale A MINOR ( 7 notes) : A B C D E F G ", lines);
  }

  [Fact]
  public void key_for_names_the_keys_that_hold_all_the_chords() {
    string[] lines = Lines("KEY_FOR E A B7 C#m\n");
    Assert.Equal("The key could be : E Major,  C# Minor,  ", lines[0]);
  }

  [Fact]
  public void analyse_chord_names_notes_or_a_fingering_and_reports_a_wrong_count() {
    string[] lines = Lines("ANALYSE_CHORD C E G\nANALYSE_CHORD x 3 2 0 1 0\nANALYSE_CHORD C\nANALYSE_CHORD 0 2 2\nANALYSE_CHORD C Eb G A Bb B\n");
    // For note names nothing is printed between "for" and "the", which leaves two blanks. A fret
    // list is echoed there in parentheses.
    Assert.Equal(new[] { "for  the chords names could be :", "          C or Cmaj     ",
      "              > major triad" }, lines.Take(3));
    Assert.Contains("for  (x 3 2 0 1 0) the chords names could be :", lines);
    // C E G and the fingering x 3 2 0 1 0 both name C.
    Assert.Equal(2, Count(lines, "          C or Cmaj     "));
    Assert.Contains("Wrong number of notes. A chord must have between 2 and 7 notes.", lines);
    Assert.Contains("ANALYSE_CHORD <notes>   or   ANALYSE_CHORD <frets>", lines);
    // Both sevenths and no eleventh: not the m6/7/11 of the table.
    Assert.DoesNotContain("          Cm6/7/11     ", lines);
  }
}
