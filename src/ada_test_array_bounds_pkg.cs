using System;

/// <summary>
/// Holds one int field per unit in the program, a B or S suffix marking a body or a spec; _elabs
/// assigns each a fixed constant.
/// </summary>
[System.Serializable]
public sealed class ada_test_array_bounds_pkg {

	public static int test_array_boundsB;
	public static int system__standard_libraryB;
	public static int system__standard_libraryS;
	public static int systemS;
	public static int system__memoryB;
	public static int system__memoryS;
	public static int adaS;
	public static int ada__exceptionsB;
	public static int ada__exceptionsS;
	public static int system__secondary_stackB;
	public static int system__secondary_stackS;
	public static int system__soft_linksB;
	public static int system__soft_linksS;
	public static int system__parametersB;
	public static int system__parametersS;
	public static int system__stack_checkingB;
	public static int system__stack_checkingS;
	public static int system__storage_elementsB;
	public static int system__storage_elementsS;
	public static void _elabs() {
		test_array_boundsB = -1590812979;
		system__standard_libraryB = -1828583173;
		system__standard_libraryS = -1928255651;
		systemS = 1794270857;
		system__memoryB = -1488979710;
		system__memoryS = 1728098361;
		adaS = -1609531261;
		ada__exceptionsB = 673976039;
		ada__exceptionsS = -324843490;
		system__secondary_stackB = -1779410470;
		system__secondary_stackS = -1072823322;
		system__soft_linksB = 779081869;
		system__soft_linksS = -170555173;
		system__parametersB = -708512589;
		system__parametersS = 22052810;
		system__stack_checkingB = -878801734;
		system__stack_checkingS = 1653937050;
		system__storage_elementsB = 502496223;
		system__storage_elementsS = -1404266972;
	}
	public static void adafinal() {
	}
	/// <summary>
	/// Elaborates the support packages in a fixed order; the order in which each package's spec
	/// (_elabs) and body (_elabb) run is kept as listed.
	/// </summary>
	public static void adainit() {
		// u is the "done" value; each flag from b to k starts false and is set after its package's
		// body has run.
		bool u = true;
		bool b = false;
		bool c = false;
		bool d = false;
		bool e = false;
		bool f = false;
		bool g = false;
		bool h = false;
		bool i = false;
		bool j = false;
		bool k = false;
		Byte[] l, m;
		// Copies the 56-character flag string into a fresh byte array of the same length, which is
		// then handed to __gnat_set_globals.
		Byte[] n = new Byte[56];
		mgnat.adalib.GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvnnnvnnnvnnnnnnnnnnvnnnnnnnvnnnnnnvvnv", 0, 56, n, 0);
		Byte[] q = n;
		int r = n.Length;
		int o = 0;
		int p = r;
		int s = o;
		Byte[] t = new Byte[p];
		m = t;
		Array.Copy(q, s, t, 0, m.Length);
		l = m;
		mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, (Byte) 98, (Byte) 32, (Byte) 32, (Byte) 32, l, 0, 0, 0);

		// Installs the runtime handler at most once, as guarded by __gnat_handler_installed.
		if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) mgnat.adalib.GNAT_libc.__gnat_install_handler();

		if (0 == (b ? 1 : 0)) /* not elabed */
		{
			ada_pkg._elabs();
			b = true;
		}
		if (0 == (c ? 1 : 0)) /* not elabed */
		{
			system_pkg._elabs();
			c = true;
		}

		// The ada.exceptions spec runs here, but its body waits until soft_links, secondary_stack,
		// parameters and stack_checking have been elaborated.
		if (d != u)
			ada.exceptions_pkg._elabs();

		if (e != u)
			system.parameters_pkg._elabs();

		if (e != u) /* not elabed */
		{
			system.parameters_pkg._elabb();
			e = true;
		}

		if (f != u)
			system.secondary_stack_pkg._elabs();

		if (f != u) /* not elabed */
		{
			system.secondary_stack_pkg._elabb();
			f = true;
		}

		if (g != u)
			system.standard_library_pkg._elabs();

		if (h != u)
			system.storage_elements_pkg._elabs();

		if (h != u) /* not elabed */
		{
			system.storage_elements_pkg._elabb();
			h = true;
		}

		if (i != u)
			system.stack_checking_pkg._elabs();

		if (i != u) /* not elabed */
		{
			system.stack_checking_pkg._elabb();
			i = true;
		}

		if (j != u)
			system.soft_links_pkg._elabs();

		if (j != u) /* not elabed */
		{
			system.soft_links_pkg._elabb();
			j = true;
		}

		if (d != u) /* not elabed */
		{
			ada.exceptions_pkg._elabb();
			d = true;
		}

		if (k != u)
			system.memory_pkg._elabs();

		if (k != u) /* not elabed */
		{
			system.memory_pkg._elabb();
			k = true;
		}

		// The standard_library body runs last, after memory, although its spec ran much earlier.
		if (g != u) /* not elabed */
		{
			system.standard_library_pkg._elabb();
			g = true;
		}
	}
	public static void _elabb() {
	}
}
