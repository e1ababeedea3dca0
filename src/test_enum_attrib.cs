/// <summary>
/// main stores the arguments and command name, calls adainit, then run, then adafinal. run builds a
/// three-name table for an enumeration and prints the image of position 0 with put_line__2. It then
/// converts the text "red" to a position with value_enumeration_8. Any exception is recorded,
/// saved, cleaned up and reraised.
/// </summary>
[System.Serializable]
public class test_enum_attrib {
    public test_enum_attrib() {
    }
    static test_enum_attrib() {
    }
    public static void _elabs() {
    }
    public static void _elabb() {
    }
    public static void run() {
        __AR_test_enum_attrib_class frame = new __AR_test_enum_attrib_class();
        byte[] names, namesCopy, namesSource;
        int offset, length;
        byte[] indexes, indexTable;
        int value, first, last;
        byte[] input;
        object occurrence;
        mgnat.adalib.Acc saved;
        try {
            namesSource = new byte[12];
            mgnat.adalib.GNAT_libc.getBytes("REDGREENBLUE", 0, 12, namesSource, 0);
            byte[] source = namesSource;
            int sourceLength = namesSource.Length;
            offset = 0;
            length = sourceLength;
            int start = offset;
            byte[] buffer = new byte[length];
            namesCopy = buffer;
            System.Array.Copy(source, start, buffer, 0, namesCopy.Length);
            names = namesCopy;
            // Holds the start of each name in the 1-based names array plus one entry past the end.
            // This gives RED 1..3, GREEN 4..8 and BLUE 9..12, and 13 closes the last slice as 12 +
            // 1.
            byte[] table = new byte[4];
            indexTable = table;
            indexTable[0] = 1;
            indexTable[1] = 4;
            indexTable[2] = 9;
            indexTable[3] = 13;
            indexes = table;
            value = 0;
            // With this table, position 0 spans bytes 1..3. The returned array is printed in full,
            // from 1 to its length.
            byte[] image = system.img_enum_pkg.image_enumeration_8(0, names, 1, 12, indexes);
            int imageLength = image.Length;
            first = 1;
            last = imageLength;
            ada.text_io_pkg.put_line__2(image, first, last);
            byte[] valueNames = names;
            int namesFirst = 1;
            int namesLast = 12;
            byte[] valueIndexes = indexes;
            // The highest position is 2, matching the three names at positions 0 to 2.
            int lastPos = 2;
            input = new byte[3];
            mgnat.adalib.GNAT_libc.getBytes("red", 0, 3, input, 0);
            value = system.val_enum_pkg.value_enumeration_8(valueNames, namesFirst, namesLast, valueIndexes, lastPos, input, 1, 3);
            _clean(frame);
        } catch (System.Exception ex) {
            // Records the exception, copies the current occurrence into saved, runs _clean, then
            // rethrows the copy without deferral.
            system.soft_links_pkg.update_exception.Invoke(ex);
            occurrence = null;
            saved = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
            occurrence = saved.all;
            _clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
            _clean(frame);
        }
    }
    public static void _clean(__AR_test_enum_attrib_class __AR_SL) {
    }
    public static void main(string[] args) {
        // These globals are set before adainit, so startup already has the arguments and program
        // name.
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "test_enum_attrib";
        ada_test_enum_attrib_pkg.adainit();
        run();
        ada_test_enum_attrib_pkg.adafinal();
    }
}
