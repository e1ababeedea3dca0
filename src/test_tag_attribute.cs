/// <summary>
/// main stores the arguments and command name, then runs adainit, run and adafinal in that order.
/// run fills ten slots with alternating child objects and prints the external tag of the first slot
/// and of a fresh bob_child1. It then prints hello when slots one and three share a runtime type.
/// Any exception is recorded and saved, cleanup runs, and the exception is re-raised.
/// </summary>
[System.Serializable]
public class test_tag_attribute {
    public test_tag_attribute() {
    }
    static test_tag_attribute() {
    }
    public static void _elabs() {
    }
    public static void _elabb() {
    }
    public static void run() {
        __AR_test_tag_attribute_class frame = new __AR_test_tag_attribute_class();
        try {
            test_tag_attribute_pkg.bob_parent[] items = new test_tag_attribute_pkg.bob_parent[10];
            test_tag_attribute_pkg_pkg.Tbob_ptr_arrayBIP(items, 1, 10);
            int index = 1;
            int last = 10;
            // Walks Ada indexes 1 through 10 and breaks before the increment; index - 1 gives the
            // zero-based slot. Even indexes put bob_child1 into items 1, 3, ..., 9, and odd ones
            // put bob_child2 into items 0, 2, ..., 8.
            if (index <= last) while (true) {
                if (index % 2 == 0) {
                    test_tag_attribute_pkg.bob_child1 child1 = new test_tag_attribute_pkg.bob_child1();
                    test_tag_attribute_pkg_pkg.bob_child1IP(child1, true);
                    items[index - 1] = child1;
                } else {
                    test_tag_attribute_pkg.bob_child2 child2 = new test_tag_attribute_pkg.bob_child2();
                    test_tag_attribute_pkg_pkg.bob_child2IP(child2, true);
                    items[index - 1] = child2;
                }
                if (index >= last) {
                    break;
                }
                index++;
            }
            if (items[0] == null) throw new mgnat.adalib.constraint_error("test_tag_attribute.adb:20");
            byte[] first_tag = ada.tags_pkg.external_tag(items[0].GetType());
            ada.text_io_pkg.put_line__2(first_tag, 1, first_tag.Length);
            byte[] child1_tag = ada.tags_pkg.external_tag(new test_tag_attribute_pkg.bob_child1().GetType());
            ada.text_io_pkg.put_line__2(child1_tag, 1, child1_tag.Length);
            if (items[0] == null) throw new mgnat.adalib.constraint_error("test_tag_attribute.adb:22");
            if (items[2] == null) throw new mgnat.adalib.constraint_error("test_tag_attribute.adb:22");
            // items[0] and items[2] come from indexes 1 and 3, so both are bob_child2; the
            // exact-type test passes and hello is printed.
            if (items[0].GetType() == items[2].GetType()) {
                byte[] message = new byte[5];
                mgnat.adalib.GNAT_libc.getBytes("hello", 0, 5, message, 0);
                ada.text_io_pkg.put_line__2(message, 1, 5);
            }
            _clean(frame);
        } catch (System.Exception error) {
            system.soft_links_pkg.update_exception.Invoke(error);
            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
            // The occurrence to re-raise is captured into saved before _clean runs.
            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
            object occurrence = saved.all;
            _clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
            _clean(frame);
        }
    }
    public static void _clean(__AR_test_tag_attribute_class __AR_SL) {
    }
    public static void main(string[] args) {
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "test_tag_attribute";
        ada_test_tag_attribute_pkg.adainit();
        run();
        ada_test_tag_attribute_pkg.adafinal();
    }
}
