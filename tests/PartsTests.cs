/*
 * Checks programs that print by running each one and comparing its output lines, and calls the
 * four-level byte-array deep copy directly. The record-array expectation is built with the same
 * nested loop order the program should print in.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>The parts whose own code was missing and that print: 016 026 (008 009 021 run silently, in CoreTests).</summary>
public class PartsTests {
  [Fact]
  public void test_assign2_copy_keeps_its_values_when_the_source_changes() {
    Assert.Equal(new[] { "copy: 1 2 3", "source: 7 8 9", "copy: 1 2 3" }, Run.Part("test_assign2").Lines);
  }

  [Fact]
  public void test_record_array_prints_the_copied_strings_in_index_order() {
    // Each expected line starts with a space, like an Ada integer image. With i in 1..2, j in 1..3
    // and k in 1..4, the list holds 24 lines, k changing fastest.
    var expected = new List<string>();
    for (int i = 1; i <= 2; i++)
      for (int j = 1; j <= 3; j++)
        for (int k = 1; k <= 4; k++) expected.Add($" {i} {j} {k}: s {i} {j} {k}");
    Run r = Run.Part("test_record_array");
    Assert.Equal(expected, r.Lines);
    Assert.Equal(0, r.Code);
  }

  [Fact]
  public void test_record_array_deep_copy_without_a_target_builds_one_of_the_source_shape() {
    byte[][][][] source = { new[] { new[] { new byte[] { 1, 2 }, new byte[] { 3, 4 } } } };
    // With a null target the copy builds its own arrays shaped like the source, here one by one by
    // two by two bytes.
    byte[][][][] copy = test_record_array2.test_record_array_Tstr_arrayB_deep_copy(null, 0, source, 1, 0);
    Assert.Equal(source, copy);
    // A distinct innermost array shows the bytes were copied, not shared by reference.
    Assert.NotSame(source[0][0][1], copy[0][0][1]);
  }
}
