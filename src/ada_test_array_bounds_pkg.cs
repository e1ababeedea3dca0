/*
 * Starts up the test_array_bounds program: adainit stores fixed runtime settings in GNAT_libc and
 * installs a handler if none is installed. It then elaborates each runtime package by calling its
 * spec step (_elabs) and its body step (_elabb) in a fixed order. _elabs here fills the static
 * integer fields with constants, while adafinal and _elabb do nothing. main in test_array_bounds2
 * calls adainit before run and adafinal after it.
 */
using System;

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
	/// <summary>
	/// Assigns a fixed value to each static field above; nothing in this class reads them back.
	/// </summary>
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
	public static void adainit() {
		// done is the value a flag takes once its package's body has run; each flag below starts
		// false.
		bool done = true;
		bool ada_elab = false;
		bool system_elab = false;
		bool exceptions_elab = false;
		bool parameters_elab = false;
		bool secondary_stack_elab = false;
		bool standard_library_elab = false;
		bool storage_elements_elab = false;
		bool stack_checking_elab = false;
		bool soft_links_elab = false;
		bool memory_elab = false;
		Byte[] restrictions, copy;
		// The 56 characters are read into a byte buffer and then copied whole (offset 0, length
		// 56) into a new array, so restrictions holds its own copy of the same bytes.
		Byte[] buffer = new Byte[56];
		mgnat.adalib.GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvnnnvnnnvnnnnnnnnnnvnnnnnnnvnnnnnnvvnv", 0, 56, buffer, 0);
		Byte[] source = buffer;
		int source_length = buffer.Length;
		int first = 0;
		int length = source_length;
		int offset = first;
		Byte[] target = new Byte[length];
		copy = target;
		Array.Copy(source, offset, target, 0, copy.Length);
		restrictions = copy;
		// Passes the restrictions copy and the other fixed settings to GNAT_libc before any
		// package is elaborated.
		mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, (Byte) 98, (Byte) 32, (Byte) 32, (Byte) 32, restrictions, 0, 0, 0);

		// Installation is skipped when GNAT_libc's installed flag is already nonzero.
		if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) mgnat.adalib.GNAT_libc.__gnat_install_handler();

		// The flags are locals, so every guard is true on each call and each step below runs once
		// per call of adainit, in this order.
		if (0 == (ada_elab ? 1 : 0)) /* not elabed */
		{
			ada_pkg._elabs();
			ada_elab = true;
		}
		if (0 == (system_elab ? 1 : 0)) /* not elabed */
		{
			system_pkg._elabs();
			system_elab = true;
		}

		// Only the ada.exceptions spec runs here; its body runs later, after the soft_links body.
		if (exceptions_elab != done)
			ada.exceptions_pkg._elabs();

		if (parameters_elab != done)
			system.parameters_pkg._elabs();

		// The flag is set only after the body runs, so it is still false here and the body step
		// follows the spec step; each later package repeats this pair.
		if (parameters_elab != done) /* not elabed */
		{
			system.parameters_pkg._elabb();
			parameters_elab = true;
		}

		if (secondary_stack_elab != done)
			system.secondary_stack_pkg._elabs();

		if (secondary_stack_elab != done) /* not elabed */
		{
			system.secondary_stack_pkg._elabb();
			secondary_stack_elab = true;
		}

		// The standard_library spec runs here, but its body is the last step of adainit.
		if (standard_library_elab != done)
			system.standard_library_pkg._elabs();

		if (storage_elements_elab != done)
			system.storage_elements_pkg._elabs();

		if (storage_elements_elab != done) /* not elabed */
		{
			system.storage_elements_pkg._elabb();
			storage_elements_elab = true;
		}

		if (stack_checking_elab != done)
			system.stack_checking_pkg._elabs();

		if (stack_checking_elab != done) /* not elabed */
		{
			system.stack_checking_pkg._elabb();
			stack_checking_elab = true;
		}

		if (soft_links_elab != done)
			system.soft_links_pkg._elabs();

		if (soft_links_elab != done) /* not elabed */
		{
			system.soft_links_pkg._elabb();
			soft_links_elab = true;
		}

		if (exceptions_elab != done) /* not elabed */
		{
			ada.exceptions_pkg._elabb();
			exceptions_elab = true;
		}

		if (memory_elab != done)
			system.memory_pkg._elabs();

		if (memory_elab != done) /* not elabed */
		{
			system.memory_pkg._elabb();
			memory_elab = true;
		}

		if (standard_library_elab != done) /* not elabed */
		{
			system.standard_library_pkg._elabb();
			standard_library_elab = true;
		}
	}
	public static void _elabb() {
	}
}
