/*
 * Drives Guitare with typed commands, each run ended by QUIT, and checks titles, drawn rows and
 * messages. The last test writes guitare.ini to a fresh directory and checks that its command runs
 * before the typed ones.
 */
using System.IO;
using System.Linq;
using Xunit;

/// <summary>013, the chord and scale program: typed commands and guitare.ini.</summary>
public class GuitareTests {
  [Fact]
  public void scale_c_draws_the_c_major_scale() {
    string[] lines = Run.Guitare("SCALE C\nQUIT\n").Lines;
    Assert.Equal("scale C MAJOR ( 7 notes) : C D E F G A B ", lines[0]);
    Assert.Equal("E  >|-F -|----|-G -|----|-A -|----|-B -|-C -|----|-D -|----|-E -|-F -|----|", lines[1]);
    Assert.Equal("B  >|-C -|----|-D -|----|-E -|-F -|----|-G -|----|-A -|----|-B -|-C -|----|", lines[3]);
    // A title and 11 board rows.
    Assert.Equal(12, lines.Length);
  }

  [Fact]
  public void help_prints_the_help_and_the_command_names() {
    string output = Run.Guitare("HELP\nHELP scale\nHELP foo\nQUIT\n").Out;
    // HELP prints the command names five to a line, each followed by a blank.
    Assert.Contains("SCALE CHORD TUNE OUTPUT QUIT \nOVERLAY NOTE SYNONYM FINGERBOARD TRANSPOSE \n", output);
    Assert.Contains("ANALYSE_SCALE HELP \n", output);
    Assert.Contains("SCALE <note> [<mode>]\n", output);
    Assert.Contains("Sorry, there is no help on foo.\n", output);
  }

  [Fact]
  public void quit_ends_the_session() {
    // Nothing after QUIT runs, and QUIT itself prints nothing.
    Assert.Equal("", Run.Guitare("QUIT\nSCALE C\n").Out);
  }

  [Fact]
  public void a_misspelt_command_is_reported_and_the_session_goes_on() {
    string output = Run.Guitare("SCALLE C\nSCALE D\nQUIT\n").Out;
    // Splitting on the message and subtracting one counts how often it appears: once, for the
    // misspelt line only.
    Assert.Equal(1, output.Split("*** ERROR : unknown command\n").Length - 1);
    Assert.Contains("scale D MAJOR ( 7 notes) : D E F# G A B C# \n", output);
  }

  [Fact]
  public void guitare_ini_runs_before_the_typed_commands() {
    string dir = Run.NewDir();
    File.WriteAllText(Path.Combine(dir, "guitare.ini"), "SCALE G\n");
    // Board rows are dropped, so only the titles remain. The title from the ini file's SCALE G
    // must come before the one from the typed CHORD C.
    string[] titles = Run.Guitare("CHORD C\nQUIT\n", dir).Lines.Where(l => !l.Contains('|')).ToArray();
    Assert.Equal(new[] { "scale G MAJOR ( 7 notes) : G A B C D E F# ", "chord C : C E G " }, titles);
  }
}
