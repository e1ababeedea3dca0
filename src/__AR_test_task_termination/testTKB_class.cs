/*
 * Declares testTKB_class, an empty serializable subclass of Ada_AR.
 */
using System;

namespace __AR_test_task_termination
{
    [Serializable]
    public class testTKB_class : global::mgnat.adalib.Ada_AR
    {
    }
}
