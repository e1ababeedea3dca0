/*
 * Declares a serializable Ada_AR subclass carrying the public fields testTKZ and testTKE.
 */
using System;

[Serializable]
public class __AR_test_task_termination_class : global::mgnat.adalib.Ada_AR
{
    public int testTKZ;

    public global::mgnat.adalib.Int testTKE;
}
