/*
 * Brings a set of library units to a ready state, shuts them down, and declares array-wrapper and
 * tree types. adainit fills a restrictions byte array and passes it with fixed values to
 * GNAT_libc.__gnat_set_globals. It installs a handler if none is marked installed, then calls
 * units' _elabs and, for many units, a later _elabb in a fixed order, with local flags making each
 * call happen once per run. adafinal forwards to the standard library's shutdown. The msil_types
 * classes pair a CLR array with two int fields, first and last, and ternary_tree_node links a byte
 * to three other nodes whose copy helpers share those nodes rather than duplicate them.
 */
using mgnat.adalib;
using System;

/// <summary>
/// Holds one int per unit name plus the static entry points adainit, adafinal and _elabs; every
/// member except the empty instance constructor is static, so an instance carries no state.
/// </summary>
[Serializable]
public sealed class ada_msil2ada_output_pkg
{
    /// <summary>
    /// One field per unit name, with suffix B or S. Each starts at zero and gets a fixed value only
    /// when _elabs runs. None of the methods here read them, and adainit does not call this class's
    /// own _elabs.
    /// </summary>
    public static int msil2ada_outputB;
    public static int msil2ada_outputS;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int adaS;
    public static int ada__charactersS;
    public static int ada__characters__handlingB;
    public static int ada__characters__handlingS;
    public static int ada__characters__latin_1S;
    public static int ada__stringsS;
    public static int ada__strings__mapsB;
    public static int ada__strings__mapsS;
    public static int systemS;
    public static int system__bit_opsB;
    public static int system__bit_opsS;
    public static int gnatS;
    public static int gnat__exceptionsS;
    public static int system__unsigned_typesS;
    public static int system__secondary_stackB;
    public static int system__secondary_stackS;
    public static int ada__strings__maps__constantsS;
    public static int ada__strings__fixedB;
    public static int ada__strings__fixedS;
    public static int ada__exceptionsB;
    public static int ada__exceptionsS;
    public static int system__soft_linksB;
    public static int system__soft_linksS;
    public static int system__parametersB;
    public static int system__parametersS;
    public static int system__stack_checkingB;
    public static int system__stack_checkingS;
    public static int system__storage_elementsB;
    public static int system__storage_elementsS;
    public static int ada__strings__searchB;
    public static int ada__strings__searchS;
    public static int ada__strings__unboundedB;
    public static int ada__strings__unboundedS;
    public static int ada__finalizationB;
    public static int ada__finalizationS;
    public static int system__finalization_rootB;
    public static int system__finalization_rootS;
    public static int ada__streamsS;
    public static int ada__tagsB;
    public static int ada__tagsS;
    public static int system__stream_attributesB;
    public static int system__stream_attributesS;
    public static int ada__io_exceptionsS;
    public static int system__finalization_implementationB;
    public static int system__finalization_implementationS;
    public static int ada__text_ioB;
    public static int ada__text_ioS;
    public static int interfacesS;
    public static int interfaces__c_streamsB;
    public static int interfaces__c_streamsS;
    public static int system__file_ioB;
    public static int system__file_ioS;
    public static int system__file_control_blockS;
    public static int ada__finalization__list_controllerB;
    public static int ada__finalization__list_controllerS;
    public static int mssystS;
    public static int mssyst__stringS;
    public static int msil_typesS;
    public static int mssyst__objectS;
    public static int mssyst__sbyteS;
    public static int mssyst__globalizationS;
    public static int mssyst__globalization__numberstylesS;
    public static int mssyst__typecodeS;
    public static int mssyst__valuetypeS;
    public static int system__arith_64B;
    public static int system__arith_64S;
    public static int system__img_intB;
    public static int system__img_intS;
    public static int system__string_opsB;
    public static int system__string_opsS;
    public static int system__string_ops_concat_3B;
    public static int system__string_ops_concat_3S;
    public static int system__string_ops_concat_4B;
    public static int system__string_ops_concat_4S;
    public static int system__string_ops_concat_5B;
    public static int system__string_ops_concat_5S;
    public static int ternary_treeB;
    public static int ternary_treeS;
    public static int system__memoryB;
    public static int system__memoryS;

    public ada_msil2ada_output_pkg()
    {
    }

    /// <summary>
    /// Does nothing, so loading the type leaves every unit field at zero until _elabs is called.
    /// </summary>
    static ada_msil2ada_output_pkg()
    {
    }

    /// <summary>
    /// Writes a fixed constant into each unit field in declaration order. It has no inputs and
    /// reads no state, so running it again gives the same result.
    /// </summary>
    public static void _elabs()
    {
        msil2ada_outputB = -1442642911;
        msil2ada_outputS = -984331171;
        system__standard_libraryB = -1149825686;
        system__standard_libraryS = -1360933203;
        adaS = 267553785;
        ada__charactersS = -1032982995;
        ada__characters__handlingB = -683465280;
        ada__characters__handlingS = 2077353301;
        ada__characters__latin_1S = 1646475268;
        ada__stringsS = 1567832409;
        ada__strings__mapsB = -275943925;
        ada__strings__mapsS = 415659823;
        systemS = 1450299379;
        system__bit_opsB = 64630275;
        system__bit_opsS = 801742941;
        gnatS = 1954579737;
        gnat__exceptionsS = 994983467;
        system__unsigned_typesS = 469606218;
        system__secondary_stackB = 596305873;
        system__secondary_stackS = 67969725;
        ada__strings__maps__constantsS = -1944327186;
        ada__strings__fixedB = 1375554694;
        ada__strings__fixedS = -17531526;
        ada__exceptionsB = -1937096490;
        ada__exceptionsS = 134155046;
        system__soft_linksB = -1748061483;
        system__soft_linksS = -460026787;
        system__parametersB = 107921712;
        system__parametersS = 1527548848;
        system__stack_checkingB = -932342202;
        system__stack_checkingS = -1002690958;
        system__storage_elementsB = 1539577922;
        system__storage_elementsS = -2020917962;
        ada__strings__searchB = 720732948;
        ada__strings__searchS = -1813025046;
        ada__strings__unboundedB = 1329599673;
        ada__strings__unboundedS = 1159484952;
        ada__finalizationB = 1446523692;
        ada__finalizationS = -492110869;
        system__finalization_rootB = -1338706033;
        system__finalization_rootS = 2026900571;
        ada__streamsS = 216028297;
        ada__tagsB = 1380846920;
        ada__tagsS = -1073029185;
        system__stream_attributesB = 1667994658;
        system__stream_attributesS = 2116408868;
        ada__io_exceptionsS = -454671637;
        system__finalization_implementationB = -803405587;
        system__finalization_implementationS = 494532325;
        ada__text_ioB = -1688858908;
        ada__text_ioS = -222107251;
        interfacesS = 1397116701;
        interfaces__c_streamsB = 551897909;
        interfaces__c_streamsS = -662170390;
        system__file_ioB = 1078851434;
        system__file_ioS = 1332898706;
        system__file_control_blockS = 1162768870;
        ada__finalization__list_controllerB = 386229648;
        ada__finalization__list_controllerS = 69283125;
        mssystS = 600424849;
        mssyst__stringS = 634825065;
        msil_typesS = 1075239022;
        mssyst__objectS = 2011636442;
        mssyst__sbyteS = 494497190;
        mssyst__globalizationS = 1802557636;
        mssyst__globalization__numberstylesS = 332241458;
        mssyst__typecodeS = 1787511594;
        mssyst__valuetypeS = -1294272480;
        system__arith_64B = -1277201726;
        system__arith_64S = -545222059;
        system__img_intB = -1146771138;
        system__img_intS = 1529277889;
        system__string_opsB = -2097346751;
        system__string_opsS = 103044981;
        system__string_ops_concat_3B = -1446175842;
        system__string_ops_concat_3S = -839623841;
        system__string_ops_concat_4B = 847443524;
        system__string_ops_concat_4S = -317710992;
        system__string_ops_concat_5B = -1822278690;
        system__string_ops_concat_5S = -1253635310;
        ternary_treeB = 257663779;
        ternary_treeS = 51026825;
        system__memoryB = 1032194809;
        system__memoryS = 1799269884;
    }

    /// <summary>
    /// Shuts down by handing off to system.standard_library_pkg.adafinal. Nothing in this class is
    /// reset, so the unit fields keep their values after it returns.
    /// </summary>
    public static void adafinal()
    {
        system.standard_library_pkg.adafinal();
    }

    /// <summary>
    /// Runs start-up in three stages: global settings, the handler check, then unit steps. The
    /// flags are locals that start false, so every guarded block below runs exactly once per call,
    /// and a second call to adainit repeats the whole sequence.
    /// </summary>
    public static void adainit()
    {
        // Set true and never changed, so each B1b && test reduces to the flag test after it.
        bool B1b = true;
        // One flag per unit, all false here. A flag turns true only after that unit's last step in
        // this method, which is why a spec block and a later body block can share one flag.
        bool E14b = false;
        bool E13b = false;
        bool E16b = false;
        bool E36b = false;
        bool E35b = false;
        bool E37b = false;
        bool E97b = false;
        bool E96b = false;
        bool E11b = false;
        bool E18b = false;
        bool E15b = false;
        bool E10b = false;
        bool E29b = false;
        bool E27b = false;
        bool E41b = false;
        bool E39b = false;
        bool E45b = false;
        bool E33b = false;
        bool E7b = false;
        bool E49b = false;
        bool E47b = false;
        bool E52b = false;
        bool E55b = false;
        bool E60b = false;
        bool E58b = false;
        bool E63b = false;
        bool E62b = false;
        bool E66b = false;
        bool E64b = false;
        bool E68b = false;
        bool E70b = false;
        bool E72b = false;
        bool E74b = false;
        bool E48b = false;
        bool E50b = false;
        bool E76b = false;
        bool E53b = false;
        bool E56b = false;
        bool E24b = false;
        bool E71b = false;
        bool E30b = false;
        bool E81b = false;
        bool E83b = false;
        bool E91b = false;
        bool E87b = false;
        bool E1b = false;
        bool E92b = false;
        byte[] restrictions;
        byte[] interrupt_states;
        // Sized to 71 so that getBytes, asked for 71 characters from offset 0 into offset 0, fills
        // every slot from the literal on the next line.
        restrictions = new byte[71];
        mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnvnvnvnnvnnnvnvvnnnnnnvvvvnnnvvnvnnnnnnnnnnnnnn\0",0,71,restrictions,0);
        // An empty interrupt-states buffer is passed on purpose as a non-null array; it holds no
        // bytes.
        interrupt_states = new byte[0];
        // Passes two -1 values, four byte constants, both arrays and four zeros. It runs before
        // any unit step, so restrictions must be filled above it.
        mgnat.adalib.GNAT_libc.__gnat_set_globals((-1),(-1),System.Convert.ToByte(56),System.Convert.ToByte(32),System.Convert.ToByte(32),System.Convert.ToByte(32),restrictions,interrupt_states,0,0,0,0);
        // Installs the handler only when __gnat_handler_installed reads zero, so a repeated
        // adainit skips reinstalling if that value was left nonzero.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
        {
            mgnat.adalib.GNAT_libc.__gnat_install_handler();
        }
        // Apart from ada.characters.handling, the units from here through system_pkg take only an
        // _elabs step, so each sets its flag right after the call.
        if (!E14b)
        {
            ada_pkg._elabs();
            E14b = true;
        }
        if (!E13b)
        {
            ada.characters_pkg._elabs();
            E13b = true;
        }
        // Only the spec step runs here, and E16b stays false. The matching _elabb waits until
        // after ada.strings.maps.constants, where the flag is set.
        if (B1b && !E16b)
        {
            ada.characters.handling_pkg._elabs();
        }
        if (!E36b)
        {
            ada.characters.latin_1_pkg._elabs();
            E36b = true;
        }
        if (!E35b)
        {
            ada.io_exceptions_pkg._elabs();
            E35b = true;
        }
        if (!E37b)
        {
            ada.strings_pkg._elabs();
            E37b = true;
        }
        if (!E97b)
        {
            gnat_pkg._elabs();
            E97b = true;
        }
        if (!E96b)
        {
            interfaces_pkg._elabs();
            E96b = true;
        }
        if (!E11b)
        {
            system_pkg._elabs();
            E11b = true;
        }
        // The specs of ada.exceptions and ada.tags run now, while their bodies wait until
        // soft_links has completed. Both flags stay false until then.
        if (B1b && !E18b)
        {
            ada.exceptions_pkg._elabs();
        }
        if (B1b && !E15b)
        {
            ada.tags_pkg._elabs();
        }
        if (!E10b)
        {
            ada.streams_pkg._elabs();
            E10b = true;
        }
        if (!E29b)
        {
            gnat.exceptions_pkg._elabs();
            E29b = true;
        }
        // From here most units appear as two blocks on the same flag: _elabs first, then _elabb,
        // with the flag set only in the second. Setting it in the first block would skip the body.
        if (B1b && !E27b)
        {
            system.arith_64_pkg._elabs();
        }
        if (B1b && !E27b)
        {
            system.arith_64_pkg._elabb();
            E27b = true;
        }
        if (B1b && !E41b)
        {
            // bit_ops gets only its spec step here; its body runs after system.unsigned_types.
            system.bit_ops_pkg._elabs();
        }
        // The body of img_int is held back until secondary_stack has finished both of its steps.
        if (B1b && !E39b)
        {
            system.img_int_pkg._elabs();
        }
        if (B1b && !E45b)
        {
            system.parameters_pkg._elabs();
        }
        if (B1b && !E45b)
        {
            system.parameters_pkg._elabb();
            E45b = true;
        }
        if (B1b && !E33b)
        {
            interfaces.c_streams_pkg._elabs();
        }
        if (B1b && !E33b)
        {
            interfaces.c_streams_pkg._elabb();
            E33b = true;
        }
        if (B1b && !E7b)
        {
            system.secondary_stack_pkg._elabs();
        }
        if (B1b && !E7b)
        {
            system.secondary_stack_pkg._elabb();
            E7b = true;
        }
        if (B1b && !E39b)
        {
            system.img_int_pkg._elabb();
            E39b = true;
        }
        if (B1b && !E49b)
        {
            // The spec of standard_library runs here; its body runs only after system.memory
            // completes.
            system.standard_library_pkg._elabs();
        }
        if (B1b && !E47b)
        {
            system.storage_elements_pkg._elabs();
        }
        if (B1b && !E47b)
        {
            system.storage_elements_pkg._elabb();
            E47b = true;
        }
        if (B1b && !E52b)
        {
            system.stack_checking_pkg._elabs();
        }
        if (B1b && !E52b)
        {
            system.stack_checking_pkg._elabb();
            E52b = true;
        }
        if (B1b && !E55b)
        {
            system.soft_links_pkg._elabs();
        }
        if (B1b && !E55b)
        {
            system.soft_links_pkg._elabb();
            E55b = true;
        }
        // The tags body runs before the exceptions body, and both run after soft_links is
        // complete.
        if (B1b && !E15b)
        {
            ada.tags_pkg._elabb();
            E15b = true;
        }
        if (B1b && !E18b)
        {
            ada.exceptions_pkg._elabb();
            E18b = true;
        }
        if (B1b && !E60b)
        {
            system.memory_pkg._elabs();
        }
        if (B1b && !E60b)
        {
            system.memory_pkg._elabb();
            E60b = true;
        }
        // Completes standard_library once memory is done.
        if (B1b && !E49b)
        {
            system.standard_library_pkg._elabb();
            E49b = true;
        }
        if (B1b && !E58b)
        {
            system.string_ops_pkg._elabs();
        }
        if (B1b && !E58b)
        {
            system.string_ops_pkg._elabb();
            E58b = true;
        }
        if (B1b && !E63b)
        {
            system.string_ops_concat_3_pkg._elabs();
        }
        if (B1b && !E63b)
        {
            system.string_ops_concat_3_pkg._elabb();
            E63b = true;
        }
        if (B1b && !E62b)
        {
            system.string_ops_concat_4_pkg._elabs();
        }
        if (B1b && !E62b)
        {
            system.string_ops_concat_4_pkg._elabb();
            E62b = true;
        }
        if (B1b && !E66b)
        {
            system.string_ops_concat_5_pkg._elabs();
        }
        if (B1b && !E66b)
        {
            system.string_ops_concat_5_pkg._elabb();
            E66b = true;
        }
        // A spec-only unit, placed so that bit_ops can complete right after it.
        if (!E64b)
        {
            system.unsigned_types_pkg._elabs();
            E64b = true;
        }
        // Unlike its spec block, this test has no B1b term. Since B1b is always true, the outcome
        // is the same.
        if (!E41b)
        {
            system.bit_ops_pkg._elabb();
            E41b = true;
        }
        if (B1b && !E68b)
        {
            ada.strings.maps_pkg._elabs();
        }
        if (B1b && !E68b)
        {
            ada.strings.maps_pkg._elabb();
            E68b = true;
        }
        // The spec of fixed runs now; its body waits for maps.constants, the handling body and
        // search.
        if (B1b && !E70b)
        {
            ada.strings.fixed_pkg._elabs();
        }
        if (!E72b)
        {
            ada.strings.maps.constants_pkg._elabs();
            E72b = true;
        }
        // Completes ada.characters.handling, whose spec ran near the start.
        if (!E16b)
        {
            ada.characters.handling_pkg._elabb();
            E16b = true;
        }
        if (B1b && !E74b)
        {
            ada.strings.search_pkg._elabs();
        }
        if (B1b && !E74b)
        {
            ada.strings.search_pkg._elabb();
            E74b = true;
        }
        // Completes ada.strings.fixed after search has finished both steps.
        if (!E70b)
        {
            ada.strings.fixed_pkg._elabb();
            E70b = true;
        }
        if (B1b && !E48b)
        {
            system.stream_attributes_pkg._elabs();
        }
        if (B1b && !E48b)
        {
            system.stream_attributes_pkg._elabb();
            E48b = true;
        }
        if (B1b && !E50b)
        {
            system.finalization_root_pkg._elabs();
        }
        if (B1b && !E50b)
        {
            system.finalization_root_pkg._elabb();
            E50b = true;
        }
        if (B1b && !E76b)
        {
            system.finalization_implementation_pkg._elabs();
        }
        if (B1b && !E76b)
        {
            system.finalization_implementation_pkg._elabb();
            E76b = true;
        }
        if (B1b && !E53b)
        {
            ada.finalization_pkg._elabs();
        }
        if (B1b && !E53b)
        {
            ada.finalization_pkg._elabb();
            E53b = true;
        }
        if (B1b && !E56b)
        {
            ada.finalization.list_controller_pkg._elabs();
        }
        if (B1b && !E56b)
        {
            ada.finalization.list_controller_pkg._elabb();
            E56b = true;
        }
        if (B1b && !E24b)
        {
            ada.strings.unbounded_pkg._elabs();
        }
        if (B1b && !E24b)
        {
            ada.strings.unbounded_pkg._elabb();
            E24b = true;
        }
        // file_control_block has only a spec step and comes just before file_io. file_io then
        // completes ahead of text_io.
        if (!E71b)
        {
            system.file_control_block_pkg._elabs();
            E71b = true;
        }
        if (B1b && !E30b)
        {
            system.file_io_pkg._elabs();
        }
        if (B1b && !E30b)
        {
            system.file_io_pkg._elabb();
            E30b = true;
        }
        if (B1b && !E81b)
        {
            ada.text_io_pkg._elabs();
        }
        if (B1b && !E81b)
        {
            ada.text_io_pkg._elabb();
            E81b = true;
        }
        // msil_types, mssyst and mssyst.globalization each get only an _elabs step.
        if (!E83b)
        {
            msil_types_pkg._elabs();
            E83b = true;
        }
        if (!E91b)
        {
            mssyst_pkg._elabs();
            E91b = true;
        }
        if (!E87b)
        {
            mssyst.globalization_pkg._elabs();
            E87b = true;
        }
        // The spec of msil2ada_output runs before ternary_tree is set up. Its body is the final
        // step, after ternary_tree completes.
        if (B1b && !E1b)
        {
            msil2ada_output_pkg._elabs();
        }
        if (B1b && !E92b)
        {
            ternary_tree_pkg._elabs();
        }
        if (B1b && !E92b)
        {
            ternary_tree_pkg._elabb();
            E92b = true;
        }
        if (B1b && !E1b)
        {
            msil2ada_output_pkg._elabb();
            E1b = true;
        }
    }

    /// <summary>
    /// Empty; calling it has no effect.
    /// </summary>
    public static void _elabb()
    {
    }
}

namespace msil_types
{
    /// <summary>
    /// Wraps a float[] in all, next to two separate int fields, first and last. Nothing in the
    /// class relates them to all.Length or to each other, so they carry whatever values callers
    /// store. The array classes below share this shape with a different element type.
    /// </summary>
    [Serializable]
    public class float32_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public float[] all;
        public int first;
        public int last;

        public float32_array()
        {

        }

        static float32_array()
        {

        }
    }

    /// <summary>
    /// Same shape as float32_array, with double elements.
    /// </summary>
    [Serializable]
    public class float64_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public double[] all;
        public int first;
        public int last;

        public float64_array()
        {

        }

        static float64_array()
        {

        }
    }

    /// <summary>
    /// Same shape, with short elements.
    /// </summary>
    [Serializable]
    public class int16_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public short[] all;
        public int first;
        public int last;

        public int16_array()
        {

        }

        static int16_array()
        {

        }
    }

    /// <summary>
    /// Uses short[] for its elements, the same CLR element type as int16_array, so the two classes
    /// have identical fields.
    /// </summary>
    [Serializable]
    public class unsigned_int16_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public short[] all;
        public int first;
        public int last;

        public unsigned_int16_array()
        {

        }

        static unsigned_int16_array()
        {

        }
    }

    /// <summary>
    /// Uses int[], the same element type as int32_array, so the fields match that class.
    /// </summary>
    [Serializable]
    public class unsigned_integer_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public int[] all;
        public int first;
        public int last;

        public unsigned_integer_array()
        {

        }

        static unsigned_integer_array()
        {

        }
    }

    [Serializable]
    public class int32_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public int[] all;
        public int first;
        public int last;

        public int32_array()
        {

        }

        static int32_array()
        {

        }
    }

    /// <summary>
    /// Same shape, with long elements.
    /// </summary>
    [Serializable]
    public class int64_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public long[] all;
        public int first;
        public int last;

        public int64_array()
        {

        }

        static int64_array()
        {

        }
    }

    /// <summary>
    /// Same shape, with bool elements.
    /// </summary>
    [Serializable]
    public class bool_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public bool[] all;
        public int first;
        public int last;

        public bool_array()
        {

        }

        static bool_array()
        {

        }
    }

    /// <summary>
    /// Same shape, with byte elements, which the CLR holds as values 0 to 255.
    /// </summary>
    [Serializable]
    public class unsigned_int8_array
    {
        /// <summary>
        /// Ada arrays have values semantic even though CLR arrays are
        /// references. To emulate Ada value semantic, the following field
        /// is used to point the copied CLR array by copy-in semantic.
        /// </summary>
        public byte[] all;
        public int first;
        public int last;

        public unsigned_int8_array()
        {

        }

        static unsigned_int8_array()
        {

        }
    }
}

public sealed partial class msil_types_pkg
{
    /// <summary>
    /// Each ...IP method has an empty body. Calling it leaves the passed array untouched and
    /// ignores both int arguments, whatever their values.
    /// </summary>
    public static void float32_arrIP(float[] _init, int _init__first, int _init__last)
    {
    }

    public static void float64_arrIP(double[] _init, int _init__first, int _init__last)
    {
    }

    public static void int16_arrIP(short[] _init, int _init__first, int _init__last)
    {
    }

    public static void unsigned_int16_arrIP(short[] _init, int _init__first, int _init__last)
    {
    }

    public static void unsigned_integer_arrIP(int[] _init, int _init__first, int _init__last)
    {
    }

    public static void int32_arrIP(int[] _init, int _init__first, int _init__last)
    {
    }

    public static void int64_arrIP(long[] _init, int _init__first, int _init__last)
    {
    }

    public static void char_arrIP(char[] _init, int _init__first, int _init__last)
    {
    }

    public static void bool_arrIP(bool[] _init, int _init__first, int _init__last)
    {
    }

    public static void unsigned_int8_arrIP(byte[] _init, int _init__first, int _init__last)
    {
    }

    /// <summary>
    /// Takes an int[] in the same position where the others take their element arrays, and likewise
    /// does nothing.
    /// </summary>
    public static void object_arrayIP(int[] _init, int _init__first, int _init__last)
    {
    }
}

/// <summary>
/// The msil2ada_output unit itself: its spec and body have nothing to set up.
/// </summary>
[Serializable]
public sealed class msil2ada_output_pkg
{
    /// <summary>
    /// adainit calls this before the steps of ternary_tree.
    /// </summary>
    public static void _elabs()
    {
    }

    /// <summary>
    /// adainit calls this last, after ternary_tree_pkg._elabb.
    /// </summary>
    public static void _elabb()
    {
    }
}

namespace ternary_tree
{
    /// <summary>
    /// Abstract base with a single abstract Invoke member. Callers supply a subclass that overrides
    /// it, and neither constructor does any setup.
    /// </summary>
    [Serializable]
    public abstract class callback_type
    {
        /// <summary>
        /// Takes two byte arrays, each followed by two int parameters named for its first and last
        /// positions, plus an int distance_left. Being abstract, it fixes only the signature, so
        /// what each argument means is up to the overriding class.
        /// </summary>
        public abstract void Invoke (byte [] item, int item__first, int item__last, byte [] suggestion, int suggestion__first, int suggestion__last, int distance_left);

        public callback_type()
        {

        }

        static callback_type()
        {

        }
    }
}

namespace __AR_ternary_tree.enumerate_suggestions
{
    /// <summary>
    /// Adds no members to Ada_AR; any state it carries comes from that base.
    /// </summary>
    [Serializable]
    public class enumerate_recursive_class: Ada_AR
    {
        public enumerate_recursive_class()
        {

        }

        static enumerate_recursive_class()
        {

        }
    }
}

namespace __AR_ternary_tree
{
    /// <summary>
    /// Derives from Ada_AR and adds public fields for two byte arrays, word and item, each with a
    /// pair of int position fields.
    /// </summary>
    [Serializable]
    public class enumerate_suggestions_class: Ada_AR
    {
        // Local declarations 

        public int word__first;
        /// <summary>
        /// All fields start at their CLR defaults, null for the arrays and zero for the ints, until
        /// something assigns them.
        /// </summary>
        public int word__last;
        public byte [] word;
        public byte [] item;
        public int item__first;
        public int item__last;

        public enumerate_suggestions_class()
        {

        }

        static enumerate_suggestions_class()
        {

        }
    }
}

namespace ternary_tree
{
    /// <summary>
    /// A node holding one byte and three references to other nodes, l_ptr, r_ptr and m_ptr, any of
    /// which may be null.
    /// </summary>
    [Serializable]
    public class ternary_tree_node
    {
        public byte item;
        public ternary_tree_node l_ptr;
        public ternary_tree_node r_ptr;
        public ternary_tree_node m_ptr;

        public ternary_tree_node()
        {

        }

        /// <summary>
        /// Copies source into target field by field and returns the target. The three node fields
        /// are copied as references, so no child node is duplicated.
        /// </summary>
        public static ternary_tree_node _deep_copy(ternary_tree_node _target, ternary_tree_node _source)
        {
           // A null source gives null even when a target was passed, and that target is left
           // unchanged.
           if (_source == null) return null;

           // With no target, a new node is made. Passing an existing node overwrites its four
           // fields in place.
           if (_target == null) _target = new ternary_tree_node();
           _target.item = _source.item;
           // For a source whose l_ptr is node A, the result's l_ptr is A itself, so an edit to A
           // shows through both nodes.
           _target.l_ptr = _source.l_ptr;
           _target.r_ptr = _source.r_ptr;
           _target.m_ptr = _source.m_ptr;
           return _target;
        }

        /// <summary>
        /// Always yields a new node, since it passes a null target and this is never null. The
        /// children stay shared, as in _deep_copy.
        /// </summary>
        public virtual ternary_tree_node _deep_clone ()
        {
           // This returns the deep-copy of 'this' reference, to make it more 
           // intuitive.
           return _deep_copy(null, this);
        }

        static ternary_tree_node()
        {

        }
    }
}
