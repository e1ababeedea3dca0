/*
 * Compares the whole output of two parts line by line: the order in which controlled objects are
 * initialized and finalized, and the external tags printed for two derived types.
 */
using System.Linq;
using Xunit;

/// <summary>Controlled objects on finalization lists (022) and external tags (028).</summary>
public class ControlledTests {
  [Fact]
  public void test_controlled_initializes_ten_freds_then_finalizes_each_once() {
    Run r = Run.Part("test_controlled");
    // The expected output is "hi", then ten rounds of three initialization lines, then ten rounds
    // of two finalization lines: 1 + 30 + 20 = 51 lines. No finalization line may come before the
    // last initialization.
    var expected = new[] { "hi" }
      .Concat(Enumerable.Repeat(new[] { "larry initializing", "initializing", "there" }, 10).SelectMany(x => x))
      .Concat(Enumerable.Repeat(new[] { "finalizing", "larry finalizing" }, 10).SelectMany(x => x));
    Assert.Equal(expected, r.Lines);
    Assert.Equal("", r.Err);
    Assert.Equal(0, r.Code);
  }

  [Fact]
  public void test_tag_attribute_prints_both_external_tags_and_hello() {
    Run r = Run.Part("test_tag_attribute");
    Assert.Equal(new[] { "TEST_TAG_ATTRIBUTE_PKG.BOB_CHILD2", "TEST_TAG_ATTRIBUTE_PKG.BOB_CHILD1", "hello" }, r.Lines);
    Assert.Equal(0, r.Code);
  }
}
