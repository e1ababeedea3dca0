using System;

public partial class test_array_bounds2 {
	/// <summary>
	/// Calls fred directly and through a larry pointer, once with a 1-based string and once with
	/// its slice 3 .. 5, whose bounds travel beside the array.
	/// </summary>
	public static void run() {
		__AR_test_array_bounds_class TB_d = new __AR_test_array_bounds_class();
		test_array_bounds.larry TP_p = new test_array_bounds_larry_test_array_bounds_fred_test_array_bounds_adb0() { _static_link = TB_d };

		Byte[] s = new Byte[7];
		mgnat.adalib.GNAT_libc.getBytes("abcdefg", 0, 7, s, 0);
		fred(s, 1, 7, TB_d);
		TP_p.Invoke(s, 1, 7);

		// The slice s (3 .. 5) is a new array whose slot 0 holds index 3.
		Byte[] t = new Byte[3];
		Array.Copy(s, 3 - 1, t, 0, 3);
		fred(t, 3, 5, TB_d);
		TP_p.Invoke(t, 3, 5);
	}
}
