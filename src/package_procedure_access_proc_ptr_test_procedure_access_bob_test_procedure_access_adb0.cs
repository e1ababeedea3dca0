/*
 * Adapts bob to proc_ptr: Invoke hands _static_link to bob as its fifth argument, so bob reads q
 * from run's record.
 */
using System;
using mgnat.adalib;

[Serializable]
public class package_procedure_access_proc_ptr_test_procedure_access_bob_test_procedure_access_adb0 : package_procedure_access.proc_ptr {
  public __AR_test_procedure_access_class _static_link;

  public override void Invoke ( System.Int32 x , System.Byte[] z, System.Int32 z__first, System.Int32 z__last ) => test_procedure_access.bob ( x , z, z__first, z__last, _static_link );
}
