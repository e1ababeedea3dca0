/*
 * Exercises the ternary tree both by direct calls on a root held in an Acc box and by running its
 * example program with words as arguments. Tree inserts each word with bounds 1 to its length;
 * Find takes the node out of the box.
 */
using System.Linq;
using mgnat.adalib;
using Xunit;

/// <summary>014, the ternary tree library: through its example and through its own calls.</summary>
public class TernaryTreeTests {
  static Acc Tree(params string[] words) {
    Acc root = new Acc();
    foreach (string w in words) {
      byte[] b = GNAT_libc.getBytes(w);
      ternary_tree_pkg.insert(root, b, 1, b.Length);
    }
    return root;
  }

  static bool Find(Acc root, string w) {
    byte[] b = GNAT_libc.getBytes(w);
    return ternary_tree_pkg.find((ternary_tree.ternary_tree_node) root.all, b, 1, b.Length);
  }

  [Fact]
  public void find_finds_the_words_inserted_and_no_other() {
    Acc root = Tree("cart", "ca", "dog");
    Assert.True(Find(root, "cart") && Find(root, "ca") && Find(root, "dog"));
    // The path for car exists inside cart, yet find says no, so a word must have been inserted
    // itself; ca was inserted, so it is found.
    Assert.False(Find(root, "car"));
    Assert.False(Find(root, "dot"));
  }

  [Fact]
  public void print_tree_prints_the_shape() {
    // The words come in as command-line arguments after the part name.
    Run r = Run.Part("ternary_tree", null, null, "cat", "cot", "cut", "dog");
    Assert.Equal(0, r.Code);
    Assert.Equal("c0a0t0x0000o0t0x0000u0t0x00000d0o0g0x000000", r.Lines[0]);
    // The example always looks up ca, which is absent from these four words.
    Assert.Equal("ca not found", r.Lines[5]);
  }

  [Fact]
  public void suggestions_are_the_words_within_the_distance() {
    Run r = Run.Part("ternary_tree", null, null, "cat", "bat", "cots", "dog", "cat");
    // Only the lines after the one starting with suggestions are compared, each a word with its
    // distance.
    Assert.Equal(new[] { "bat 1", "cat 2" }, r.Lines.SkipWhile(l => !l.StartsWith("suggestions")).Skip(1));
  }

  [Fact]
  public void deallocate_leaves_the_root_empty() {
    Acc root = Tree("cat", "dog");
    ternary_tree_pkg.deallocate(root);
    // Deallocate clears the root box, and find on that empty tree returns false.
    Assert.Null(root.all);
    Assert.False(Find(root, "cat"));
  }
}
