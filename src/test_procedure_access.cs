/*
 * Tests proc_ptr calls. main stores the arguments and command name, then calls adainit, run and
 * adafinal in turn. run builds one record holding q, wraps bob with a link to that record and
 * wraps tim with none, and sets q to 4. It then calls bob directly, tim through TP_s and bob
 * through TP_d, each with 3 and "bob". The direct call and the TP_d call each print "bob" with the
 * image of 3, then the image of 4. The TP_s call prints "tim", the image of 3 and "bob".
 */
using System;
using mgnat.adalib;
using ada;
using system;

namespace __AR_test_procedure_access {
  [Serializable]
  public class bob_class : mgnat.adalib.Ada_AR {
  }
}

[Serializable]
public class __AR_test_procedure_access_class : mgnat.adalib.Ada_AR {
  public System.Int32 q;
}

[Serializable]
public class test_procedure_access {

  public static void _elabs () {
  }

  public static void _elabb () {
  }

  public static void run () {
    __AR_test_procedure_access_class TB_d = new __AR_test_procedure_access_class();
    TB_d.q = 0;
    // The wrapper keeps a reference to TB_d, not a copy of q, so bob sees the 4 assigned below
    // rather than the 0 above.
    package_procedure_access.proc_ptr TP_d = new package_procedure_access_proc_ptr_test_procedure_access_bob_test_procedure_access_adb0() { _static_link = TB_d };
    package_procedure_access.proc_ptr TP_s = new package_procedure_access_proc_ptr_package_procedure_access_tim_test_procedure_access_adb1();
    TB_d.q = 4;

    System.Byte[] direct_name = new System.Byte[3];
    GNAT_libc.getBytes("bob", 0, 3, direct_name, 0);
    bob(3, direct_name, 1, 3, TB_d);

    if (TP_s == null) throw new mgnat.adalib.constraint_error("test_procedure_access.adb:16");
    System.Byte[] static_name = new System.Byte[3];
    GNAT_libc.getBytes("bob", 0, 3, static_name, 0);
    // TP_s wraps tim, so despite the "bob" argument this call prints through tim, with "tim"
    // first.
    TP_s.Invoke(3, static_name, 1, 3);

    if (TP_d == null) throw new mgnat.adalib.constraint_error("test_procedure_access.adb:17");
    System.Byte[] nested_name = new System.Byte[3];
    GNAT_libc.getBytes("bob", 0, 3, nested_name, 0);
    TP_d.Invoke(3, nested_name, 1, 3);
  }

  /// <summary>
  /// __AR_SL is the caller's record: bob reads q from it after printing z and x, and on failure it
  /// cleans up and reraises as tim does.
  /// </summary>
  public static void bob ( System.Int32 x , System.Byte[] z, System.Int32 z__first, System.Int32 z__last, __AR_test_procedure_access_class __AR_SL ) {
    __AR_test_procedure_access.bob_class TB_d = new __AR_test_procedure_access.bob_class();
    TB_d.__AR_Link = __AR_SL;
    try {
      System.Byte[] image = system.img_int_pkg.image_integer(x);
      System.Byte[] line = system.string_ops_pkg.str_concat(z, z__first, z__last, image, 1, image.Length);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);
      System.Byte[] q_image = system.img_int_pkg.image_integer(__AR_SL.q);
      ada.text_io_pkg.put_line__2(q_image, 1, q_image.Length);
      bob__clean(TB_d);
    } catch (System.Exception ex) {
      system.soft_links_pkg.update_exception.Invoke((object)ex);
      mgnat.adalib.Acc occ = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occ, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
      bob__clean(TB_d);
      GNAT_libc.reraise_occurrence_no_defer(occ.all);
    }
  }

  public static void bob__clean ( __AR_test_procedure_access.bob_class __AR_SL ) {
  }

  public static void main ( string[] args ) {
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    mgnat.adalib.GNAT_libc.command_name = "test_procedure_access";
    ada_test_procedure_access_pkg.adainit();
    run();
    ada_test_procedure_access_pkg.adafinal();
  }
}
