/*
 * Runs the text programs and checks what they print and write. The enumeration reader runs in a
 * new directory given input on stdin, with or without a copy of color.txt, to reach its success
 * case, a bad word and a missing file.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>Text_IO on files, enumeration images and values: parts 005, 007 and 023.</summary>
public class TextIoTests {
  /// <summary>
  /// Four levels up from the test output directory, where color.txt is expected to sit.
  /// </summary>
  static readonly string colors = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
    "..", "..", "..", "..", "color.txt"));

  [Fact]
  public void test_enum_attrib_prints_red_and_takes_lower_case_red() {
    Run r = Run.Part("test_enum_attrib");
    // Joining both streams checks that RED is the only output anywhere.
    Assert.Equal("RED\n", r.Out + r.Err);
    Assert.Equal(0, r.Code);
  }

  [Fact]
  public void test_file_reads_back_every_byte_but_line_ends() {
    Run r = Run.Part("test_file");
    Assert.Equal(0, r.Code);
    byte[] file = File.ReadAllBytes(Path.Combine(r.Dir, "blah"));
    // The file holds bytes 0 to 255 followed by one newline, 257 bytes.
    Assert.Equal(Enumerable.Range(0, 256).Select(i => (byte) i).Append((byte) '\n'), file);
    Assert.Equal("Name = " + Path.Combine(r.Dir, "blah"), r.Lines[0]);
    // Byte 10 is read as a line end and not as a character, so 256 character lines are expected,
    // one per byte that is not a newline.
    Assert.Equal(file.Where(b => b != '\n').Select(b => "character : " + b), r.Lines.Skip(1));
  }

  static Run EnumGet(string stdin, bool ship_colors = true) {
    string dir = Run.NewDir();
    if (ship_colors) File.Copy(colors, Path.Combine(dir, "color.txt"));
    return Run.Part("test_enum_get", stdin, dir);
  }

  [Fact]
  public void test_enum_get_reads_a_colour_past_blanks_and_line_ends_then_colours_from_the_file() {
    // A blank line, leading spaces and mixed case are skipped or folded, so bLuE reads as BLUE;
    // the colours then come from the file.
    Run r = EnumGet("\n  bLuE \n");
    Assert.Equal(0, r.Code);
    Assert.Equal("enter red, green or blue\nBLUE\ngreen\nGREENBLUERED", r.Out);
  }

  [Fact]
  public void test_enum_get_fails_with_data_error_on_a_word_that_is_no_colour() {
    Run r = EnumGet("purple\n");
    Assert.NotEqual(0, r.Code);
    // Only the prompt appears before the failure, so nothing was echoed.
    Assert.Equal("enter red, green or blue\n", r.Out);
    Assert.Contains("DATA_ERROR", r.Err);
  }

  [Fact]
  public void test_enum_get_fails_with_name_error_without_color_txt() {
    Run r = EnumGet("red\n", false);
    Assert.NotEqual(0, r.Code);
    // The colour from stdin is read and echoed, and the failure comes only when color.txt is
    // opened.
    Assert.Equal("enter red, green or blue\nRED\n", r.Out);
    Assert.Contains("NAME_ERROR", r.Err);
  }
}
