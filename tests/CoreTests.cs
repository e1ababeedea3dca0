/*
 * Runs parts that need only the core runtime and checks the exit code and the exact output. The
 * silent parts pass only when they write nothing to either stream.
 */
using System.Linq;
using Xunit;

/// <summary>The start and the parts that need only the runtime's core.</summary>
public class CoreTests {
  [Fact]
  public void start_without_a_known_name_lists_the_names() {
    // Both no name and an unknown name must exit with code 1 and list the known names on the error
    // stream. Two of those names are checked as samples.
    foreach (Run r in new[] { Run.Part(null), Run.Part("no_such_part") }) {
      Assert.Equal(1, r.Code);
      Assert.Contains("array_range", r.Err);
      Assert.Contains("test_procedure_access", r.Err);
    }
  }

  [Fact]
  public void array_range_prints_256_a() {
    Run r = Run.Part("array_range");
    Assert.Equal(0, r.Code);
    // Out is compared as a whole: exactly 256 'a' characters and no newline.
    Assert.Equal(new string('a', 256), r.Out);
  }

  [Theory]
  [InlineData("bug200301271")]
  [InlineData("test_generic_enum_main")]
  [InlineData("fred")]
  [InlineData("test_case3")]
  [InlineData("test_record_layout")]
  [InlineData("test_array_bounds")]
  [InlineData("test_composite")]
  public void silent_parts_run_to_the_end(string name) {
    Run r = Run.Part(name);
    // Concatenating Out and Err lets one assertion cover both streams.
    Assert.Equal("", r.Out + r.Err);
    Assert.Equal(0, r.Code);
  }

  [Fact]
  public void test_assembly_prints_hello() {
    Assert.Equal("hello\n", Run.Part("test_assembly").Out);
  }

  [Fact]
  public void test_byte_array_prints_255_twice() {
    Run r = Run.Part("test_byte_array");
    Assert.Equal(new[] {
      "Byte value (should be 255):  255",
      "Byte value after assigning to single byte (should be 255):  255" }, r.Lines);
  }

  [Fact]
  public void test_case_prints_only_goods() {
    string[] lines = Run.Part("test_case").Lines;
    // 3007 lines made of 3006 "good" lines plus the closing message. The count and the length
    // together show that no other line appears.
    Assert.Equal(3006, lines.Count(l => l == "good"));
    Assert.Equal(3007, lines.Length);
    Assert.Equal("no news is good news-- should have 3006 goods", lines.Last());
  }

  [Fact]
  public void test_pkg_const_native_sees_the_elaborated_peer() {
    Assert.Equal("Answer should be 43: 43\n", Run.Part("test_pkg_const_native").Out);
  }

  [Fact]
  public void test_procedure_access_calls_through_the_pointers() {
    Assert.Equal(new[] { "bob 3", " 4", "tim 3bob", "bob 3", " 4" }, Run.Part("test_procedure_access").Lines);
  }
}
