/*
 * Stores byte strings in a ternary search tree and answers exact and approximate lookups over it.
 * Each node holds one byte and three links: smaller bytes go left, larger bytes go right, and the
 * middle link continues the same word with its next byte. A node holding 0 marks the end of a
 * stored word. insert and deallocate receive an Acc box whose all field is the link to change, so
 * they can fill or clear a link in the parent. enumerate_suggestions keeps a 0-terminated copy of
 * the query in a frame object shared by every level of its recursion, and walks the tree while
 * spending an edit budget.
 */
using ada;
using mgnat.adalib;
using system;

[System.Serializable]
public sealed class ternary_tree_pkg
{
    /// <summary>
    /// Static empty-tree value. Only _elabs assigns it, and it sets it to null.
    /// </summary>
    public static ternary_tree.ternary_tree_node null_tree;

    public ternary_tree_pkg()
    {
    }

    static ternary_tree_pkg()
    {
    }

    /// <summary>
    /// Writes a preorder dump of the tree: each node, then its left, middle and right subtrees. A
    /// null link is written as 0 and an end marker as x. For a tree holding only "a", the output is
    /// a0x0000: the a, its null left link, the x marker with its three null links, then a's null
    /// right link.
    /// </summary>
    public static void print_tree(ternary_tree.ternary_tree_node tree)
    {
        byte[] null_mark, end_mark;

        if (tree == null)
        {
            null_mark = new byte[1];
            // Fills the one-byte buffer with the marker, and put__4 writes it with bounds 1 to 1.
            GNAT_libc.getBytes("0", 0, 1, null_mark, 0);
            text_io_pkg.put__4(null_mark, 1, 1);
        }
        else
            if (tree.item == 0)
            {
                // An end marker is written as x, but its links are still dumped. A word inserted
                // later with a larger first byte can hang to the marker's right.
                end_mark = new byte[1];
                GNAT_libc.getBytes("x", 0, 1, end_mark, 0);
                text_io_pkg.put__4(end_mark, 1, 1);
                ternary_tree_pkg.print_tree(tree.l_ptr);
                ternary_tree_pkg.print_tree(tree.m_ptr);
                ternary_tree_pkg.print_tree(tree.r_ptr);
            }
            else
            {
                // An ordinary node writes its item, then gets the same preorder treatment as an
                // end marker.
                text_io_pkg.put__2(tree.item);
                ternary_tree_pkg.print_tree(tree.l_ptr);
                ternary_tree_pkg.print_tree(tree.m_ptr);
                ternary_tree_pkg.print_tree(tree.r_ptr);
            }
    }

    /// <summary>
    /// Adds the bytes item[item__first..item__last] below the link in tree.all, where item[0] is
    /// the byte at item__first. Each recursive step copies the chosen child link into a fresh Acc,
    /// recurses, and writes the possibly new node back into the parent. That write-back is how a
    /// null link gets replaced. Inserting a word that is already stored adds no nodes.
    /// </summary>
    public static void insert(Acc tree, byte[] item, int item__first, int item__last)
    {
        ternary_tree.ternary_tree_node new_node, node;
        Acc child;
        byte[] rest;
        long rest_first;
        int rest_length;

        // An empty item means the whole word has been consumed. An end-of-word node holding 0 is
        // placed here. Because 0 is below every character, the marker is chained down the left links,
        // once per word.
        if (item.Length == 0)
        {
            if (tree.all == null)
            {
                new_node = new ternary_tree.ternary_tree_node();
                // ternary_tree_nodeIP zeroes the item and all three links. The fresh node is
                // therefore already an end marker with no children.
                ternary_tree_pkg.ternary_tree_nodeIP(new_node);
                tree.all = new_node;
                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:19");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:19");

                ((ternary_tree.ternary_tree_node)tree.all).item = 0;
            }
            // A marker already here means the word is stored: nothing more is chained.
            else if (((ternary_tree.ternary_tree_node)tree.all).item != 0)
            {
                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:23");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:23");

                // Example: with "cat" stored, inserting "ca" reaches the t node with no bytes
                // left. The marker for "ca" is placed down the left chain of that node, and find
                // looks in the same place.
                child = new Acc();
                node = (ternary_tree.ternary_tree_node)tree.all;
                child.all = node.l_ptr;
                ternary_tree_pkg.insert(child, item, item__first, item__last);
                node.l_ptr = (ternary_tree.ternary_tree_node)child.all;
            }
        }
        else
            if (tree.all == null)
            {
                // An empty slot with bytes still left gets a node for the first byte, and the tail
                // goes down its empty middle link. Inserting "cat" into an empty tree builds a
                // middle chain c, a, t, then a 0 marker.
                new_node = new ternary_tree.ternary_tree_node();
                ternary_tree_pkg.ternary_tree_nodeIP(new_node);
                tree.all = new_node;
                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:32");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:32");

                // A non-empty array whose first index is past its last index raises
                // constraint_error before item[0] is read.
                if (item__first > item__last)
                    throw new constraint_error("ternary_tree.adb:32");

                ((ternary_tree.ternary_tree_node)tree.all).item = item[0];
                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:36");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:36");

                // The next index is computed in long, so an item__first of int.MaxValue raises
                // constraint_error instead of wrapping.
                rest_first = (long)item__first + 1;
                if (rest_first > int.MaxValue)
                    throw new constraint_error("ternary_tree.adb:37");

                child = new Acc();
                node = (ternary_tree.ternary_tree_node)tree.all;
                child.all = node.m_ptr;
                // The tail keeps the caller's indexing. For bounds 5..7, rest covers 6..7 and
                // holds the 2 bytes starting at item[1]. When the last byte has just been
                // consumed, the length is clamped to 0, and the next call then places the end
                // marker.
                rest_length = item__last - (int)rest_first + 1;
                if (rest_length < 0)
                    rest_length = 0;

                rest = new byte[rest_length];
                System.Array.Copy(item, (int)rest_first - item__first, rest, 0, rest.Length);
                // The tail goes into the middle link of the new node, through the same Acc
                // write-back.
                ternary_tree_pkg.insert(child, rest, (int)rest_first, item__last);
                node.m_ptr = (ternary_tree.ternary_tree_node)child.all;
            }
            else
            {
                if (item__first > item__last)
                    throw new constraint_error("ternary_tree.adb:38");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:38");

                if (tree.all == null)
                    throw new constraint_error("ternary_tree.adb:38");

                // A larger first byte sends the whole item, not just its tail, into the right
                // subtree. No byte is consumed.
                if (item[0] > ((ternary_tree.ternary_tree_node)tree.all).item)
                {
                    if (tree.all == null)
                        throw new constraint_error("ternary_tree.adb:41");

                    if (tree.all == null)
                        throw new constraint_error("ternary_tree.adb:41");

                    child = new Acc();
                    node = (ternary_tree.ternary_tree_node)tree.all;
                    child.all = node.r_ptr;
                    ternary_tree_pkg.insert(child, item, item__first, item__last);
                    node.r_ptr = (ternary_tree.ternary_tree_node)child.all;
                }
                else
                {
                    if (item__first > item__last)
                        throw new constraint_error("ternary_tree.adb:43");

                    if (tree.all == null)
                        throw new constraint_error("ternary_tree.adb:43");

                    if (tree.all == null)
                        throw new constraint_error("ternary_tree.adb:43");

                    // A smaller first byte sends the whole item into the left subtree in the same
                    // way.
                    if (item[0] < ((ternary_tree.ternary_tree_node)tree.all).item)
                    {
                        if (tree.all == null)
                            throw new constraint_error("ternary_tree.adb:46");

                        if (tree.all == null)
                            throw new constraint_error("ternary_tree.adb:46");

                        child = new Acc();
                        node = (ternary_tree.ternary_tree_node)tree.all;
                        child.all = node.l_ptr;
                        ternary_tree_pkg.insert(child, item, item__first, item__last);
                        node.l_ptr = (ternary_tree.ternary_tree_node)child.all;
                    }
                    else
                    {
                        // An equal first byte consumes it and continues down the middle link.
                        // Example: with "cat" stored, inserting "car" follows c and a, then places
                        // r to the left of t with a 0 marker below r.
                        if (tree.all == null)
                            throw new constraint_error("ternary_tree.adb:52");

                        if (tree.all == null)
                            throw new constraint_error("ternary_tree.adb:52");

                        rest_first = (long)item__first + 1;
                        if (rest_first > int.MaxValue)
                            throw new constraint_error("ternary_tree.adb:53");

                        child = new Acc();
                        node = (ternary_tree.ternary_tree_node)tree.all;
                        child.all = node.m_ptr;
                        rest_length = item__last - (int)rest_first + 1;
                        if (rest_length < 0)
                            rest_length = 0;

                        rest = new byte[rest_length];
                        System.Array.Copy(item, (int)rest_first - item__first, rest, 0, rest.Length);
                        ternary_tree_pkg.insert(child, rest, (int)rest_first, item__last);
                        node.m_ptr = (ternary_tree.ternary_tree_node)child.all;
                    }
                }
            }
    }

    /// <summary>
    /// Returns true only if the walk consumes the whole item and then reaches a node holding 0. It
    /// takes the same left, right and middle turns as insert, so a word is found exactly where
    /// insert put it. A null link at any point gives false.
    /// </summary>
    public static bool find(ternary_tree.ternary_tree_node tree, byte[] item, int item__first, int item__last)
    {
        bool found = false;

        byte[] rest;
        long rest_first;
        int rest_length;

        if (tree == null)
            return false;

        // An exhausted item matches a 0 node at once. If the node holds a byte instead, the search
        // follows its left chain, which is where insert places the marker below a byte node.
        if (tree.item == 0 && item.Length == 0)
            found = true;
        else
            if (item.Length == 0)
                found = ternary_tree_pkg.find(tree.l_ptr, item, item__first, item__last);
            else
            {
                if (item__first > item__last)
                    throw new constraint_error("ternary_tree.adb:82");

                // A matching byte is consumed, and the tail, with bounds moved up by one, is
                // searched in the middle subtree. Example: "ca" matches c and a, then from the t
                // node walks left until it meets a 0 node or a null link.
                if (tree.item == item[0])
                {
                    rest_first = (long)item__first + 1;
                    if (rest_first > int.MaxValue)
                        throw new constraint_error("ternary_tree.adb:88");

                    rest_length = item__last - (int)rest_first + 1;
                    if (rest_length < 0)
                        rest_length = 0;

                    rest = new byte[rest_length];
                    System.Array.Copy(item, (int)rest_first - item__first, rest, 0, rest.Length);
                    found = ternary_tree_pkg.find(tree.m_ptr, rest, (int)rest_first, item__last);
                }
                else
                {
                    if (item__first > item__last)
                        throw new constraint_error("ternary_tree.adb:90");

                    // A mismatched byte picks a side without consuming anything: right when
                    // larger, left when smaller.
                    if (item[0] > tree.item)
                        found = ternary_tree_pkg.find(tree.r_ptr, item, item__first, item__last);
                    else
                        found = ternary_tree_pkg.find(tree.l_ptr, item, item__first, item__last);
                }
            }

        return found;
    }

    /// <summary>
    /// Clears the subtree below tree.all in postorder. Each child link goes through its own Acc and
    /// is written back, so every visited node ends with null links. The caller's slot is null
    /// afterwards. An empty slot returns at once.
    /// </summary>
    public static void deallocate(Acc tree)
    {
        Acc left;
        ternary_tree.ternary_tree_node left_owner;
        Acc middle;
        ternary_tree.ternary_tree_node middle_owner;
        Acc right;
        ternary_tree.ternary_tree_node right_owner;

        if (tree.all == null)
            return;

        if (tree.all == null)
            throw new constraint_error("ternary_tree.adb:140");

        left = new Acc();
        left_owner = (ternary_tree.ternary_tree_node)tree.all;
        left.all = left_owner.l_ptr;
        ternary_tree_pkg.deallocate(left);
        left_owner.l_ptr = (ternary_tree.ternary_tree_node)left.all;
        middle = new Acc();
        middle_owner = (ternary_tree.ternary_tree_node)tree.all;
        middle.all = middle_owner.m_ptr;
        ternary_tree_pkg.deallocate(middle);
        middle_owner.m_ptr = (ternary_tree.ternary_tree_node)middle.all;
        right = new Acc();
        right_owner = (ternary_tree.ternary_tree_node)tree.all;
        right.all = right_owner.r_ptr;
        ternary_tree_pkg.deallocate(right);
        right_owner.r_ptr = (ternary_tree.ternary_tree_node)right.all;
        // The slot is cleared only after all three subtrees, because the recursion reads the
        // node's links through tree.all until then.
        if (tree.all != null)
            tree.all = null;

        tree.all = null;
    }

    /// <summary>
    /// Reports, through callback, every stored word within the edit budget distance of
    /// item[item__first..item__last]. It builds a 0-terminated copy of the query, stores it and the
    /// original bounds in a shared frame, and starts the recursion at the root. Any exception runs
    /// the clean hook and is then raised again.
    /// </summary>
    public static void enumerate_suggestions(ternary_tree.ternary_tree_node tree, byte[] item, int item__first, int item__last, int distance, ternary_tree.callback_type callback)
    {
        __AR_ternary_tree.enumerate_suggestions_class __AR_SL =
          new __AR_ternary_tree.enumerate_suggestions_class();
        mgnat.adalib.standard.access_string word;
        byte[] terminated, word_copy;
        int word_first, word_last, word_size, start;

        try
        {
            word = new mgnat.adalib.standard.access_string();
            // The appended 0 serves as a sentinel. word[start] is 0 exactly when start reaches
            // word__last, meaning every query byte has been consumed.
            terminated = string_ops_pkg.str_concat_sc(item, item__first, item__last, (byte)0);
            // The working copy is indexed from 1 to its length, so word__first is 1 and word__last is
            // the index of the terminator. For "cat", the range is 1..4 and word[4] is 0.
            word.last = terminated.Length;
            word.first = 1;
            word.all = terminated;

            word_first = word.first;
            word_last = word.last;
            if (word_last >= word_first && word_first < 1)
                throw new constraint_error("ternary_tree.adb:151");

            word_size = word_last - word_first + 1;
            if (word_size < 0)
                word_size = 0;

            // The size is multiplied by 8 with an overflow check. A terminated query of 16777216
            // bytes or more raises storage_error before the copy is made.
            if (arith_64_pkg.multiply_with_ovflo_check(8L, (long)word_size) >= 134217728L)
                throw new storage_error("ternary_tree.adb:151");

            word_copy = new byte[word.all.Length];
            System.Array.Copy(word.all, 0, word_copy, 0, word_copy.Length);

            // These fields of __AR_SL are what every level of the recursion reads, so the query
            // never has to be passed down as an argument.
            __AR_SL.word__first = word_first;
            __AR_SL.word__last = word_last;
            __AR_SL.word = word_copy;
            __AR_SL.item = item;
            __AR_SL.item__first = item__first;
            __AR_SL.item__last = item__last;

            start = __AR_SL.word__first;
            if (start < 0)
                throw new constraint_error();

            // The search begins at the first query byte with an empty suggestion whose bounds are
            // 1..0.
            ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree, start, new byte[0], 1, 0, distance, callback, __AR_SL);
            ternary_tree_pkg.enumerate_suggestions__clean(__AR_SL);
        }
        catch (System.Exception _ex_)
        {
            // The current occurrence is saved before the clean hook runs, and the saved occurrence
            // is what gets raised again. The caller therefore sees the original exception.
            soft_links_pkg.update_exception(_ex_);
            object saved = null;
            Acc occurrence;
            occurrence = new Acc();
            exceptions_pkg.save_occurrence(occurrence, soft_links_pkg.get_current_excep().all);
            saved = occurrence.all;
            ternary_tree_pkg.enumerate_suggestions__clean(__AR_SL);
            GNAT_libc.reraise_occurrence_no_defer(saved);
        }
    }

    /// <summary>
    /// Sets a node to item 0 with no links. insert calls this on every new node before setting its
    /// byte.
    /// </summary>
    public static void ternary_tree_nodeIP(ternary_tree.ternary_tree_node _init)
    {
        _init.item = 0;
        _init.l_ptr = null;
        _init.r_ptr = null;
        _init.m_ptr = null;
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Sets null_tree to null. _elabb, above it, does nothing.
    /// </summary>
    public static void _elabs()
    {
        ternary_tree_pkg.null_tree = null;
    }

    /// <summary>
    /// Clean hook for the frame of enumerate_suggestions. It is called on both the normal path and
    /// the exception path, and it does nothing.
    /// </summary>
    public static void enumerate_suggestions__clean(__AR_ternary_tree.enumerate_suggestions_class __AR_SL)
    {
    }

    /// <summary>
    /// Walks the subtree rooted at tree. start is the index in the shared word, suggestion is the
    /// prefix built so far, and distance is the remaining budget. A matched byte costs 0, a
    /// substitution 1, a tree byte inserted into the suggestion 2, and a dropped query byte 2.
    /// Unconsumed query bytes at an end marker cost 2 each. Example: query "cat" against a stored
    /// "cut" with budget 2 reports "cut" with 1 left. The same word can reach the callback along
    /// several edit paths, each time with its own remaining budget.
    /// </summary>
    public static void enumerate_suggestions_enumerate_recursive(ternary_tree.ternary_tree_node tree, int start, byte[] suggestion, int suggestion__first, int suggestion__last, int distance, ternary_tree.callback_type callback, __AR_ternary_tree.enumerate_suggestions_class __AR_SL)
    {
        // This frame links back to the outer frame __AR_SL and carries nothing else.
        __AR_ternary_tree.enumerate_suggestions.enumerate_recursive_class __AR_SL_e = new __AR_ternary_tree.enumerate_suggestions.enumerate_recursive_class();

        __AR_SL_e.__AR_Link = __AR_SL;
        byte[] extended;
        long next_start, new_distance, gap, cost;

        try
        {
            // A node is examined only while the budget is positive. An end marker must therefore
            // be entered with at least 1 unit left, even though the value passed to the callback
            // can be 0. In the "cut" example, a budget of 1 reaches the t node with 0 left and
            // stops there.
            if (tree == null || distance <= 0)
            {
                ternary_tree_pkg.enumerate_suggestions_enumerate_recursive__clean(__AR_SL_e);
                return;
            }

            // start must lie within word__first..word__last. The steps below advance start past a
            // query byte only when that byte is not the 0 terminator.
            if (!(start >= __AR_SL.word__first && start <= __AR_SL.word__last))
                throw new constraint_error("ternary_tree.adb:163");

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:163");

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:163");

            // distance is positive past the early return, so this condition holds and every left
            // subtree is searched at the same start with the same budget.
            if (distance > 0 || __AR_SL.word[start - __AR_SL.word__first] < tree.item)
            {
                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:165");

                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:165");

                ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree.l_ptr, start, suggestion, suggestion__first, suggestion__last, distance, callback, __AR_SL);
            }

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:172");

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:172");

            if (tree.item == 0)
            {
                // gap counts the query bytes not yet consumed, excluding the terminator. For
                // "cat", word__last is 4, so an end marker reached at start 3 gives gap 1 and cost
                // 2. With distance 3, the callback receives 1.
                gap = (long)__AR_SL.word__last - start;
                if (gap < int.MinValue || gap > int.MaxValue)
                    throw new constraint_error("ternary_tree.adb:174");

                cost = 2L * gap;
                if (cost < int.MinValue || cost > int.MaxValue)
                    throw new constraint_error("ternary_tree.adb:174");

                if (cost <= distance)
                {
                    if (callback == null)
                        throw new constraint_error("ternary_tree.adb:175");

                    new_distance = distance - cost;
                    if (new_distance < int.MinValue || new_distance > int.MaxValue)
                        throw new constraint_error("ternary_tree.adb:178");

                    if (new_distance < 0)
                        throw new constraint_error();

                    // The callback receives the query with its original bounds, the suggestion
                    // with bounds 1..length, and the budget left after paying for the unconsumed
                    // bytes.
                    callback.Invoke(__AR_SL.item, __AR_SL.item__first, __AR_SL.item__last, suggestion, suggestion__first, suggestion__last, (int)new_distance);
                }
            }
            else
            {
                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:181");

                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:181");

                if (!(start >= __AR_SL.word__first && start <= __AR_SL.word__last))
                    throw new constraint_error("ternary_tree.adb:181");

                // A byte equal to the current query byte is a free match. Because tree.item is not
                // 0 in this branch, the terminator can never match here.
                if (tree.item == __AR_SL.word[start - __AR_SL.word__first])
                {
                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:183");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:183");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:184");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:184");

                    // On a match, both the query index and the suggestion advance by one, and the
                    // middle subtree is searched with the budget unchanged.
                    next_start = start + 1L;
                    if (next_start > int.MaxValue)
                        throw new constraint_error("ternary_tree.adb:186");

                    extended = string_ops_pkg.str_concat_sc(suggestion, suggestion__first, suggestion__last, tree.item);
                    ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree.m_ptr, (int)next_start, extended, 1, extended.Length, distance, callback, __AR_SL);
                }
                else
                {
                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:191");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:191");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:192");

                    if (tree == null)
                        throw new constraint_error("ternary_tree.adb:192");

                    // Insertion: the tree byte is added to the suggestion without consuming a
                    // query byte, costing 2. This step still runs when start is on the terminator,
                    // which is how longer stored words are reached.
                    extended = string_ops_pkg.str_concat_sc(suggestion, suggestion__first, suggestion__last, tree.item);
                    new_distance = distance - 2L;
                    if (new_distance < int.MinValue)
                        throw new constraint_error("ternary_tree.adb:193");

                    ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree.m_ptr, start, extended, 1, extended.Length, (int)new_distance, callback, __AR_SL);

                    if (!(start >= __AR_SL.word__first && start <= __AR_SL.word__last))
                        throw new constraint_error("ternary_tree.adb:196");

                    // Substitution and deletion both consume a word character. They are skipped
                    // when start is on the terminator, so the index never passes word__last.
                    if (__AR_SL.word[start - __AR_SL.word__first] != 0)
                    {
                        if (tree == null)
                            throw new constraint_error("ternary_tree.adb:199");

                        if (tree == null)
                            throw new constraint_error("ternary_tree.adb:199");

                        if (tree == null)
                            throw new constraint_error("ternary_tree.adb:200");

                        if (tree == null)
                            throw new constraint_error("ternary_tree.adb:200");

                        // Substitution: the tree byte takes the place of the current query byte,
                        // so both advance, costing 1.
                        next_start = start + 1L;
                        if (next_start > int.MaxValue)
                            throw new constraint_error("ternary_tree.adb:202");

                        extended = string_ops_pkg.str_concat_sc(suggestion, suggestion__first, suggestion__last, tree.item);
                        new_distance = distance - 1L;
                        if (new_distance < int.MinValue)
                            throw new constraint_error("ternary_tree.adb:201");

                        ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree.m_ptr, (int)next_start, extended, 1, extended.Length, (int)new_distance, callback, __AR_SL);

                        next_start = start + 1L;
                        if (next_start > int.MaxValue)
                            throw new constraint_error("ternary_tree.adb:209");

                        new_distance = distance - 2L;
                        if (new_distance < int.MinValue)
                            throw new constraint_error("ternary_tree.adb:208");

                        // Deletion: the query byte is dropped, costing 2. The same node is
                        // searched again with start advanced and the suggestion unchanged.
                        ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree, (int)next_start, suggestion, suggestion__first, suggestion__last, (int)new_distance, callback, __AR_SL);
                    }
                }
            }

            if (!(start >= __AR_SL.word__first && start <= __AR_SL.word__last))
                throw new constraint_error("ternary_tree.adb:215");

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:215");

            if (tree == null)
                throw new constraint_error("ternary_tree.adb:215");

            // As on the left side, the positive budget makes this condition hold, so every right
            // subtree is searched. This includes subtrees to the right of an end marker.
            if (distance > 0 || __AR_SL.word[start - __AR_SL.word__first] > tree.item)
            {
                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:217");

                if (tree == null)
                    throw new constraint_error("ternary_tree.adb:217");

                ternary_tree_pkg.enumerate_suggestions_enumerate_recursive(tree.r_ptr, start, suggestion, suggestion__first, suggestion__last, distance, callback, __AR_SL);
            }

            ternary_tree_pkg.enumerate_suggestions_enumerate_recursive__clean(__AR_SL_e);
        }
        catch (System.Exception _ex_)
        {
            soft_links_pkg.update_exception(_ex_);
            object saved = null;
            Acc occurrence;
            occurrence = new Acc();
            exceptions_pkg.save_occurrence(occurrence, soft_links_pkg.get_current_excep().all);
            saved = occurrence.all;
            ternary_tree_pkg.enumerate_suggestions_enumerate_recursive__clean(__AR_SL_e);
            GNAT_libc.reraise_occurrence_no_defer(saved);
        }
    }

    /// <summary>
    /// Clean hook for the frame of the recursive search. It is called on both the normal path and
    /// the exception path, and it does nothing.
    /// </summary>
    public static void enumerate_suggestions_enumerate_recursive__clean(__AR_ternary_tree.enumerate_suggestions.enumerate_recursive_class __AR_SL)
    {
    }
}

namespace __AR_msil2ada_output
{
    /// <summary>
    /// Every class in this namespace derives from Ada_AR, is serializable and has empty instance
    /// and static constructors. Only check_for_prefix_class and check_prefixes_class add fields.
    /// </summary>
    [System.Serializable]
    public class is_basic_type_class : Ada_AR
    {
        public is_basic_type_class()
        {
        }

        static is_basic_type_class()
        {
        }
    }

    [System.Serializable]
    public class start_spec_class : Ada_AR
    {
        public start_spec_class()
        {
        }

        static start_spec_class()
        {
        }
    }

    [System.Serializable]
    public class print_with_class : Ada_AR
    {
        public print_with_class()
        {
        }

        static print_with_class()
        {
        }
    }

    [System.Serializable]
    public class parent_with_class : Ada_AR
    {
        public parent_with_class()
        {
        }

        static parent_with_class()
        {
        }
    }

    [System.Serializable]
    public class package_name_class : Ada_AR
    {
        public package_name_class()
        {
        }

        static package_name_class()
        {
        }
    }

    [System.Serializable]
    public class start_enum_class : Ada_AR
    {
        public start_enum_class()
        {
        }

        static start_enum_class()
        {
        }
    }

    [System.Serializable]
    public class enum_value_class : Ada_AR
    {
        public enum_value_class()
        {
        }

        static enum_value_class()
        {
        }
    }

    [System.Serializable]
    public class enum_middle_class : Ada_AR
    {
        public enum_middle_class()
        {
        }

        static enum_middle_class()
        {
        }
    }

    [System.Serializable]
    public class enum_rep_class : Ada_AR
    {
        public enum_rep_class()
        {
        }

        static enum_rep_class()
        {
        }
    }

    [System.Serializable]
    public class enum_end_class : Ada_AR
    {
        public enum_end_class()
        {
        }

        static enum_end_class()
        {
        }
    }

    [System.Serializable]
    public class duplicate_enum_class : Ada_AR
    {
        public duplicate_enum_class()
        {
        }

        static duplicate_enum_class()
        {
        }
    }

    [System.Serializable]
    public class start_valuetype_class : Ada_AR
    {
        public start_valuetype_class()
        {
        }

        static start_valuetype_class()
        {
        }
    }

    [System.Serializable]
    public class interface_type_class : Ada_AR
    {
        public interface_type_class()
        {
        }

        static interface_type_class()
        {
        }
    }

    [System.Serializable]
    public class print_interface_class : Ada_AR
    {
        public print_interface_class()
        {
        }

        static print_interface_class()
        {
        }
    }

    [System.Serializable]
    public class print_inherited_interface_class : Ada_AR
    {
        public print_inherited_interface_class()
        {
        }

        static print_inherited_interface_class()
        {
        }
    }

    [System.Serializable]
    public class print_interfaces_class : Ada_AR
    {
        public print_interfaces_class()
        {
        }

        static print_interfaces_class()
        {
        }
    }

    [System.Serializable]
    public class print_parent_interfaces_class : Ada_AR
    {
        public print_parent_interfaces_class()
        {
        }

        static print_parent_interfaces_class()
        {
        }
    }

    [System.Serializable]
    public class class_type_class : Ada_AR
    {
        public class_type_class()
        {
        }

        static class_type_class()
        {
        }
    }

    [System.Serializable]
    public class class_member_class : Ada_AR
    {
        public class_member_class()
        {
        }

        static class_member_class()
        {
        }
    }

    [System.Serializable]
    public class end_class_members_class : Ada_AR
    {
        public end_class_members_class()
        {
        }

        static end_class_members_class()
        {
        }
    }

    [System.Serializable]
    public class start_subprogram_class : Ada_AR
    {
        public start_subprogram_class()
        {
        }

        static start_subprogram_class()
        {
        }
    }

    [System.Serializable]
    public class subprogram_parameter_class : Ada_AR
    {
        public subprogram_parameter_class()
        {
        }

        static subprogram_parameter_class()
        {
        }
    }

    [System.Serializable]
    public class end_subprogram_class : Ada_AR
    {
        public end_subprogram_class()
        {
        }

        static end_subprogram_class()
        {
        }
    }

    [System.Serializable]
    public class print_empty_package_class : Ada_AR
    {
        public print_empty_package_class()
        {
        }

        static print_empty_package_class()
        {
        }
    }

    [System.Serializable]
    public class check_for_prefix_class : Ada_AR
    {
        /// <summary>
        /// This class adds two public root_controlled fields, F637b and the one below. Nothing in
        /// this document reads or writes them.
        /// </summary>
        public system.finalization_root.root_controlled F637b;

        public system.finalization_root.root_controlled
          msil2ada_output_check_for_prefix_B641b_F648b;

        public check_for_prefix_class()
        {
        }

        static check_for_prefix_class()
        {
        }
    }

    [System.Serializable]
    public class check_prefixes_class : Ada_AR
    {
        /// <summary>
        /// This class adds a single public root_controlled field, F665b. Nothing in this document
        /// reads or writes it.
        /// </summary>
        public system.finalization_root.root_controlled F665b;

        public check_prefixes_class()
        {
        }

        static check_prefixes_class()
        {
        }
    }

    [System.Serializable]
    public class start_private_section_class : Ada_AR
    {
        public start_private_section_class()
        {
        }

        static start_private_section_class()
        {
        }
    }

    [System.Serializable]
    public class subprogram_import_class : Ada_AR
    {
        public subprogram_import_class()
        {
        }

        static subprogram_import_class()
        {
        }
    }

    [System.Serializable]
    public class end_spec_class : Ada_AR
    {
        public end_spec_class()
        {
        }

        static end_spec_class()
        {
        }
    }
}
