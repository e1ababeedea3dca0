public partial class test_record_array2 {
  /// <summary>
  /// Fills a 2 x 3 x 4 array of 7-character strings, each "s" and the images of its indexes, and a
  /// 3-element Point array; assigns both to second arrays and prints each copied string on its
  /// own line after its indexes, in index order.
  /// </summary>
  public static void run() {
    __AR_test_record_array_class TB_d = new __AR_test_record_array_class();
    // make_array leaves the strings null: each gets its 7 bytes before anything is written in it.
    mgnat.adalib.array_constructor.type_name = "System.Byte[]";
    byte[][][][] src = (byte[][][][])mgnat.adalib.array_constructor.make_array(2, 3, 4);
    mgnat.adalib.array_constructor.type_name = "System.Byte[]";
    byte[][][][] dst = (byte[][][][])mgnat.adalib.array_constructor.make_array(2, 3, 4);
    for (int i = 1; i <= 2; i++) {
      for (int j = 1; j <= 3; j++) {
        for (int k = 1; k <= 4; k++) {
          src[i - 1][j - 1][k - 1] = new byte[7];
          dst[i - 1][j - 1][k - 1] = new byte[7];
        }
      }
    }
    System.Byte[] s_name = new System.Byte[1];
    mgnat.adalib.GNAT_libc.getBytes("s", 0, 1, s_name, 0);
    for (int i = 1; i <= 2; i++) {
      for (int j = 1; j <= 3; j++) {
        for (int k = 1; k <= 4; k++) {
          System.Byte[] i_image = system.img_int_pkg.image_integer(i);
          System.Byte[] j_image = system.img_int_pkg.image_integer(j);
          System.Byte[] k_image = system.img_int_pkg.image_integer(k);
          System.Byte[] item = system.string_ops_concat_4_pkg.str_concat_4(s_name, 1, 1, i_image, 1, i_image.Length,
            j_image, 1, j_image.Length, k_image, 1, k_image.Length);
          System.Array.Copy(item, 0, src[i - 1][j - 1][k - 1], 0, 7);
          L_3_B4b__clean(TB_d);
        }
      }
    }
    dst = test_record_array_Tstr_arrayB_deep_copy(dst, 0, src, src.Length, 0);

    test_record_array.Point[] points = new test_record_array.Point[3];
    test_record_array.Point[] points_copy = new test_record_array.Point[3];
    for (int i = 1; i <= 3; i++) {
      points[i - 1] = new test_record_array.Point(TB_d);
      points[i - 1].x = i;
      points[i - 1].y = i * i;
      points_copy[i - 1] = new test_record_array.Point(TB_d);
    }
    for (int i = 0; i < 3; i++)
      points_copy[i] = test_record_array.Point._deep_copy(points_copy[i], points[i]);

    System.Byte[] sep = new System.Byte[2];
    mgnat.adalib.GNAT_libc.getBytes(": ", 0, 2, sep, 0);
    for (int i = 1; i <= 2; i++) {
      for (int j = 1; j <= 3; j++) {
        for (int k = 1; k <= 4; k++) {
          System.Byte[] i_image = system.img_int_pkg.image_integer(i);
          System.Byte[] j_image = system.img_int_pkg.image_integer(j);
          System.Byte[] k_image = system.img_int_pkg.image_integer(k);
          System.Byte[] line = system.string_ops_concat_5_pkg.str_concat_5(i_image, 1, i_image.Length,
            j_image, 1, j_image.Length, k_image, 1, k_image.Length, sep, 1, 2, dst[i - 1][j - 1][k - 1], 1, 7);
          ada.text_io_pkg.put_line__2(line, 1, line.Length);
          L_6_B23b__clean(TB_d);
        }
      }
    }
  }
}
