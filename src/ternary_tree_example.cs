using ada;
using mgnat.adalib;
using system;

/// <summary>
/// The library's example: builds a tree of the words given as arguments, prints it, looks each
/// word up, lists the suggestions for the first word and frees the tree.
/// </summary>
[System.Serializable]
public class ternary_tree_example
{
    /// <summary>
    /// Prints each suggestion on a line of its own, followed by the distance left.
    /// </summary>
    [System.Serializable]
    public class print_suggestion : ternary_tree.callback_type
    {
        public override void Invoke(byte[] item, int item__first, int item__last, byte[] suggestion, int suggestion__first, int suggestion__last, int distance_left)
        {
            byte[] left = img_int_pkg.image_integer(distance_left);

            text_io_pkg.put__4(suggestion, suggestion__first, suggestion__last);
            text_io_pkg.put_line__2(left, 1, left.Length);
        }
    }

    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    static void put_line(string text)
    {
        byte[] line = GNAT_libc.getBytes(text);

        text_io_pkg.put_line__2(line, 1, line.Length);
    }

    static void report_find(Acc root, string text)
    {
        byte[] word = GNAT_libc.getBytes(text);

        put_line(text + (ternary_tree_pkg.find((ternary_tree.ternary_tree_node)root.all, word, 1, word.Length) ? " found" : " not found"));
    }

    /// <summary>
    /// The word not inserted is the first word less its last character: a prefix that the tree
    /// holds as a path but not as a word.
    /// </summary>
    public static void run(string[] words)
    {
        Acc root = new Acc(ternary_tree_pkg.null_tree);
        byte[] word;

        foreach (string w in words)
        {
            word = GNAT_libc.getBytes(w);
            ternary_tree_pkg.insert(root, word, 1, word.Length);
        }

        ternary_tree_pkg.print_tree((ternary_tree.ternary_tree_node)root.all);
        text_io_pkg.new_line__2(1);
        foreach (string w in words)
            report_find(root, w);

        if (words.Length > 0)
        {
            report_find(root, words[0].Substring(0, System.Math.Max(0, words[0].Length - 1)));
            put_line("suggestions for " + words[0] + " within 2:");
            word = GNAT_libc.getBytes(words[0]);
            ternary_tree_pkg.enumerate_suggestions((ternary_tree.ternary_tree_node)root.all, word, 1, word.Length, 2, new print_suggestion());
        }

        ternary_tree_pkg.deallocate(root);
    }

    public static void main(string[] args)
    {
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "ternary_tree";
        ada_msil2ada_output_pkg.adainit();
        run(args);
        ada_msil2ada_output_pkg.adafinal();
    }
}
