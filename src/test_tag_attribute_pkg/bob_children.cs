/*
 * Gives bob_child1 and bob_child2 their own read, write and equality entries, each a one-line
 * forward to bob_parent's routine that passes the child object where a bob_parent is expected.
 */
namespace test_tag_attribute_pkg {
    /// <summary>
    /// The stream read, stream write and equality of the two children. Neither adds a component,
    /// so each is its parent part's, as in bob_parent.read_from, write_to and equals.
    /// </summary>
    public partial class bob_child2 {
        /// <summary>
        /// read_from and write_to both hand over to bob_parent, so the child is read back with the
        /// layout it was written in; a component added to bob_child2 would need both extended
        /// together.
        /// </summary>
        public static void read_from(global::test_tag_attribute_pkg.bob_child2 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_parent.read_from(self, stream);
        }
        public static void write_to(global::test_tag_attribute_pkg.bob_child2 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_parent.write_to(self, stream);
        }
        /// <summary>
        /// other is typed bob_parent, so any object of the parent's class can be compared; the
        /// result is whatever bob_parent.equals returns.
        /// </summary>
        public static bool equals(global::test_tag_attribute_pkg.bob_child2 self, global::test_tag_attribute_pkg.bob_parent other) {
            return global::test_tag_attribute_pkg.bob_parent.equals(self, other);
        }
    }
    public partial class bob_child1 {
        public static void read_from(global::test_tag_attribute_pkg.bob_child1 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_parent.read_from(self, stream);
        }
        public static void write_to(global::test_tag_attribute_pkg.bob_child1 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_parent.write_to(self, stream);
        }
        /// <summary>
        /// Same forwarding as in bob_child2.
        /// </summary>
        public static bool equals(global::test_tag_attribute_pkg.bob_child1 self, global::test_tag_attribute_pkg.bob_parent other) {
            return global::test_tag_attribute_pkg.bob_parent.equals(self, other);
        }
    }
}
