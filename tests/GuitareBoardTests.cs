/*
 * Drives Guitare with typed commands ended by QUIT and checks the drawn fingerboards and the text
 * around them. A drawn row is told apart from text by a '|' at index 4, after the label of four
 * characters. A guitar board is 11 rows (six strings and the rows between them), so b[i * 11 + k]
 * is row k of the i-th board. A '>' after a string's name marks that its open note is among the
 * notes shown.
 */
using System.Linq;
using Xunit;

/// <summary>013: the commands that set what the fingerboard shows, and the board drawn after them.</summary>
public class GuitareBoardTests {
  /// <summary>
  /// QUIT is appended so the session ends right after the commands under test.
  /// </summary>
  static string[] Lines(string commands) {
    return Run.Guitare(commands + "QUIT\n").Lines;
  }

  // The rows of the boards drawn (strings and the rows between them), and the other lines.
  static string[] Board(string[] lines) => lines.Where(l => l.Length > 4 && l[4] == '|').ToArray();
  /// <summary>
  /// Text keeps exactly the lines that Board rejects, so each line lands in only one of the two.
  /// </summary>
  static string[] Text(string[] lines) => lines.Where(l => !(l.Length > 4 && l[4] == '|')).ToArray();

  [Fact]
  public void scale_sets_clears_and_reports_a_bad_note_or_mode() {
    string[] lines = Lines("SCALE A MINOR\nSCALE\nDISPLAY\nSCALE H\nSCALE C FOO\n");
    // Eleven rows means only one board is drawn across these five commands.
    Assert.Equal(11, Board(lines).Length);
    string[] text = Text(lines);
    Assert.Equal("scale A MINOR ( 7 notes) : A B C D E F G ", text[0]);
    Assert.Equal("*** ERROR : bad note format.", text[1]);
    Assert.StartsWith("A note is a capital letter", text[2]);
    Assert.Equal("*** ERROR : bad scale mode.", text[4]);
    Assert.Equal("A scale mode is one of :", text[5]);
  }

  [Fact]
  public void chord_draws_one_or_two_chords_and_reports_a_bad_chord() {
    string[] lines = Lines("CHORD Am7\nCHORD C//G\nCHORD Cxyz\nCHORD Cno5\n");
    Assert.Equal(new[] { "chord Am7 : A C E G ", "chord C : C E G ", "chord G : G B D ", "*** ERROR : bad chord format.", "chord Cno5 : C E ", "chord G : G B D " }, Text(lines));
    string[] b = Board(lines);
    // b[2] is the B-string row of the first board (Am7). It has no '>' because B is not in the
    // chord.
    Assert.Equal("B   |-C -|----|----|----|-E -|----|----|-G -|----|-A -|----|----|-C -|----|", b[2]);
    // b[13] is the same row of the second board (C//G). Here B belongs to the G chord, so the row
    // shows '>' and the D and B marks.
    Assert.Equal("B  >|-C -|----|-D -|----|-E -|----|----|-G -|----|----|----|-B -|-C -|----|", b[13]);
  }

  [Fact]
  public void overlay_draws_a_second_chord_and_alone_removes_it() {
    string[] lines = Lines("CHORD C\nOVERLAY G\nOVERLAY\n");
    // OVERLAY G prints C again with G over it. The bare OVERLAY prints C alone, which gives four
    // text lines.
    Assert.Equal(new[] { "chord C : C E G ", "chord C : C E G ", "chord G : G B D ", "chord C : C E G " }, Text(lines));
    string[] b = Board(lines);
    Assert.Equal("B  >|-C -|----|-D -|----|-E -|----|----|-G -|----|----|----|-B -|-C -|----|", b[13]);
    // b[24] is row 2 of the third board. It matches the first board, so removing the overlay gives
    // back the plain C board.
    Assert.Equal(b[2], b[24]);
  }

  [Fact]
  public void note_lists_and_draws_notes_and_reports_a_bad_note() {
    string[] lines = Lines("NOTE F# Bb\nNOTE\nDISPLAY\nNOTE H\n");
    string[] text = Text(lines);
    Assert.Equal("          notes : F# Bb", text[0]);
    Assert.Equal("*** ERROR : bad note format.", text[1]);
    string[] b = Board(lines);
    // Eleven rows means one board among the four commands.
    Assert.Equal(11, b.Length);
    // Counting frets up from the open B string: C1 C#2 D3 D#4 E5 F6 F#7, then G8 G#9 A10 Bb11. So
    // F# lands in the 7th cell of five characters and Bb in the 11th.
    Assert.Equal("B   |----|----|----|----|----|----|-F#-|----|----|----|-Bb-|----|----|----|", b[2]);
  }

  [Fact]
  public void tune_sets_the_open_strings_and_asks_for_a_note_a_string() {
    string[] lines = Lines("NOTE E\nTUNE D A D G B E\nTUNE D A\nTUNE\n");
    string[] b = Board(lines);
    // Takes row 10, the lowest string, of each board and keeps its first 10 characters: the name,
    // the '>' mark and the first fret. The lowest string reads D after both TUNE commands that
    // give notes, and E again after the bare TUNE.
    string[] lowest = Enumerable.Range(0, b.Length / 11).Select(i => b[i * 11 + 10].Substring(0, 10)).ToArray();
    Assert.Equal(new[] { "E  >|----|", "D   |----|", "D   |----|", "E  >|----|" }, lowest);
    Assert.Contains("TUNE [<note> ...]", Text(lines));
  }

  [Fact]
  public void fingerboard_draws_fourteen_or_twenty_four_frets() {
    string[] lines = Lines("NOTE C\nFINGERBOARD EXTENDED\nFINGERBOARD STANDARD\n");
    string[] top = Board(lines).Where(l => l.StartsWith("E ")).Select(l => l.Length.ToString()).ToArray();
    // Each board has two rows starting with "E ", the top and bottom strings, so there are two
    // lengths per board. The label takes 5 characters and each fret takes 5, so 14 frets give 75
    // and 24 frets give 125.
    Assert.Equal(new[] { "75", "75", "125", "125", "75", "75" }, top);
  }

  [Fact]
  public void mode_changes_the_instrument_and_answers_an_unknown_one_with_help() {
    string[] lines = Lines("NOTE C\nMODE MANDOLIN\nMODE UKULELE\n");
    // Skipping the first 11 rows drops the guitar board from NOTE C. The mandolin board that is
    // left has 7 rows (four strings and the gaps), so MODE UKULELE draws no board.
    string[] b = Board(lines).Skip(11).ToArray();
    Assert.Equal(new[] { "E ", "  ", "A ", "  ", "D ", "  ", "G " }, b.Select(l => l.Substring(0, 2)));
    // C is at fret 5 from the open G string (G#1 A2 A#3 B4 C5).
    Assert.Equal("G   |----|----|----|----|-C -|----|----|----|----|----|----|----|----|----|", b[6]);
    Assert.Contains("MODE GUITAR|MANDOLIN|BANJO", Text(lines));
  }

  [Fact]
  public void display_draws_the_board_again() {
    string[] lines = Lines("SCALE C\nDISPLAY\n");
    // SCALE C prints a title and 11 rows, 12 lines in all. DISPLAY prints the same 12 lines again,
    // title included.
    Assert.Equal(24, lines.Length);
    Assert.Equal(lines.Take(12), lines.Skip(12));
  }

  [Fact]
  public void without_is_silent_and_answers_a_bad_degree_with_help() {
    // INFO prints its lines at indexes 0 to 3. The help for WITHOUT FOO sits between the two INFO
    // outputs, so the second degree line falls at index 8.
    string[] text = Lines("WITHOUT THIRD\nINFO\nWITHOUT FOO\nINFO\n");
    Assert.Equal("The current instrument mode is set to GUITAR.", text[0]);
    Assert.Equal("The thirteenth chords will be without the THIRD note.", text[2]);
    Assert.Equal("WITHOUT NO|THIRD|SEVENTH|NINTH|ELEVENTH", text[4]);
    Assert.Equal("The thirteenth chords will be without the ELEVENTH note.", text[8]);
  }
}
