/*
 * Holds one int field that run and new_bla_bob share through a passed frame object.
 */
using System;
using mgnat.adalib;
[Serializable]
public class __AR_test_generic_enum_main_class : Ada_AR {
    public int test_generic_enum_main_new_bla_y;
    public __AR_test_generic_enum_main_class() {
    }
    static __AR_test_generic_enum_main_class() {
    }
}
