/*
 * Prepares the runtime before the main body runs and is called again once it ends. adainit passes
 * a fixed 56-byte table and other constant values to __gnat_set_globals. It installs the GNAT
 * handler if the library reports none yet. It then elaborates a fixed sequence of library
 * packages, calling each one's _elabs and, for packages that have both parts in this sequence, its
 * _elabb. Local flags guard each call, and because every flag starts false, each guarded call runs
 * once per adainit call. _elabs fills the static int fields with fixed values, while adafinal and
 * _elabb do nothing.
 */
using System;

[Serializable]
public sealed class ada_test_enum_get_pkg
{
	/// <summary>
	/// This is the only B field with no S partner, and adainit never calls its unit's _elabs or
	/// _elabb.
	/// </summary>
	public static int test_enum_getB;

	/// <summary>
	/// Like every int field in this class, it stays zero until _elabs assigns its fixed value, and
	/// nothing else in the class reads or writes these fields.
	/// </summary>
	public static int system__standard_libraryB;

	public static int system__standard_libraryS;

	/// <summary>
	/// adaS has no B partner. The same holds for every unit that adainit elaborates through _elabs
	/// alone, while units that also get an _elabb call there have both a B and an S field.
	/// </summary>
	public static int adaS;

	public static int ada__exceptionsB;

	public static int ada__exceptionsS;

	public static int systemS;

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

	public static int ada__text_ioB;

	public static int ada__text_ioS;

	public static int ada__streamsS;

	public static int ada__tagsB;

	public static int ada__tagsS;

	public static int interfacesS;

	public static int interfaces__c_streamsB;

	public static int interfaces__c_streamsS;

	public static int system__file_ioB;

	public static int system__file_ioS;

	public static int ada__finalizationB;

	public static int ada__finalizationS;

	public static int system__finalization_rootB;

	public static int system__finalization_rootS;

	public static int system__stream_attributesB;

	public static int system__stream_attributesS;

	public static int ada__io_exceptionsS;

	public static int system__unsigned_typesS;

	public static int system__finalization_implementationB;

	public static int system__finalization_implementationS;

	public static int system__file_control_blockS;

	public static int ada__finalization__list_controllerB;

	public static int ada__finalization__list_controllerS;

	public static int ada__text_io__enumeration_auxB;

	public static int ada__text_io__enumeration_auxS;

	public static int ada__charactersS;

	public static int ada__characters__handlingB;

	public static int ada__characters__handlingS;

	public static int ada__characters__latin_1S;

	public static int ada__stringsS;

	public static int ada__strings__mapsB;

	public static int ada__strings__mapsS;

	public static int system__bit_opsB;

	public static int system__bit_opsS;

	public static int gnatS;

	public static int gnat__exceptionsS;

	public static int ada__strings__maps__constantsS;

	public static int ada__text_io__generic_auxB;

	public static int ada__text_io__generic_auxS;

	public static int system__img_enumB;

	public static int system__img_enumS;

	public static int system__val_enumB;

	public static int system__val_enumS;

	public static int system__val_utilB;

	public static int system__val_utilS;

	public static int gnat__case_utilB;

	public static int gnat__case_utilS;

	public static int system__memoryB;

	public static int system__memoryS;

	/// <summary>
	/// Assigns a fixed int to each field above, one statement per field, and touches nothing else,
	/// so calling it again only rewrites the same values.
	/// </summary>
	public static void _elabs ()
	{
		ada_test_enum_get_pkg.test_enum_getB = -102549970;
		ada_test_enum_get_pkg.system__standard_libraryB = -1828583173;
		ada_test_enum_get_pkg.system__standard_libraryS = -1928255651;
		ada_test_enum_get_pkg.adaS = -1609531261;
		ada_test_enum_get_pkg.ada__exceptionsB = 673976039;
		ada_test_enum_get_pkg.ada__exceptionsS = -324843490;
		ada_test_enum_get_pkg.systemS = 1794270857;
		ada_test_enum_get_pkg.system__secondary_stackB = -1779410470;
		ada_test_enum_get_pkg.system__secondary_stackS = -1072823322;
		ada_test_enum_get_pkg.system__soft_linksB = 779081869;
		ada_test_enum_get_pkg.system__soft_linksS = -170555173;
		ada_test_enum_get_pkg.system__parametersB = -708512589;
		ada_test_enum_get_pkg.system__parametersS = 22052810;
		ada_test_enum_get_pkg.system__stack_checkingB = -878801734;
		ada_test_enum_get_pkg.system__stack_checkingS = 1653937050;
		ada_test_enum_get_pkg.system__storage_elementsB = 502496223;
		ada_test_enum_get_pkg.system__storage_elementsS = -1404266972;
		ada_test_enum_get_pkg.ada__text_ioB = 1455380328;
		ada_test_enum_get_pkg.ada__text_ioS = 62910479;
		ada_test_enum_get_pkg.ada__streamsS = 821380724;
		ada_test_enum_get_pkg.ada__tagsB = -468227144;
		ada_test_enum_get_pkg.ada__tagsS = 319925105;
		ada_test_enum_get_pkg.interfacesS = 1854250406;
		ada_test_enum_get_pkg.interfaces__c_streamsB = -1154871854;
		ada_test_enum_get_pkg.interfaces__c_streamsS = 1477550867;
		ada_test_enum_get_pkg.system__file_ioB = -1435548882;
		ada_test_enum_get_pkg.system__file_ioS = 1079185039;
		ada_test_enum_get_pkg.ada__finalizationB = 1794955012;
		ada_test_enum_get_pkg.ada__finalizationS = 582288824;
		ada_test_enum_get_pkg.system__finalization_rootB = 886846065;
		ada_test_enum_get_pkg.system__finalization_rootS = 1021955381;
		ada_test_enum_get_pkg.system__stream_attributesB = -1984318528;
		ada_test_enum_get_pkg.system__stream_attributesS = 177700420;
		ada_test_enum_get_pkg.ada__io_exceptionsS = 1967034889;
		ada_test_enum_get_pkg.system__unsigned_typesS = 1868517819;
		ada_test_enum_get_pkg.system__finalization_implementationB = 2120504791;
		ada_test_enum_get_pkg.system__finalization_implementationS = -82820883;
		ada_test_enum_get_pkg.system__file_control_blockS = -1024944960;
		ada_test_enum_get_pkg.ada__finalization__list_controllerB = 1492380017;
		ada_test_enum_get_pkg.ada__finalization__list_controllerS = 27263867;
		ada_test_enum_get_pkg.ada__text_io__enumeration_auxB = -1765603791;
		ada_test_enum_get_pkg.ada__text_io__enumeration_auxS = 950346893;
		ada_test_enum_get_pkg.ada__charactersS = 101659946;
		ada_test_enum_get_pkg.ada__characters__handlingB = -163284295;
		ada_test_enum_get_pkg.ada__characters__handlingS = 1188180204;
		ada_test_enum_get_pkg.ada__characters__latin_1S = -1598148440;
		ada_test_enum_get_pkg.ada__stringsS = -1001372793;
		ada_test_enum_get_pkg.ada__strings__mapsB = 2081357276;
		ada_test_enum_get_pkg.ada__strings__mapsS = -2078417857;
		ada_test_enum_get_pkg.system__bit_opsB = -1731136571;
		ada_test_enum_get_pkg.system__bit_opsS = 201539069;
		ada_test_enum_get_pkg.gnatS = 1669392968;
		ada_test_enum_get_pkg.gnat__exceptionsS = 1167406447;
		ada_test_enum_get_pkg.ada__strings__maps__constantsS = 1797337356;
		ada_test_enum_get_pkg.ada__text_io__generic_auxB = -333132194;
		ada_test_enum_get_pkg.ada__text_io__generic_auxS = 1859481245;
		ada_test_enum_get_pkg.system__img_enumB = 222989260;
		ada_test_enum_get_pkg.system__img_enumS = 1251048263;
		ada_test_enum_get_pkg.system__val_enumB = -376339455;
		ada_test_enum_get_pkg.system__val_enumS = -308927971;
		ada_test_enum_get_pkg.system__val_utilB = 646622711;
		ada_test_enum_get_pkg.system__val_utilS = -1707201495;
		ada_test_enum_get_pkg.gnat__case_utilB = 507744295;
		ada_test_enum_get_pkg.gnat__case_utilS = -204196377;
		ada_test_enum_get_pkg.system__memoryB = -1488979710;
		ada_test_enum_get_pkg.system__memoryS = 1728098361;
	}

	/// <summary>
	/// Has an empty body, so the call main makes after run returns at once without finalizing any
	/// package.
	/// </summary>
	public static void adafinal ()
	{
	}

	/// <summary>
	/// main calls this before run because run goes straight into Text_IO, enumeration image and
	/// value routines whose packages are elaborated here.
	/// </summary>
	public static void adainit ()
	{
		// This local is the constant true that every guard XORs against, so "flag ^ @bool" is just
		// the negation of the flag.
		bool @bool = true;
		// Each flag marks its package as done. All flags are fresh locals starting false, so a
		// second adainit call would pass every guard and elaborate everything again.
		bool bool2 = false;
		bool bool3 = false;
		bool bool4 = false;
		bool bool5 = false;
		bool bool6 = false;
		bool bool7 = false;
		bool bool8 = false;
		bool bool9 = false;
		bool bool10 = false;
		bool bool11 = false;
		bool bool12 = false;
		bool bool13 = false;
		bool bool14 = false;
		bool bool15 = false;
		bool bool16 = false;
		bool bool17 = false;
		bool bool18 = false;
		bool bool19 = false;
		bool bool20 = false;
		bool bool21 = false;
		bool bool22 = false;
		bool bool23 = false;
		bool bool24 = false;
		bool bool25 = false;
		bool bool26 = false;
		bool bool27 = false;
		bool bool28 = false;
		bool bool29 = false;
		bool bool30 = false;
		bool bool31 = false;
		bool bool32 = false;
		bool bool33 = false;
		bool bool34 = false;
		bool bool35 = false;
		bool bool36 = false;
		bool bool37 = false;
		bool bool38 = false;
		bool bool39 = false;
		bool bool40 = false;
		// The table is filled from a fixed string and copied into a second array of the same
		// length before being handed over. Its contents are not interpreted anywhere in this
		// method.
		byte[] array3 = new byte[56];
		mgnat.adalib.GNAT_libc.getBytes ("nnvvnnnvvnnvnnvnvvvvvvnnvnvnvnnnnnnvnvvnnnnnnvvvvnnnvvnv", 0, 56, array3, 0);

		byte[] array = new byte[array3.Length];
		System.Array.Copy (array3, 0, array, 0, array.Length);
		mgnat.adalib.GNAT_libc.__gnat_set_globals (-1, -1, 98, 32, 32, 32, array, 0, 0, 0);
		// The handler is installed only when the library reports none installed, so an existing
		// installation is left as it is.
		if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
			mgnat.adalib.GNAT_libc.__gnat_install_handler ();
		// Worked case: bool2 is false, false ^ true is true, so ada_pkg._elabs runs and bool2 is
		// then set to true.
		if (bool2 ^ @bool) {
			ada_pkg._elabs ();
			bool2 = true;
		}
		if (bool3 ^ @bool) {
			ada.characters_pkg._elabs ();
			bool3 = true;
		}
		// The spec of characters.handling is elaborated here, but bool40 is not set. Its body runs
		// much later, after strings.maps and maps.constants, and its guard still passes then
		// because the flag is still false.
		if (bool40 ^ @bool)
			ada.characters.handling_pkg._elabs ();
		if (bool4 ^ @bool) {
			ada.characters.latin_1_pkg._elabs ();
			bool4 = true;
		}
		if (bool5 ^ @bool) {
			ada.io_exceptions_pkg._elabs ();
			bool5 = true;
		}
		if (bool6 ^ @bool) {
			ada.strings_pkg._elabs ();
			bool6 = true;
		}
		if (bool7 ^ @bool) {
			gnat_pkg._elabs ();
			bool7 = true;
		}
		// Both case_util guards test bool8, which is set only after _elabb. The spec and body
		// therefore elaborate back to back.
		if (bool8 ^ @bool)
			gnat.case_util_pkg._elabs ();
		if (bool8 ^ @bool) {
			gnat.case_util_pkg._elabb ();
			bool8 = true;
		}
		if (bool9 ^ @bool) {
			interfaces_pkg._elabs ();
			bool9 = true;
		}
		if (bool10 ^ @bool) {
			system_pkg._elabs ();
			bool10 = true;
		}
		// Only the exceptions and tags specs run here. bool11 and bool12 stay false until their
		// bodies run after soft_links is fully elaborated.
		if (bool11 ^ @bool)
			ada.exceptions_pkg._elabs ();
		if (bool12 ^ @bool)
			ada.tags_pkg._elabs ();
		if (bool13 ^ @bool) {
			ada.streams_pkg._elabs ();
			bool13 = true;
		}
		if (bool14 ^ @bool) {
			gnat.exceptions_pkg._elabs ();
			bool14 = true;
		}
		// The bit_ops spec runs early, but its body waits until after standard_library's body and
		// the unsigned_types spec.
		if (bool15 ^ @bool)
			system.bit_ops_pkg._elabs ();
		// The img_enum body is deferred until parameters, c_streams and secondary_stack have each
		// run both their spec and body.
		if (bool16 ^ @bool)
			system.img_enum_pkg._elabs ();
		if (bool17 ^ @bool)
			system.parameters_pkg._elabs ();
		if (bool17 ^ @bool) {
			system.parameters_pkg._elabb ();
			bool17 = true;
		}
		if (bool18 ^ @bool)
			interfaces.c_streams_pkg._elabs ();
		if (bool18 ^ @bool) {
			interfaces.c_streams_pkg._elabb ();
			bool18 = true;
		}
		if (bool19 ^ @bool)
			system.secondary_stack_pkg._elabs ();
		if (bool19 ^ @bool) {
			system.secondary_stack_pkg._elabb ();
			bool19 = true;
		}
		if (bool16 ^ @bool) {
			system.img_enum_pkg._elabb ();
			bool16 = true;
		}
		// The standard_library body waits until the tags and exceptions bodies and both parts of
		// memory are done.
		if (bool20 ^ @bool)
			system.standard_library_pkg._elabs ();
		if (bool21 ^ @bool)
			system.storage_elements_pkg._elabs ();
		if (bool21 ^ @bool) {
			system.storage_elements_pkg._elabb ();
			bool21 = true;
		}
		if (bool22 ^ @bool)
			system.stack_checking_pkg._elabs ();
		if (bool22 ^ @bool) {
			system.stack_checking_pkg._elabb ();
			bool22 = true;
		}
		if (bool23 ^ @bool)
			system.soft_links_pkg._elabs ();
		if (bool23 ^ @bool) {
			system.soft_links_pkg._elabb ();
			bool23 = true;
		}
		// Uses the same flag tested by the spec call above, which is why the tags body runs only
		// now and only once.
		if (bool12 ^ @bool) {
			ada.tags_pkg._elabb ();
			bool12 = true;
		}
		if (bool11 ^ @bool) {
			ada.exceptions_pkg._elabb ();
			bool11 = true;
		}
		if (bool24 ^ @bool)
			system.memory_pkg._elabs ();
		if (bool24 ^ @bool) {
			system.memory_pkg._elabb ();
			bool24 = true;
		}
		if (bool20 ^ @bool) {
			system.standard_library_pkg._elabb ();
			bool20 = true;
		}
		if (bool25 ^ @bool) {
			system.unsigned_types_pkg._elabs ();
			bool25 = true;
		}
		if (bool15 ^ @bool) {
			system.bit_ops_pkg._elabb ();
			bool15 = true;
		}
		if (bool26 ^ @bool)
			ada.strings.maps_pkg._elabs ();
		if (bool26 ^ @bool) {
			ada.strings.maps_pkg._elabb ();
			bool26 = true;
		}
		if (bool27 ^ @bool) {
			ada.strings.maps.constants_pkg._elabs ();
			bool27 = true;
		}
		// The handling body now runs under bool40, and setting the flag here closes the pair
		// opened by the spec call near the start.
		if (bool40 ^ @bool) {
			ada.characters.handling_pkg._elabb ();
			bool40 = true;
		}
		if (bool28 ^ @bool)
			system.stream_attributes_pkg._elabs ();
		if (bool28 ^ @bool) {
			system.stream_attributes_pkg._elabb ();
			bool28 = true;
		}
		if (bool29 ^ @bool)
			system.finalization_root_pkg._elabs ();
		if (bool29 ^ @bool) {
			system.finalization_root_pkg._elabb ();
			bool29 = true;
		}
		if (bool30 ^ @bool)
			system.finalization_implementation_pkg._elabs ();
		if (bool30 ^ @bool) {
			system.finalization_implementation_pkg._elabb ();
			bool30 = true;
		}
		if (bool31 ^ @bool)
			ada.finalization_pkg._elabs ();
		if (bool31 ^ @bool) {
			ada.finalization_pkg._elabb ();
			bool31 = true;
		}
		if (bool32 ^ @bool)
			ada.finalization.list_controller_pkg._elabs ();
		if (bool32 ^ @bool) {
			ada.finalization.list_controller_pkg._elabb ();
			bool32 = true;
		}
		// file_control_block is elaborated through its spec only, just before file_io and text_io.
		if (bool33 ^ @bool) {
			system.file_control_block_pkg._elabs ();
			bool33 = true;
		}
		if (bool34 ^ @bool)
			system.file_io_pkg._elabs ();
		if (bool34 ^ @bool) {
			system.file_io_pkg._elabb ();
			bool34 = true;
		}
		if (bool35 ^ @bool)
			ada.text_io_pkg._elabs ();
		if (bool35 ^ @bool) {
			ada.text_io_pkg._elabb ();
			bool35 = true;
		}
		// The enumeration_aux body waits for generic_aux, whose spec and body both run in between.
		if (bool36 ^ @bool)
			ada.text_io.enumeration_aux_pkg._elabs ();
		if (bool37 ^ @bool)
			ada.text_io.generic_aux_pkg._elabs ();
		if (bool37 ^ @bool) {
			ada.text_io.generic_aux_pkg._elabb ();
			bool37 = true;
		}
		if (bool36 ^ @bool) {
			ada.text_io.enumeration_aux_pkg._elabb ();
			bool36 = true;
		}
		// val_enum follows the same nesting, with val_util fully elaborated inside it. This is the
		// last step, so every package named above has been elaborated once adainit returns.
		if (bool38 ^ @bool)
			system.val_enum_pkg._elabs ();
		if (bool39 ^ @bool)
			system.val_util_pkg._elabs ();
		if (bool39 ^ @bool) {
			system.val_util_pkg._elabb ();
			bool39 = true;
		}
		if (bool38 ^ @bool) {
			system.val_enum_pkg._elabb ();
			bool38 = true;
		}
	}

	/// <summary>
	/// Has an empty body, and adainit calls neither this method nor this class's _elabs.
	/// </summary>
	public static void _elabb ()
	{
	}
}
