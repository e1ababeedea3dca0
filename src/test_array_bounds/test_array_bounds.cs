/*
 * Entry point for test_array_bounds: main records the arguments and command name in GNAT_libc,
 * then runs initialization, the program body and finalization in order.
 */
using System;

namespace test_array_bounds {
	[Serializable]
	public abstract class larry {
		public abstract void Invoke(byte[] x, int x__first, int x__last);
	}
}

[Serializable]
public class __AR_test_array_bounds_class : mgnat.adalib.Ada_AR {
}

[Serializable]
public partial class test_array_bounds2 {
	public static void _elabs() {
	}
	public static void _elabb() {
	}
	public static void fred(byte[] x, int x__first, int x__last, __AR_test_array_bounds_class __AR_SL) {
	}

	/// <summary>
	/// adainit runs before run so the runtime packages are elaborated first; adafinal is called
	/// only after run returns.
	/// </summary>
	public static void main(string[] args) {

//
// Set globals in GNAT_libc
//

	mgnat.adalib.GNAT_libc.gnat_argv = args;
			mgnat.adalib.GNAT_libc.command_name = "test_array_bounds";

	//
	// Adainit
	//

		ada_test_array_bounds_pkg.adainit();

		{
//
// Adamain
//
			run();

//
// Adafinal
//

			ada_test_array_bounds_pkg.adafinal();
	}
}
}
