// Ada elaboration routine global section

using mgnat.adalib;
using System;


/// <summary>
/// Holds one static int for each Ada unit named in the fields, with a B or S suffix. It also holds
/// adainit, which sets the runtime globals and then elaborates each listed unit's spec and body in
/// a fixed order. The order puts a unit's dependencies first and ends with test_controlled_pkg, the
/// package that declares fred and larry.
/// </summary>
[Serializable]
public sealed class ada_test_controlled_pkg
{
    /// <summary>
    /// Each of these fields starts at zero and gets a fixed value only when _elabs runs. None of
    /// them is read anywhere in this class.
    /// </summary>
    public static int test_controlledB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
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
    public static int test_controlled_pkgB;
    public static int test_controlled_pkgS;
    public static int ada__stringsS;
    public static int ada__strings__unboundedB;
    public static int ada__strings__unboundedS;
    public static int ada__strings__fixedB;
    public static int ada__strings__fixedS;
    public static int ada__strings__mapsB;
    public static int ada__strings__mapsS;
    public static int system__bit_opsB;
    public static int system__bit_opsS;
    public static int gnatS;
    public static int gnat__exceptionsS;
    public static int ada__charactersS;
    public static int ada__characters__latin_1S;
    public static int ada__strings__searchB;
    public static int ada__strings__searchS;
    public static int system__memoryB;
    public static int system__memoryS;

    /// <summary>
    /// Assigns a fixed constant to every unit field declared above. It must run before any code
    /// reads those fields. Running it again writes the same values, so repeated calls leave the
    /// state unchanged.
    /// </summary>
    public static void _elabs() {
        test_controlledB = 1245248392;
        system__standard_libraryB = -1828583173;
        system__standard_libraryS = -1928255651;
        adaS = -1609531261;
        ada__exceptionsB = 673976039;
        ada__exceptionsS = -324843490;
        systemS = 1794270857;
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
        ada__text_ioB = 1455380328;
        ada__text_ioS = 62910479;
        ada__streamsS = 821380724;
        ada__tagsB = -468227144;
        ada__tagsS = 319925105;
        interfacesS = 1854250406;
        interfaces__c_streamsB = -1154871854;
        interfaces__c_streamsS = 1477550867;
        system__file_ioB = -1435548882;
        system__file_ioS = 1079185039;
        ada__finalizationB = 1794955012;
        ada__finalizationS = 582288824;
        system__finalization_rootB = 886846065;
        system__finalization_rootS = 1021955381;
        system__stream_attributesB = -1984318528;
        system__stream_attributesS = 177700420;
        ada__io_exceptionsS = 1967034889;
        system__unsigned_typesS = 1868517819;
        system__finalization_implementationB = 2120504791;
        system__finalization_implementationS = -82820883;
        system__file_control_blockS = -1024944960;
        ada__finalization__list_controllerB = 1492380017;
        ada__finalization__list_controllerS = 27263867;
        test_controlled_pkgB = -1691760754;
        test_controlled_pkgS = -1084273570;
        ada__stringsS = -1001372793;
        ada__strings__unboundedB = -1292195398;
        ada__strings__unboundedS = -2080495352;
        ada__strings__fixedB = -915874235;
        ada__strings__fixedS = -1600879372;
        ada__strings__mapsB = 2081357276;
        ada__strings__mapsS = -2078417857;
        system__bit_opsB = -1731136571;
        system__bit_opsS = 201539069;
        gnatS = 1669392968;
        gnat__exceptionsS = 1167406447;
        ada__charactersS = 101659946;
        ada__characters__latin_1S = -1598148440;
        ada__strings__searchB = 1795405451;
        ada__strings__searchS = -340898349;
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }

    /// <summary>
    /// Has an empty body, so calling it finalizes none of the units that adainit elaborated.
    /// </summary>
    public static void adafinal() {
    }

    /// <summary>
    /// Sets the runtime globals and installs the handler if it is not already installed. It then
    /// runs each unit's elaboration: _elabs for the spec and _elabb for the body. The calls follow
    /// dependency order, so Ada.Text_IO, unbounded strings and the finalization units are ready
    /// before test_controlled_pkg's spec and body run at the end.
    /// </summary>
    public static void adainit() {

        // This flag is true and never changes, so adding "&& main_priority_specified" to a guard
        // below never changes which branches run.
        bool main_priority_specified = true;
        // Each _E flag starts false and is set once a unit's elaboration has finished, so any
        // later guard for that unit skips it. Where a spec and a body are elaborated separately,
        // the flag is set only after the body runs.
        bool ada_E = false;
        bool ada__characters_E = false;
        bool ada__characters__latin_1_E = false;
        bool ada__io_exceptions_E = false;
        bool ada__strings_E = false;
        bool gnat_E = false;
        bool interfaces_E = false;
        bool system_E = false;
        bool ada__exceptions_E = false;
        bool ada__tags_E = false;
        bool ada__streams_E = false;
        bool gnat__exceptions_E = false;
        bool system__bit_ops_E = false;
        bool system__parameters_E = false;
        bool interfaces__c_streams_E = false;
        bool system__secondary_stack_E = false;
        bool system__standard_library_E = false;
        bool system__storage_elements_E = false;
        bool system__stack_checking_E = false;
        bool system__soft_links_E = false;
        bool system__memory_E = false;
        bool system__unsigned_types_E = false;
        bool ada__strings__maps_E = false;
        bool ada__strings__fixed_E = false;
        bool ada__strings__search_E = false;
        bool system__stream_attributes_E = false;
        bool system__finalization_root_E = false;
        bool system__finalization_implementation_E = false;
        bool ada__finalization_E = false;
        bool ada__finalization__list_controller_E = false;
        bool ada__strings__unbounded_E = false;
        bool system__file_control_block_E = false;
        bool system__file_io_E = false;
        bool ada__text_io_E = false;
        bool test_controlled_pkg_E = false;
        // Builds a 56-byte buffer and fills it with the fixed 56-character string below. The
        // buffer is passed to __gnat_set_globals as the default bind string, and the length must
        // equal the string's length.
        byte[] gnat_default_bind_string_4 = new byte[56];
        mgnat.adalib.GNAT_libc.getBytes(
          "nnvvnnnvvnnnnnvnvvvvvvnnvnvnvnnnnnnvnvvnnnnnnvvvvnnnvvnv", 0, 56, gnat_default_bind_string_4, 0
        );

        // Passes the settings as marked, in the order this call takes them: -1 for Main_Priority
        // and Time_Slice_Value, blank characters for the three policies, and zeros for the last
        // three settings.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(
                -1, // Main_Priority
                -1, // Time_Slice_Value
                (byte) 'b', // WC_Encoding
                (byte) ' ', // Locking_Policy
                (byte) ' ', // Queuing_Policy
                (byte) ' ', // Task_Dispatching_Policy
                gnat_default_bind_string_4,
                0, // Exception_Stack_Headroom
                0, // Default_Stack_Size
                0 // Leap_Seconds_Support
        );

        // Checks the installed flag before installing, so the handler is installed at most once
        // even if other code has already installed it.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) {
                mgnat.adalib.GNAT_libc.__gnat_install_handler();
        }

        // Elaborates the root unit first, because every child unit elaborated below depends on it.
        if (!(ada_E)) {
            ada_pkg._elabs();
            ada_E = true;
        }

        if (!(ada__characters_E)) {
            ada.characters_pkg._elabs();
            ada__characters_E = true;
        }

        if (!(ada__characters__latin_1_E) && main_priority_specified) {
            ada.characters.latin_1_pkg._elabs();
            ada__characters__latin_1_E = true;
        }

        if (!(ada__io_exceptions_E) && main_priority_specified) {
            ada.io_exceptions_pkg._elabs();
            ada__io_exceptions_E = true;
        }

        if (!(ada__strings_E) && main_priority_specified) {
            ada.strings_pkg._elabs();
            ada__strings_E = true;
        }

        if (!(gnat_E) && main_priority_specified) {
            gnat_pkg._elabs();
            gnat_E = true;
        }

        if (!(interfaces_E) && main_priority_specified) {
            interfaces_pkg._elabs();
            interfaces_E = true;
        }

        if (!(system_E) && main_priority_specified) {
            system_pkg._elabs();
            system_E = true;
        }

        // Runs only the spec of ada.exceptions here and leaves its flag false. The flag stays
        // false so that the body guard further down still runs, after soft_links and the other
        // runtime units are elaborated.
        if (!(ada__exceptions_E) && main_priority_specified) {
            ada.exceptions_pkg._elabs();
        }

        // Like ada.exceptions, runs only the spec of ada.tags here. Its body runs after
        // soft_links, and the flag is set there.
        if (!(ada__tags_E) && main_priority_specified) {
            ada.tags_pkg._elabs();
        }

        if (!(ada__streams_E) && main_priority_specified) {
            ada.streams_pkg._elabs();
            ada__streams_E = true;
        }

        if (!(gnat__exceptions_E) && main_priority_specified) {
            gnat.exceptions_pkg._elabs();
            gnat__exceptions_E = true;
        }

        // Runs the spec of bit_ops now. Its body waits until unsigned_types has been elaborated.
        if (!(system__bit_ops_E) && main_priority_specified) {
            system.bit_ops_pkg._elabs();
        }

        // Uses a pair of guards that test the same flag. The flag is set only inside the second
        // guard, so the body guard still passes after the spec guard has run.
        if (!(system__parameters_E) && main_priority_specified) {
            system.parameters_pkg._elabs();
        }
        if (!(system__parameters_E) && main_priority_specified) {
            system.parameters_pkg._elabb();
            system__parameters_E = true;
        }

        // Same spec-then-body pattern as system.parameters, with the flag set after _elabb.
        if (!(interfaces__c_streams_E) && main_priority_specified) {
            interfaces.c_streams_pkg._elabs();
        }
        if (!(interfaces__c_streams_E) && main_priority_specified) {
            interfaces.c_streams_pkg._elabb();
            interfaces__c_streams_E = true;
        }

        // The secondary stack spec and body run before soft_links, ada.tags and ada.exceptions
        // finish elaborating.
        if (!(system__secondary_stack_E) && main_priority_specified) {
            system.secondary_stack_pkg._elabs();
        }
        if (!(system__secondary_stack_E) && main_priority_specified) {
            system.secondary_stack_pkg._elabb();
            system__secondary_stack_E = true;
        }

        // Runs only the spec of standard_library here. Its body runs later, after system.memory.
        if (!(system__standard_library_E) && main_priority_specified) {
            system.standard_library_pkg._elabs();
        }

        if (!(system__storage_elements_E) && main_priority_specified) {
            system.storage_elements_pkg._elabs();
        }
        if (!(system__storage_elements_E) && main_priority_specified) {
            system.storage_elements_pkg._elabb();
            system__storage_elements_E = true;
        }

        if (!(system__stack_checking_E) && main_priority_specified) {
            system.stack_checking_pkg._elabs();
        }
        if (!(system__stack_checking_E) && main_priority_specified) {
            system.stack_checking_pkg._elabb();
            system__stack_checking_E = true;
        }

        // Completes soft_links before the deferred bodies of ada.tags and ada.exceptions just
        // below it.
        if (!(system__soft_links_E) && main_priority_specified) {
            system.soft_links_pkg._elabs();
        }
        if (!(system__soft_links_E) && main_priority_specified) {
            system.soft_links_pkg._elabb();
            system__soft_links_E = true;
        }

        // Finishes ada.tags, whose spec ran earlier, and then sets its flag.
        if (!(ada__tags_E) && main_priority_specified) {
            ada.tags_pkg._elabb();
            ada__tags_E = true;
        }

        // Finishes ada.exceptions, whose spec ran earlier, and then sets its flag.
        if (!(ada__exceptions_E) && main_priority_specified) {
            ada.exceptions_pkg._elabb();
            ada__exceptions_E = true;
        }

        if (!(system__memory_E) && main_priority_specified) {
            system.memory_pkg._elabs();
        }
        if (!(system__memory_E) && main_priority_specified) {
            system.memory_pkg._elabb();
            system__memory_E = true;
        }

        // Finishes standard_library now that system.memory is elaborated.
        if (!(system__standard_library_E) && main_priority_specified) {
            system.standard_library_pkg._elabb();
            system__standard_library_E = true;
        }

        // Elaborates only the unsigned_types spec and sets the flag at once. The bit_ops body
        // right after it depends on this unit.
        if (!(system__unsigned_types_E) && main_priority_specified) {
            system.unsigned_types_pkg._elabs();
            system__unsigned_types_E = true;
        }

        if (!(system__bit_ops_E) && main_priority_specified) {
            system.bit_ops_pkg._elabb();
            system__bit_ops_E = true;
        }

        if (!(ada__strings__maps_E) && main_priority_specified) {
            ada.strings.maps_pkg._elabs();
        }
        if (!(ada__strings__maps_E) && main_priority_specified) {
            ada.strings.maps_pkg._elabb();
            ada__strings__maps_E = true;
        }

        // Runs the fixed spec, then the search spec and body, then the fixed body. This nests
        // search entirely between the two halves of fixed.
        if (!(ada__strings__fixed_E) && main_priority_specified) {
            ada.strings.fixed_pkg._elabs();
        }
        if (!(ada__strings__search_E) && main_priority_specified) {
            ada.strings.search_pkg._elabs();
        }
        if (!(ada__strings__search_E) && main_priority_specified) {
            ada.strings.search_pkg._elabb();
            ada__strings__search_E = true;
        }
        if (!(ada__strings__fixed_E) && main_priority_specified) {
            ada.strings.fixed_pkg._elabb();
            ada__strings__fixed_E = true;
        }

        // Completes stream attributes before the finalization units and before larry's stream code
        // can run.
        if (!(system__stream_attributes_E) && main_priority_specified) {
            system.stream_attributes_pkg._elabs();
        }
        if (!(system__stream_attributes_E) && main_priority_specified) {
            system.stream_attributes_pkg._elabb();
            system__stream_attributes_E = true;
        }

        // Elaborates the finalization units in this order: root, implementation, ada.finalization,
        // then list_controller. Each one builds on the units before it.
        if (!(system__finalization_root_E) && main_priority_specified) {
            system.finalization_root_pkg._elabs();
        }
        if (!(system__finalization_root_E) && main_priority_specified) {
            system.finalization_root_pkg._elabb();
            system__finalization_root_E = true;
        }

        if (!(system__finalization_implementation_E) && main_priority_specified) {
            system.finalization_implementation_pkg._elabs();
        }
        if (!(system__finalization_implementation_E) && main_priority_specified) {
            system.finalization_implementation_pkg._elabb();
            system__finalization_implementation_E = true;
        }

        if (!(ada__finalization_E) && main_priority_specified) {
            ada.finalization_pkg._elabs();
        }
        if (!(ada__finalization_E) && main_priority_specified) {
            ada.finalization_pkg._elabb();
            ada__finalization_E = true;
        }

        if (!(ada__finalization__list_controller_E) && main_priority_specified) {
            ada.finalization.list_controller_pkg._elabs();
        }
        if (!(ada__finalization__list_controller_E) && main_priority_specified) {
            ada.finalization.list_controller_pkg._elabb();
            ada__finalization__list_controller_E = true;
        }

        // Completes unbounded strings before test_controlled_pkg, because fred has an
        // unbounded_string field.
        if (!(ada__strings__unbounded_E) && main_priority_specified) {
            ada.strings.unbounded_pkg._elabs();
        }
        if (!(ada__strings__unbounded_E) && main_priority_specified) {
            ada.strings.unbounded_pkg._elabb();
            ada__strings__unbounded_E = true;
        }

        // Elaborates only the file_control_block spec and sets the flag immediately.
        if (!(system__file_control_block_E) && main_priority_specified) {
            system.file_control_block_pkg._elabs();
            system__file_control_block_E = true;
        }

        if (!(system__file_io_E) && main_priority_specified) {
            system.file_io_pkg._elabs();
        }
        if (!(system__file_io_E) && main_priority_specified) {
            system.file_io_pkg._elabb();
            system__file_io_E = true;
        }

        // Completes text_io before test_controlled_pkg, because the initialize and finalize
        // routines of fred and larry print with put_line__2.
        if (!(ada__text_io_E) && main_priority_specified) {
            ada.text_io_pkg._elabs();
        }
        if (!(ada__text_io_E) && main_priority_specified) {
            ada.text_io_pkg._elabb();
            ada__text_io_E = true;
        }

        // Elaborates the program's own package last, once every unit it relies on is ready.
        if (!(test_controlled_pkg_E) && main_priority_specified) {
            test_controlled_pkg_pkg._elabs();
        }
        if (!(test_controlled_pkg_E) && main_priority_specified) {
            test_controlled_pkg_pkg._elabb();
            test_controlled_pkg_E = true;
        }

    }

    /// <summary>
    /// Has an empty body, so it does no body elaboration for this class.
    /// </summary>
    public static void _elabb() {
    }
}

namespace __AR_test_controlled_pkg
{
    /// <summary>
    /// Holds F9s, the head of a local finalization list. larry.read_input links its temporary into
    /// this list, and larrySI__clean finalizes whatever the list holds.
    /// </summary>
    [Serializable]
    public class larrySI_class : mgnat.adalib.Ada_AR
    {
        public system.finalization_root.root_controlled F9s;
    }
}

namespace __AR_test_controlled_pkg.fredSR.B31s
{
    /// <summary>
    /// Has no fields. It derives from Ada_AR with no added state.
    /// </summary>
    [Serializable]
    public class stringSI_32_class : mgnat.adalib.Ada_AR
    {
    }
}

namespace __AR_test_controlled_pkg
{
    /// <summary>
    /// Holds one finalization-list head field. None of the code shown here reads it.
    /// </summary>
    [Serializable]
    public class fredSR_class : mgnat.adalib.Ada_AR
    {
        public system.finalization_root.root_controlled test_controlled_pkg_fredSR_B31s_F42s;
    }
}

namespace __AR_test_controlled_pkg.fredSW.B53s
{
    /// <summary>
    /// Has no fields. It derives from Ada_AR with no added state.
    /// </summary>
    [Serializable]
    public class stringSO_54_class : mgnat.adalib.Ada_AR
    {
    }
}

namespace __AR_test_controlled_pkg
{
    /// <summary>
    /// Has no fields, and fredSW__clean, which receives an instance of it, does nothing with it.
    /// </summary>
    [Serializable]
    public class fredSW_class : mgnat.adalib.Ada_AR
    {
    }
}

namespace __AR_test_controlled_pkg
{
    /// <summary>
    /// Holds F65s, the head of the local finalization list used by fred.read_input. fredSI__clean
    /// finalizes this list.
    /// </summary>
    [Serializable]
    public class fredSI_class : mgnat.adalib.Ada_AR
    {
        public system.finalization_root.root_controlled F65s;
    }
}

namespace test_controlled_pkg
{
    [Serializable]
    public partial class fred : ada.finalization.controlled
    {
        /// <summary>
        /// Holds the record controller for fred's controlled components. deep_adjust attaches it to
        /// a list before the object itself, deep_finalize finalizes it after the object, and assign
        /// keeps its prev and next links across a copy.
        /// </summary>
        public system.finalization_implementation.record_controller _controller;
        /// <summary>
        /// _deep_copy copies x by value, while y and z go through their own _deep_copy routines.
        /// </summary>
        public int x;
        public ada.strings.unbounded.unbounded_string y;
        public test_controlled_pkg.larry z;

        /// <summary>
        /// Copies every field of _source into _target and returns _target. If _target is null it
        /// creates and returns a new fred instead, and a null _source returns null without touching
        /// _target. The copy order is controller, base controlled part, x, y, then z. For example,
        /// _deep_copy(b, a) overwrites b and returns b, while _deep_copy(null, a) returns a fresh
        /// fred.
        /// </summary>
        public static fred _deep_copy(fred _target, fred _source)
        {
            if (_source == null) return null;
            fred _this = _target;
            if (_this == null) _this = new fred();
            _this._controller = system.finalization_implementation.record_controller._deep_copy(_this._controller, _source._controller);
            ada.finalization.controlled._deep_copy(_this, _source);
            _this.x = _source.x;
            _this.y = ada.strings.unbounded.unbounded_string._deep_copy(_this.y, _source.y);
            _this.z = test_controlled_pkg.larry._deep_copy(_this.z, _source.z);
            return _this;
        }
        /// <summary>
        /// Clones by copying into a null target, which always produces a new instance.
        /// </summary>
        public override ada.finalization.controlled _deep_clone() {
            return fred._deep_copy(null, this);
        }
        /// <summary>
        /// Has an empty body, so it sets up no static state.
        /// </summary>
        static fred() {
        }

        /// <summary>
        /// Writes the 12-byte text with put_line__2 over the index range 1 to 12. The byte count
        /// and the range must both match the string's length. It does not read or change obj.
        /// </summary>
        public static void do_initialize(fred obj)
        {

            byte [] message = new byte [12];
            mgnat.adalib.GNAT_libc.getBytes("initializing", 0, 12, message, 0);
            ada.text_io_pkg.put_line__2(message, 1, 12);
        }
        /// <summary>
        /// Delegates to the static do_initialize.
        /// </summary>
        public override void initialize()
        {
            do_initialize(this);
        }
        /// <summary>
        /// Writes the 10-byte text over the range 1 to 10. deep_finalize calls this directly when
        /// deep is false, and so does assign through that path.
        /// </summary>
        public static void do_finalize(fred obj)
        {

            byte [] message = new byte [10];
            mgnat.adalib.GNAT_libc.getBytes("finalizing", 0, 10, message, 0);
            ada.text_io_pkg.put_line__2(message, 1, 10);
        }
        public override void finalize()
        {
            do_finalize(this);
        }
        /// <summary>
        /// Returns the constant 4 whatever obj is. _alignment reports this value.
        /// </summary>
        public static System.Int32 alignment_of(fred obj)
        {
            return 4;
        }
        public override System.Int32 _alignment()
        {
            return fred.alignment_of(this);
        }
        public static System.Int64 size_of(fred obj)
        {
            return 0;
        }
        /// <summary>
        /// Returns whatever size_of returns for this instance.
        /// </summary>
        public override System.Int64 _size()
        {
            return fred.size_of(this);
        }
        /// <summary>
        /// Stream Read and Write for fred are delegated to read and write.
        /// </summary>
        public override void empty_root_controlledSR(ada.streams.root_stream_type s)
        {
            // Delegates to the static read, which matches the stream write in
            // empty_root_controlledSW.
            fred.read(this, s);
        }
        public override void empty_root_controlledSW(ada.streams.root_stream_type s)
        {
            fred.write(this, s);
        }
        /// <summary>
        /// Builds a default fred, registers it on a local finalization list, fills it from the
        /// stream, and copies it to __result. It then adjusts __result onto a separate local list
        /// and returns a further copy of it. Every exit path calls fredSI__clean, so the temporary
        /// registered in F65s is finalized whether the read succeeds or throws.
        /// </summary>
        public static system.finalization_root.empty_root_controlled read_input(fred obj, ada.streams.root_stream_type s)
        {
            system.finalization_root.root_controlled local_list_headers = null;

            // Keeps the list head in an activation record, so fredSI__clean can reach the head
            // that fredDI updated.
            __AR_test_controlled_pkg.fredSI_class __AR_SL = new __AR_test_controlled_pkg.fredSI_class();
            __AR_SL.F65s = local_list_headers;
            fred __result = default(fred );
            fred local_variable = default(fred );
            try {
                local_variable = new fred();
                test_controlled_pkg_pkg.fredIP(local_variable, true);
                mgnat.adalib.Acc list_link = new mgnat.adalib.Acc();
                list_link.all = __AR_SL.F65s;
                test_controlled_pkg_pkg.fredDI(list_link, local_variable, (byte) 1);
                __AR_SL.F65s = (system.finalization_root.root_controlled) list_link.all;
                // Reads only after the temporary is registered, so that if the stream read throws,
                // the cleanup in the catch still finalizes it.
                fred.read(local_variable, s);
                __result = fred._deep_copy(null, local_variable);
                system.finalization_root.root_controlled final_list = null;
                mgnat.adalib.Acc new_prev_link = new mgnat.adalib.Acc();
                new_prev_link.all = final_list;
                // Adjusts __result with mode 1 and attaches its controller and the object to
                // final_list. final_list is a local variable that is not used after this step.
                fred.deep_adjust(__result, new_prev_link, 1);
                final_list = (system.finalization_root.root_controlled) new_prev_link.all;
                // Returns this further copy of __result, not __result itself.
                fred copy = fred._deep_copy(null, __result);
                fred.fredSI__clean(__AR_SL);
                system.finalization_root.empty_root_controlled result = copy;
                return result;
            } catch (System.Exception e) {
                system.soft_links_pkg.update_exception.Invoke(e);
                object current_excep = null;
                mgnat.adalib.Acc save_occ_out_link = new mgnat.adalib.Acc(); 
                ada.exceptions_pkg.save_occurrence(save_occ_out_link, (object)(system.soft_links_pkg.get_current_excep.Invoke()).all);
                current_excep = save_occ_out_link.all;
                fred.fredSI__clean(__AR_SL);
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(current_excep);
            }
            // Reached only if reraise_occurrence_no_defer returns without throwing. In that case
            // it cleans up again and raises program_error.
            fred.fredSI__clean(__AR_SL);
            throw new mgnat.adalib.program_error();
        }
        public override system.finalization_root.empty_root_controlled empty_root_controlledSI(ada.streams.root_stream_type s)
        {
            return fred.read_input(this, s);
        }
        /// <summary>
        /// Writes through the same routine as empty_root_controlledSW, so Output and Write produce
        /// the same bytes for fred.
        /// </summary>
        public static void write_output(fred obj, ada.streams.root_stream_type s)
        {
            fred.write(obj, s);
        }
        public override void empty_root_controlledSO(ada.streams.root_stream_type s)
        {
            fred.write_output(this, s);
        }
        /// <summary>
        /// Equality for fred is delegated to is_equal.
        /// </summary>
        public virtual System.Boolean Oeq__2(test_controlled_pkg.fred y)
        {
            return fred.is_equal(this, y);
        }
        /// <summary>
        /// Performs assignment for fred under abort deferral, and does nothing when obj and y are
        /// the same object. Otherwise it finalizes obj shallowly and saves the list links of obj
        /// and of its controller. It then deep-copies y into obj, restores those links, and adjusts
        /// obj onto the global final list. abort_undefer_direct runs on both the normal path and
        /// the exception path.
        /// </summary>
        public static void assign(fred obj, system.finalization_root.empty_root_controlled y)
        {
            system.finalization_root.root_controlled local_prev = null;

            system.finalization_root.root_controlled local_next = null;

            try {
                system.soft_links_pkg.abort_defer.Invoke();
                try {
                    // Compares references, so self-assignment is skipped. Without this check,
                    // finalizing obj first would also finalize the source before the copy reads
                    // it.
                    if (obj != ((fred) y))
                    {
                        // Passing false makes deep_finalize call do_finalize directly and run the
                        // limited controller routine on _controller, without finalize_one.
                        fred.deep_finalize(obj, false);
                        // Saves these links before the copy and writes them back after it. This
                        // way obj and its controller keep their own places in the finalization
                        // lists, whatever the copy writes into these fields.
                        local_prev = ((system.finalization_root.root_controlled) obj._controller).prev;
                        local_next = ((system.finalization_root.root_controlled) obj._controller).next;
                        system.finalization_root.root_controlled local_prev2 = null;

                        system.finalization_root.root_controlled local_next2 = null;

                        local_prev2 = ((system.finalization_root.root_controlled) obj).prev;
                        local_next2 = ((system.finalization_root.root_controlled) obj).next;
                        test_controlled_pkg.fred._deep_copy(obj, (test_controlled_pkg.fred) y);
                        ((system.finalization_root.root_controlled) obj._controller).prev = local_prev;
                        ((system.finalization_root.root_controlled) obj._controller).next = local_next;
                        obj.prev = local_prev2;
                        obj.next = local_next2;
                        // Passes global_final_list in through an Acc box with mode 0 and stores
                        // the returned head back, so the adjusted components stay on that global
                        // list.
                        mgnat.adalib.Acc final_list_link = new mgnat.adalib.Acc();
                        final_list_link.all = system.finalization_implementation_pkg.global_final_list;
                        test_controlled_pkg.fred.deep_adjust(obj, final_list_link, 0);
                        system.finalization_implementation_pkg.global_final_list = (system.finalization_root.root_controlled) final_list_link.all;
                    }
                } catch (System.SystemException error) {
                    system.soft_links_pkg.update_exception.Invoke(error);
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("test_controlled_pkg.ads:15"));
                }
            } catch (System.Exception e1) {
                system.soft_links_pkg.update_exception.Invoke(e1);
                system.soft_links_pkg.update_exception.Invoke(e1);
                object current_excep__2 = null;
                mgnat.adalib.Acc save_occ_out_link = new mgnat.adalib.Acc(); 
                ada.exceptions_pkg.save_occurrence(save_occ_out_link, (object)(system.soft_links_pkg.get_current_excep.Invoke()).all);
                current_excep__2 = save_occ_out_link.all;
                system.standard_library_pkg.abort_undefer_direct();
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(current_excep__2);
            }
            system.standard_library_pkg.abort_undefer_direct();
        }
        public override void _assign(system.finalization_root.empty_root_controlled y)
        {
            fred.assign(this, y);
        }
        /// <summary>
        /// Runs record_controller.__n4ba9026b09dcd55e11175be4 on _controller and attaches it to the
        /// list. It then runs controlled.__n4ba9026b09dcd55e11175be4 on the object and attaches
        /// that too, so the controller is linked before the object. Each attach takes the head
        /// through a new Acc and writes the result back into list.all, so after the call the
        /// caller's list holds the updated head.
        /// </summary>
        public static void deep_adjust(fred obj, mgnat.adalib.Acc list, System.Byte mode)
        {
            try {
                system.finalization_implementation.record_controller.__n4ba9026b09dcd55e11175be4(obj._controller);
                mgnat.adalib.Acc controller_link = new mgnat.adalib.Acc();
                controller_link.all = list.all;
                system.finalization_implementation_pkg.attach_to_final_list(controller_link, ((system.finalization_root.root_controlled) obj._controller), mode);
                list.all = (system.finalization_root.root_controlled) controller_link.all;
                ada.finalization.controlled.__n4ba9026b09dcd55e11175be4((ada.finalization.controlled)obj);
                mgnat.adalib.Acc object_link = new mgnat.adalib.Acc();
                object_link.all = list.all;
                system.finalization_implementation_pkg.attach_to_final_list(object_link, ((system.finalization_root.root_controlled) obj), mode);
                list.all = (system.finalization_root.root_controlled) object_link.all;
            } catch (System.SystemException error) {
                system.soft_links_pkg.update_exception.Invoke(error);
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("test_controlled_pkg.ads:15"));
                throw new mgnat.adalib.program_error();
            }
        }
        public override void controlledDA(mgnat.adalib.Acc l, System.Byte b)
        {
            fred.deep_adjust(this, l, b);
        }
        /// <summary>
        /// With deep true, it runs finalize_one on the object and then on its controller. With deep
        /// false, it calls do_finalize and then the limited_record_controller routine on
        /// _controller. Either way the object is handled before its controller.
        /// </summary>
        public static void deep_finalize(fred obj, System.Boolean deep)
        {
            try {
                if (deep)
                    system.finalization_implementation_pkg.finalize_one(((system.finalization_root.root_controlled) obj));
                else test_controlled_pkg.fred.do_finalize(obj);
                if (deep)
                    system.finalization_implementation_pkg.finalize_one(((system.finalization_root.root_controlled) obj._controller));
                else system.finalization_implementation.limited_record_controller.__nf3144aea1cb50523e2443506((system.finalization_implementation.limited_record_controller) obj._controller);
            } catch (System.SystemException error) {
                system.soft_links_pkg.update_exception.Invoke(error);
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("test_controlled_pkg.ads:15"));
                throw new mgnat.adalib.program_error();
            }
        }
        public override void controlledDF(System.Boolean b)
        {
            fred.deep_finalize(this, b);
        }
        /// <summary>
        /// Has an empty body, so this fredSW activation record needs no cleanup.
        /// </summary>
        public static void fredSW__clean(__AR_test_controlled_pkg.fredSW_class __AR_SL)
        {
        }
        /// <summary>
        /// Finalizes everything linked into F65s while abort is deferred, so an abort cannot
        /// interrupt the finalization partway.
        /// </summary>
        public static void fredSI__clean(__AR_test_controlled_pkg.fredSI_class __AR_SL)
        {
            system.soft_links_pkg.abort_defer.Invoke();
            system.finalization_implementation_pkg.finalize_list(__AR_SL.F65s);
            system.soft_links_pkg.abort_undefer.Invoke();
        }
    }
}

namespace test_controlled_pkg
{
    [Serializable]
    public class larry : ada.finalization.controlled
    {
        /// <summary>
        /// do_initialize sets z to 15. _deep_copy copies it, read and write stream it after the
        /// base part, and is_equal compares it.
        /// </summary>
        public int z;

        /// <summary>
        /// Copies the base controlled part and z into _target, or into a new larry if _target is
        /// null. A null _source returns null.
        /// </summary>
        public static larry _deep_copy(larry _target, larry _source)
        {
            if (_source == null) return null;
            larry _this = _target;
            if (_this == null) _this = new larry();
            ada.finalization.controlled._deep_copy(_this, _source);
            _this.z = _source.z;
            return _this;
        }
        public override ada.finalization.controlled _deep_clone() {
            return larry._deep_copy(null, this);
        }
        static larry() {
        }

        /// <summary>
        /// Prints the 18-byte text over the range 1 to 18 and then sets obj.z to 15. read_input
        /// calls this explicitly right after larryIP, so every temporary it builds starts at z = 15
        /// before the stream overwrites it.
        /// </summary>
        public static void do_initialize(larry obj)
        {

            byte [] message = new byte [18];
            mgnat.adalib.GNAT_libc.getBytes("larry initializing", 0, 18, message, 0);
            ada.text_io_pkg.put_line__2(message, 1, 18);
            obj.z = 15;
        }
        public override void initialize()
        {
            do_initialize(this);
        }
        /// <summary>
        /// Prints the 16-byte text and does not change obj. assign and deep_finalize with false
        /// both call this directly.
        /// </summary>
        public static void do_finalize(larry obj)
        {

            byte [] message = new byte [16];
            mgnat.adalib.GNAT_libc.getBytes("larry finalizing", 0, 16, message, 0);
            ada.text_io_pkg.put_line__2(message, 1, 16);
        }
        public override void finalize()
        {
            do_finalize(this);
        }
        public static System.Int32 alignment_of(larry obj)
        {
            return 4;
        }
        public override System.Int32 _alignment()
        {
            return larry.alignment_of(this);
        }
        public static System.Int64 size_of(larry obj)
        {
            return 0;
        }
        public override System.Int64 _size()
        {
            return larry.size_of(this);
        }
        /// <summary>
        /// Reads the base controlled part first and then z as an integer via i_i. This order must
        /// match write, or z would be read from the wrong bytes.
        /// </summary>
        public static void read(larry obj, ada.streams.root_stream_type s)
        {
            ada.finalization.controlled.__nda7683e9e29be3d5ad9168e4(obj, s);
            obj.z = system.stream_attributes_pkg.i_i(s);
        }
        public override void empty_root_controlledSR(ada.streams.root_stream_type s)
        {
            larry.read(this, s);
        }
        /// <summary>
        /// Writes the base part first and then z via w_i, in the same order that read consumes
        /// them.
        /// </summary>
        public static void write(larry obj, ada.streams.root_stream_type s)
        {
            ada.finalization.controlled.__n8006ec6f3450e3df4cd19e7c(obj, s);
            system.stream_attributes_pkg.w_i(s, obj.z);
        }
        public override void empty_root_controlledSW(ada.streams.root_stream_type s)
        {
            larry.write(this, s);
        }
        /// <summary>
        /// Like fred.read_input, except it calls do_initialize directly and attaches the temporary
        /// with attach_to_final_list instead of a helper. After copying the read value, it runs the
        /// base routine on __result and attaches it with mode 1 to local_list, which is not used
        /// afterwards. It returns a further copy, and larrySI__clean finalizes F9s on every exit
        /// path.
        /// </summary>
        public static system.finalization_root.empty_root_controlled read_input(larry obj, ada.streams.root_stream_type s)
        {
            system.finalization_root.root_controlled local_list_headers = null;

            __AR_test_controlled_pkg.larrySI_class __AR_SL = new __AR_test_controlled_pkg.larrySI_class();
            __AR_SL.F9s = local_list_headers;
            larry __result = default(larry );
            larry local_variable = default(larry );
            try {
                local_variable = new larry();
                test_controlled_pkg_pkg.larryIP(local_variable, true);
                larry.do_initialize(local_variable);
                mgnat.adalib.Acc list_link = new mgnat.adalib.Acc();
                list_link.all = __AR_SL.F9s;
                system.finalization_implementation_pkg.attach_to_final_list(list_link, ((system.finalization_root.root_controlled) local_variable), (byte) 1);
                __AR_SL.F9s = (system.finalization_root.root_controlled) list_link.all;
                larry.read(local_variable, s);
                // Copies the object after the read, so __result holds the value from the stream,
                // not the 15 set during initialization.
                __result = larry._deep_copy(null, local_variable);
                system.finalization_root.root_controlled local_list = null;

                ada.finalization.controlled.__n4ba9026b09dcd55e11175be4((ada.finalization.controlled) __result);
                mgnat.adalib.Acc result_link = new mgnat.adalib.Acc();
                result_link.all = local_list;
                system.finalization_implementation_pkg.attach_to_final_list(result_link, ((system.finalization_root.root_controlled) __result), (byte) 1);
                local_list = (system.finalization_root.root_controlled) result_link.all;
                larry copy = larry._deep_copy(null, __result);
                larry.larrySI__clean(__AR_SL);
                system.finalization_root.empty_root_controlled result = copy;
                return result;
            } catch (System.Exception e) {
                system.soft_links_pkg.update_exception.Invoke(e);
                object current_excep = null;
                mgnat.adalib.Acc save_occ_out_link = new mgnat.adalib.Acc(); 
                ada.exceptions_pkg.save_occurrence(save_occ_out_link, (object)(system.soft_links_pkg.get_current_excep.Invoke()).all);
                current_excep = save_occ_out_link.all;
                larry.larrySI__clean(__AR_SL);
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(current_excep);
            }
            larry.larrySI__clean(__AR_SL);
            throw new mgnat.adalib.program_error();
        }
        public override system.finalization_root.empty_root_controlled empty_root_controlledSI(ada.streams.root_stream_type s)
        {
            return larry.read_input(this, s);
        }
        public static void write_output(larry obj, ada.streams.root_stream_type s)
        {
            larry.write(obj, s);
        }
        public override void empty_root_controlledSO(ada.streams.root_stream_type s)
        {
            larry.write_output(this, s);
        }
        /// <summary>
        /// Returns true only when the base controlled parts compare equal and the z values match.
        /// The &amp;&amp; stops before comparing z if the base comparison fails.
        /// </summary>
        public static System.Boolean is_equal(larry obj, larry y)
        {
            return ada.finalization.controlled.__n6ac7250c3b442788a3a0ddb1(obj, y) && obj.z == y.z;
        }
        public virtual System.Boolean Oeq(larry y)
        {
            return larry.is_equal(this, y);
        }
        /// <summary>
        /// Assigns under abort deferral and does nothing when obj and y are the same object.
        /// Otherwise it runs do_finalize on obj and saves obj's prev and next. It then copies y,
        /// restores those links and runs the base routine on obj. Unlike fred.assign, it attaches
        /// obj to no list.
        /// </summary>
        public static void assign(larry obj, system.finalization_root.empty_root_controlled y)
        {
            system.finalization_root.root_controlled local_prev = null;

            system.finalization_root.root_controlled local_next = null;

            try {
                system.soft_links_pkg.abort_defer.Invoke();
                try {
                    if (obj != ((larry) y))
                    {
                        larry.do_finalize(obj);
                        // Saving and restoring prev and next keeps obj at its own place in
                        // whichever finalization list holds it, whatever _deep_copy writes into
                        // these fields.
                        local_prev = obj.prev;
                        local_next = obj.next;
                        larry._deep_copy(obj, (larry) y);
                        obj.prev = local_prev;
                        obj.next = local_next;
                        ada.finalization.controlled.__n4ba9026b09dcd55e11175be4((ada.finalization.controlled)obj);
                    }
                } catch (System.SystemException error) {
                    system.soft_links_pkg.update_exception.Invoke(error);
                    // Turns a SystemException into program_error naming the spec location. The
                    // outer handler then undefers abort and re-raises it.
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("test_controlled_pkg.ads:8"));
                }
            } catch (System.Exception e1) {
                system.soft_links_pkg.update_exception.Invoke(e1);
                system.soft_links_pkg.update_exception.Invoke(e1);
                object current_excep__2 = null;
                mgnat.adalib.Acc save_occ_out_link = new mgnat.adalib.Acc(); 
                ada.exceptions_pkg.save_occurrence(save_occ_out_link, (object)(system.soft_links_pkg.get_current_excep.Invoke()).all);
                current_excep__2 = save_occ_out_link.all;
                system.standard_library_pkg.abort_undefer_direct();
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(current_excep__2);
            }
            system.standard_library_pkg.abort_undefer_direct();
        }
        public override void _assign(system.finalization_root.empty_root_controlled y)
        {
            larry.assign(this, y);
        }
        /// <summary>
        /// Runs the base routine on obj and attaches it to the list passed in, using the given
        /// mode. The new head is written back into list.all. Unlike fred, larry has no controller
        /// to handle first.
        /// </summary>
        public static void deep_adjust(larry obj, mgnat.adalib.Acc list, System.Byte mode)
        {
            ada.finalization.controlled.__n4ba9026b09dcd55e11175be4((ada.finalization.controlled)obj);
            mgnat.adalib.Acc object_link = new mgnat.adalib.Acc();
            object_link.all = list.all;
            system.finalization_implementation_pkg.attach_to_final_list(object_link, ((system.finalization_root.root_controlled) obj), mode);
            list.all = (system.finalization_root.root_controlled) object_link.all;
        }
        public override void controlledDA(mgnat.adalib.Acc l, System.Byte b)
        {
            larry.deep_adjust(this, l, b);
        }
        /// <summary>
        /// With deep true, it runs finalize_one on obj. With deep false, it only calls do_finalize,
        /// which prints and leaves the list links unchanged.
        /// </summary>
        public static void deep_finalize(larry obj, System.Boolean deep)
        {
            if (deep)
                system.finalization_implementation_pkg.finalize_one(((system.finalization_root.root_controlled) obj));
            else test_controlled_pkg.larry.do_finalize(obj);
        }
        public override void controlledDF(System.Boolean b)
        {
            larry.deep_finalize(this, b);
        }
        /// <summary>
        /// Finalizes the temporaries linked into F9s while abort is deferred, then undefers abort.
        /// read_input calls this on every exit path.
        /// </summary>
        public static void larrySI__clean(__AR_test_controlled_pkg.larrySI_class __AR_SL)
        {
            system.soft_links_pkg.abort_defer.Invoke();
            system.finalization_implementation_pkg.finalize_list(__AR_SL.F9s);
            system.soft_links_pkg.abort_undefer.Invoke();
        }
    }
}
