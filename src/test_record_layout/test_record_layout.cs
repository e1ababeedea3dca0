/*
 * Defines fred, a serializable record of five byte fields and an int named short, with copy
 * helpers. It also defines the entry point main, which calls adainit, run and adafinal in that
 * order.
 */
using System;
using ada;
using system;
using mgnat.adalib;

namespace test_record_layout {

    [Serializable()] public class fred {
        public byte x;
        public byte y;
        public byte z;
        public byte w;
        public byte c;
        public int @short;

        public fred() { }

        static fred() { }

        /// <summary>
        /// Ignores its argument, so the new object keeps zeroed fields.
        /// </summary>
        public fred(__AR_test_record_layout_class __AR_SL) { }

        public static fred _deep_copy(fred _target, fred _source) {
            // A null source gives null. A null target is replaced by a new fred, and all six
            // fields are then copied over.
            if (_source == null) return null;
            if (_target == null) _target = new fred();
            _target.x = _source.x;
            _target.y = _source.y;
            _target.z = _source.z;
            _target.w = _source.w;
            _target.c = _source.c;
            _target.@short = _source.@short;
            return _target;
        }
        public virtual fred _deep_clone() {
            // Passing null as the target makes _deep_copy allocate, so the clone is always a
            // separate object.
            return fred._deep_copy(null, this);
        }

    }
}

[Serializable()] public partial class test_record_layout2 {
    public test_record_layout2() { }

    static test_record_layout2() { }

    public static void _elabs () { }

    public static void _elabb () { }

    public static void main(string[] args) {
        // Stores the arguments and program name before start-up begins.
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "test_record_layout";
        ada_test_record_layout_pkg.adainit();
        run();
        ada_test_record_layout_pkg.adafinal();
    }
}
