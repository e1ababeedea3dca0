/*
 * Adapts tim to proc_ptr: Invoke passes its four arguments straight to
 * package_procedure_access_pkg.tim, with no link.
 */
using System;
using mgnat.adalib;
using package_procedure_access;

[Serializable]
public class package_procedure_access_proc_ptr_package_procedure_access_tim_test_procedure_access_adb1 : package_procedure_access.proc_ptr {
  public override void Invoke ( System.Int32 x , System.Byte[] z, System.Int32 z__first, System.Int32 z__last ) => package_procedure_access_pkg.tim ( x , z, z__first, z__last );
}
