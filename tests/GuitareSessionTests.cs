/*
 * Drives Guitare through longer sessions: ANALYSE_SCALE, PROGRESSION, PATTERN, INFO, OUTPUT to a
 * file in the run's directory, and a guitare.ini written to a fresh directory before the run.
 * Several checks find lines by index or split on a known title, so they depend on the exact number
 * of lines each command prints.
 */
using System.IO;
using System.Linq;
using Xunit;

/// <summary>013, the chord and scale program: ANALYSE_SCALE, PROGRESSION, PATTERN, INFO, OUTPUT and a bad guitare.ini.</summary>
public class GuitareSessionTests {
  [Fact]
  public void analyse_scale_sets_and_draws_the_scale_of_the_notes_or_says_it_is_unknown() {
    string output = Run.Guitare("ANALYSE_SCALE D E F G A B C\nSCALE D DORIAN\nANALYSE_SCALE C D E\nCOMMON_CHORDS\nQUIT\n").Out;
    // There are three parts exactly when the D dorian title appears twice: once from ANALYSE_SCALE
    // and once from SCALE D DORIAN.
    string[] parts = output.Split("scale D DORIAN ( 7 notes) : D E F G A B C \n");
    Assert.Equal(3, parts.Length);
    // The board between the two titles must also start the text after the second title, so
    // ANALYSE_SCALE drew what SCALE draws.
    Assert.Equal(parts[1], parts[2].Substring(0, parts[1].Length));
    Assert.Contains("Sorry, these notes make no known scale.\n", output);
    Assert.Contains("DMin     EMin      F         G         AMin", output);
  }

  [Fact]
  public void progression_gives_the_chords_of_the_numerals_in_the_scale() {
    // Board rows contain '|' and are dropped. Each progression prints a heading line and then one
    // line of chords.
    string[] lines = Run.Guitare("PROGRESSION I\nSCALE C\nPROGRESSION I VI IV V\nPROGRESSION V\nQUIT\n").Lines
      .Where(l => !l.Contains('|')).ToArray();
    Assert.Equal(new[] { "Sorry, there is no scale defined.", "scale C MAJOR ( 7 notes) : C D E F G A B ",
      "The progression in this key is : ", "C       AMin    F       G       ",
      "The progression in this key is : ", "G       " }, lines);
  }

  [Fact]
  public void pattern_draws_three_notes_a_string_from_the_degree_given() {
    string[] lines = Run.Guitare("SCALE C\nPATTERN 1\nPATTERN 8\nPATTERN 0\nQUIT\n").Lines;
    Assert.Equal("E   |----|----|----|----|----|----|----|-C -|----|-D -|----|-E -|----|----|", lines[22]);
    Assert.Equal("G   |----|----|----|----|----|----|----|----|-E -|-F -|----|-G -|----|----|", lines[16]);
    Assert.Equal("The pattern number can't be larger than the number", lines[23]);
    Assert.Equal("PATTERN <n>", lines[^3]);
  }

  [Fact]
  public void info_tells_the_instrument_output_without_degree_and_fingering_kind() {
    string[] lines = Run.Guitare("MODE MANDOLIN\nWITHOUT NINTH\nPOSITION ANY\nOUTPUT f.txt\nINFO\nQUIT\n").Lines;
    Assert.Equal("The current instrument mode is set to MANDOLIN.", lines[1]);
    // The output line ends with the file name and the current page number.
    Assert.EndsWith("f.txt (Page  1).", lines[2]);
    Assert.Equal("The thirteenth chords will be without the NINTH note.", lines[3]);
    Assert.Equal("Current fingerings type : ANY.", lines[4]);
  }

  [Fact]
  public void output_copies_what_is_shown_to_a_file_in_headed_pages_until_standard() {
    // Five scales go to the file, then OUTPUT standard switches back, so SCALE A goes only to the
    // screen.
    Run r = Run.Guitare("OUTPUT out.txt\nSCALE C\nSCALE D\nSCALE E\nSCALE F\nSCALE G\nOUTPUT standard\nSCALE A\nQUIT\n");
    Assert.Contains("          output set to out.txt\n", r.Out);
    Assert.Contains("          output set to standard output\n", r.Out);
    // r.Dir is the run's working directory, where the program wrote the file.
    string[] file = File.ReadAllText(Path.Combine(r.Dir, "out.txt")).Split('\n');
    string header = "Guitare v7.1 (September 2000)" + new string(' ', 40) + "Page ";
    Assert.Equal(header + "1", file[0]);
    Assert.Equal("          scale F MAJOR ( 7 notes) : F G A Bb C D E ", file[47]);
    Assert.Equal("\f" + header + "2", file[62]);
    Assert.Equal("          scale G MAJOR ( 7 notes) : G A B C D E F# ", file[64]);
    Assert.Equal(80, file.Length);
  }

  [Fact]
  public void a_bad_word_in_guitare_ini_is_reported_and_ends_the_session() {
    // A fresh directory keeps this guitare.ini out of other runs.
    string dir = Run.NewDir();
    File.WriteAllText(Path.Combine(dir, "guitare.ini"), "SCALE A MINOR\nFOO\nSCALE C\n");
    string[] titles = Run.Guitare("CHORD C\nQUIT\n", dir).Lines.Where(l => !l.Contains('|')).ToArray();
    // Neither SCALE C from the file nor the typed CHORD C appears, because the bad line ends the
    // whole session.
    Assert.Equal(new[] { "scale A MINOR ( 7 notes) : A B C D E F G ", "*** ERROR : unknown command into guitare.ini" }, titles);
  }
}
