using System;
using ada;
using system;
using mgnat.adalib;

public partial class test_record_layout2 {
    /// <summary>
    /// Creates two fred records in run's frame, fills every field of the first and assigns it to
    /// the second through _deep_copy.
    /// </summary>
    public static void run() {
        __AR_test_record_layout_class TB_d = new __AR_test_record_layout_class();
        test_record_layout.fred a = new test_record_layout.fred(TB_d);
        test_record_layout.fred b = new test_record_layout.fred(TB_d);
        a.x = ((byte)(1));
        a.y = ((byte)(2));
        a.z = ((byte)(3));
        a.w = ((byte)(4));
        a.c = ((byte)(99));
        a.@short = ((int)(1000));
        b = test_record_layout.fred._deep_copy(b, a);
    }
}
