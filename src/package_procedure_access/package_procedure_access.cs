/*
 * Declares proc_ptr, whose Invoke takes an integer and a byte slice given as array and bounds.
 */
using System;
using mgnat.adalib;
using ada;
using system;

namespace package_procedure_access {
  [Serializable]
  public abstract class proc_ptr {
    public abstract void Invoke ( System.Int32 x , System.Byte[] z, System.Int32 z__first, System.Int32 z__last );
  }
}

namespace __AR_package_procedure_access {
  [Serializable]
  public class tim_class : mgnat.adalib.Ada_AR {
  }
}
