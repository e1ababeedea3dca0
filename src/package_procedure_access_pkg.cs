/*
 * Holds tim, a procedure that proc_ptr objects can call with no link; it prints one line and
 * rethrows any failure after cleanup.
 */
using System;
using mgnat.adalib;
using ada;
using system;

[Serializable]
public sealed class package_procedure_access_pkg {

  public static void _elabs () {
  }

  public static void tim ( System.Int32 x , System.Byte[] z, System.Int32 z__first, System.Int32 z__last ) {
    __AR_package_procedure_access.tim_class TB_d = new __AR_package_procedure_access.tim_class();
    try {
      System.Byte[] prefix = new System.Byte[3];
      GNAT_libc.getBytes("tim", 0, 3, prefix, 0);
      System.Byte[] image = system.img_int_pkg.image_integer(x);
      // Joins "tim", the image of x and z(z__first..z__last); run's call with 3 and "bob" yields
      // "tim", the image of 3, then "bob".
      System.Byte[] line = system.string_ops_concat_3_pkg.str_concat_3(prefix, 1, 3, image, 1, image.Length, z, z__first, z__last);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);
      tim__clean(TB_d);
    } catch (System.Exception ex) {
      // On failure, records the exception, saves the occurrence, runs tim__clean as the normal
      // path does, then reraises.
      system.soft_links_pkg.update_exception.Invoke((object)ex);
      mgnat.adalib.Acc occ = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occ, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
      tim__clean(TB_d);
      GNAT_libc.reraise_occurrence_no_defer(occ.all);
    }
  }

  public static void _elabb () {
  }

  public static void tim__clean ( __AR_package_procedure_access.tim_class __AR_SL ) {
  }
}
