/*
 * Holds a flag that _elabs resets to false; adainit calls _elabs, then the empty _elabb.
 */
using System;
[Serializable]
public sealed class test_generic_enum_pkg {
    public static bool test_generic_enum_E;
    public test_generic_enum_pkg() {
    }
    static test_generic_enum_pkg() {
    }
    public static void _elabs() => test_generic_enum_E = false;
    public static void _elabb() {
    }
}
