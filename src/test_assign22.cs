   using System;

   using mgnat.adalib;

    public partial class test_assign22 {
    /// <summary>
    /// Assigns src to dst through _deep_copy, shows dst, then changes src's array and shows both:
    /// dst keeps the values it was given, since it holds its own copy of ints.
    /// </summary>
    public static void run() {
       __AR_test_assign2_class __AR_SL = new __AR_test_assign2_class();
       test_assign2.tst_record src = new test_assign2.tst_record();
       test_assign2.tst_record dst = new test_assign2.tst_record();
       src.ints = new Int32[3];
       dst.ints = new Int32[3];
       for (int i = 1; i <= 3; i++) src.ints[i - 1] = i;
       dst = test_assign2.tst_record._deep_copy(dst, src);
       Byte[] copy_name = new Byte[5];
       mgnat.adalib.GNAT_libc.getBytes("copy:", 0, 5, copy_name, 0);
       Byte[] source_name = new Byte[7];
       mgnat.adalib.GNAT_libc.getBytes("source:", 0, 7, source_name, 0);
       show(copy_name, 1, 5, dst, __AR_SL);
       for (int i = 1; i <= 3; i++) src.ints[i - 1] = 6 + i;
       show(source_name, 1, 7, src, __AR_SL);
       show(copy_name, 1, 5, dst, __AR_SL);
    }

    /// <summary>
    /// Puts the name, then each of r's ints as a blank and one digit, and ends the line.
    /// </summary>
    public static void show(Byte[] name, int name__first, int name__last, test_assign2.tst_record r, __AR_test_assign2_class __AR_SL) {
       ada.text_io_pkg.put__4(name, name__first, name__last);
       for (int i = 0; i < r.ints.Length; i++) {
          ada.text_io_pkg.put__2((byte)' ');
          ada.text_io_pkg.put__2((byte)('0' + r.ints[i]));
       }
       ada.text_io_pkg.new_line__2(1);
    }
}
