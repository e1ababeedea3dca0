/*
 * Program entry: main stores the arguments and command name, runs adainit, then run, then
 * adafinal. run builds a byte copy of "TEST" and a two-byte array {1, 5}. It then sets y in a
 * frame object and calls new_bla_bob, which writes its x argument into that frame's field.
 */
using System;
using mgnat.adalib;
[Serializable]
public class test_generic_enum_main {
    public test_generic_enum_main() {
    }
    static test_generic_enum_main() {
    }
    public static void _elabs() {
    }
    public static void _elabb() {
    }
    public static void run() {
        byte[] text, textCopy, textBytes;
        int first, length;
        byte[] values, valuesView;
        __AR_test_generic_enum_main_class frame = new __AR_test_generic_enum_main_class();
        textBytes = new byte[4];
        GNAT_libc.getBytes("TEST", 0, 4, textBytes, 0);
        byte[] source = textBytes;
        int sourceLength = textBytes.Length;
        first = 0;
        length = sourceLength;
        int start = first;
        byte[] target = new byte[length];
        textCopy = target;
        System.Array.Copy(source, start, target, 0, textCopy.Length);
        text = textCopy;
        byte[] valueArray = new byte[2];
        valuesView = valueArray;
        valuesView[0] = 1;
        valuesView[1] = 5;
        values = valueArray;
        frame.test_generic_enum_main_new_bla_y = 0;
        new_bla_bob(0, frame);
    }
    /// <summary>
    /// Writes through the frame passed as __AR_SL, so the caller's frame sees the new y; run passes
    /// 0, which leaves y at 0.
    /// </summary>
    public static void new_bla_bob(int x, __AR_test_generic_enum_main_class __AR_SL) {
        __AR_SL.test_generic_enum_main_new_bla_y = x;
    }
    public static void main(string[] args) {
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "test_generic_enum_main";
        ada_test_generic_enum_main_pkg.adainit();
        run();
        ada_test_generic_enum_main_pkg.adafinal();
    }
}
