/// <summary>
/// Holds one static int per listed package name, plus the startup and shutdown routines that main
/// calls. adainit sets runtime globals and then calls each package's _elabs and _elabb in a fixed
/// order. adafinal and _elabb have empty bodies.
/// </summary>
[System.Serializable]
public sealed class ada_test_assembly_pkg {
    /// <summary>
    /// Every field here stays zero until _elabs below runs. adainit does not call this class's
    /// _elabs, so the fields are only set if some caller invokes it directly.
    /// </summary>
    public static int test_assemblyB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int adaS;
    public static int ada__text_ioB;
    public static int ada__text_ioS;
    public static int ada__streamsS;
    public static int ada__tagsB;
    public static int ada__tagsS;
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
    public static int mssystS;
    public static int mssyst__stringS;
    public static int msil_typesS;
    public static int mssyst__objectS;
    public static int mssyst__sbyteS;
    public static int mssyst__globalizationS;
    public static int mssyst__globalization__numberstylesS;
    public static int mssyst__typecodeS;
    public static int mssyst__valuetypeS;
    public static int system__memoryB;
    public static int system__memoryS;
    public ada_test_assembly_pkg() {
    }
    static ada_test_assembly_pkg() {
    }
    /// <summary>
    /// Assigns one fixed constant to each field declared above, one assignment per field. Nothing
    /// is computed, so repeated calls leave the same values.
    /// </summary>
    public static void _elabs() {
        test_assemblyB = 100484050;
        system__standard_libraryB = -1828583173;
        system__standard_libraryS = 2081045435;
        adaS = -1609531261;
        ada__text_ioB = -207556128;
        ada__text_ioS = -224072471;
        ada__streamsS = 821380724;
        ada__tagsB = -468227144;
        ada__tagsS = -502614121;
        ada__exceptionsB = 673976039;
        ada__exceptionsS = 498619640;
        systemS = -1679197585;
        system__secondary_stackB = -984309678;
        system__secondary_stackS = 823467776;
        system__soft_linksB = -1065489510;
        system__soft_linksS = 80647229;
        system__parametersB = -1984243852;
        system__parametersS = -1405796117;
        system__stack_checkingB = 514414975;
        system__stack_checkingS = -1819406468;
        system__storage_elementsB = 1657362882;
        system__storage_elementsS = 1566018242;
        interfacesS = 1854250406;
        interfaces__c_streamsB = -1154871854;
        interfaces__c_streamsS = -176907214;
        system__file_ioB = -280659731;
        system__file_ioS = -1320676759;
        ada__finalizationB = 538517224;
        ada__finalizationS = 582288824;
        system__finalization_rootB = 886846065;
        system__finalization_rootS = -839724589;
        system__stream_attributesB = -1834427139;
        system__stream_attributesS = 177700420;
        ada__io_exceptionsS = 1967034889;
        system__unsigned_typesS = -1639690915;
        system__finalization_implementationB = -149460500;
        system__finalization_implementationS = 168516619;
        system__file_control_blockS = 871598118;
        ada__finalization__list_controllerB = 1492380017;
        ada__finalization__list_controllerS = 27263867;
        mssystS = -1832813020;
        mssyst__stringS = 738574015;
        msil_typesS = 1266802435;
        mssyst__objectS = 1617849088;
        mssyst__sbyteS = 102299607;
        mssyst__globalizationS = -488518252;
        mssyst__globalization__numberstylesS = -2035130941;
        mssyst__typecodeS = -407863330;
        mssyst__valuetypeS = 1239704522;
        system__memoryB = -1488979710;
        system__memoryS = -1776571169;
    }
    /// <summary>
    /// The body is empty, so main's closing call to adafinal has no effect here.
    /// </summary>
    public static void adafinal() {
    }
    /// <summary>
    /// Runs the package setup in a fixed sequence. Some packages have their _elabs and _elabb calls
    /// separated by other packages' calls, so reordering the blocks changes which setup has already
    /// happened when each call runs.
    /// </summary>
    public static void adainit() {
        // al is true and never reassigned, so a guard such as `d ^ al` is true exactly when the
        // flag is false. For example, with d false, false ^ true gives true and the block runs.
        bool al = true;
        // Each flag is a local that starts false, so every guard passes the first time it is
        // checked. Because the flags are locals, a second call to adainit repeats every call.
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
        bool l = false;
        bool m = false;
        bool n = false;
        bool o = false;
        bool p = false;
        bool q = false;
        bool r = false;
        bool s = false;
        bool t = false;
        bool u = false;
        bool v = false;
        bool w = false;
        bool x = false;
        bool y = false;
        bool z = false;
        bool aa = false;
        bool ab = false;
        byte[] ac, ad;
        // The buffer length of 52 matches the length of the literal copied into it on the next
        // line.
        byte[] ae = new byte[52];
        mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvnnnnnvvvvvvnnvvnvnnnnnnnnvvnnnnnnvvvnnnnvvnn", 0, 52, ae, 0);
        // With af = 0 and ag = ai = 52, the steps below allocate a fresh 52-byte array and copy
        // all of ae into it. ac ends up as a separate copy of the same bytes.
        byte[] ah = ae;
        int ai = ae.Length;
        int af = 0;
        int ag = ai;
        int aj = af;
        byte[] ak = new byte[ag];
        ad = ak;
        System.Array.Copy((System.Array)ah, aj, (System.Array)ak, 0, ad.Length);
        ac = ad;
        // Passes the copied bytes to the runtime together with fixed arguments. This happens
        // before any package setup call.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, (byte)98, (byte)32, (byte)32, (byte)32, ac, 0, 0, 0);
        // The handler is installed only while the runtime flag reads zero, which keeps it from
        // being installed twice.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) mgnat.adalib.GNAT_libc.__gnat_install_handler();
        // ((b ? 1 : 0) ^ 1) != 0 is true only when b is false, so it has the same effect as the
        // `flag ^ al` guards used further down.
        if (((b ? 1 : 0) ^ 1) != 0) {
            ada_pkg._elabs();
            b = true;
        }
        if (((c ? 1 : 0) ^ 1) != 0) {
            ada.io_exceptions_pkg._elabs();
            c = true;
        }
        if (d ^ al) {
            interfaces_pkg._elabs();
            d = true;
        }
        if (e ^ al) {
            system_pkg._elabs();
            e = true;
        }
        // f is not set here, so ada.exceptions_pkg._elabb still runs later in the block guarded by
        // f. That block is where f becomes true. The same split applies to g and ada.tags_pkg.
        if (f ^ al) ada.exceptions_pkg._elabs();
        if (g ^ al) ada.tags_pkg._elabs();
        if (h ^ al) {
            ada.streams_pkg._elabs();
            h = true;
        }
        // Both guards test i, and the first one does not set it, so _elabs and then _elabb both
        // run. Only after the second call does i become true.
        if (i ^ al) system.parameters_pkg._elabs();
        if (i ^ al) {
            system.parameters_pkg._elabb();
            i = true;
        }
        if (j ^ al) interfaces.c_streams_pkg._elabs();
        if (j ^ al) {
            interfaces.c_streams_pkg._elabb();
            j = true;
        }
        if (k ^ al) system.secondary_stack_pkg._elabs();
        if (k ^ al) {
            system.secondary_stack_pkg._elabb();
            k = true;
        }
        // Only _elabs for standard_library runs here. Its _elabb waits for the l block below,
        // which comes after memory_pkg.
        if (l ^ al) system.standard_library_pkg._elabs();
        if (m ^ al) system.storage_elements_pkg._elabs();
        if (m ^ al) {
            system.storage_elements_pkg._elabb();
            m = true;
        }
        if (n ^ al) system.stack_checking_pkg._elabs();
        if (n ^ al) {
            system.stack_checking_pkg._elabb();
            n = true;
        }
        if (o ^ al) system.soft_links_pkg._elabs();
        if (o ^ al) {
            system.soft_links_pkg._elabb();
            o = true;
        }
        // ada.tags_pkg._elabb and then ada.exceptions_pkg._elabb run only after the soft_links
        // block. This finishes the two packages whose _elabs ran near the top.
        if (g ^ al) {
            ada.tags_pkg._elabb();
            g = true;
        }
        if (f ^ al) {
            ada.exceptions_pkg._elabb();
            f = true;
        }
        if (p ^ al) system.memory_pkg._elabs();
        if (p ^ al) {
            system.memory_pkg._elabb();
            p = true;
        }
        // This sets l true and completes standard_library after the memory_pkg calls.
        if (l ^ al) {
            system.standard_library_pkg._elabb();
            l = true;
        }
        if (q ^ al) {
            system.unsigned_types_pkg._elabs();
            q = true;
        }
        if (r ^ al) system.stream_attributes_pkg._elabs();
        if (r ^ al) {
            system.stream_attributes_pkg._elabb();
            r = true;
        }
        if (s ^ al) system.finalization_root_pkg._elabs();
        if (s ^ al) {
            system.finalization_root_pkg._elabb();
            s = true;
        }
        if (t ^ al) system.finalization_implementation_pkg._elabs();
        if (t ^ al) {
            system.finalization_implementation_pkg._elabb();
            t = true;
        }
        if (u ^ al) ada.finalization_pkg._elabs();
        if (u ^ al) {
            ada.finalization_pkg._elabb();
            u = true;
        }
        if (v ^ al) ada.finalization.list_controller_pkg._elabs();
        if (v ^ al) {
            ada.finalization.list_controller_pkg._elabb();
            v = true;
        }
        if (w ^ al) {
            system.file_control_block_pkg._elabs();
            w = true;
        }
        if (x ^ al) system.file_io_pkg._elabs();
        if (x ^ al) {
            system.file_io_pkg._elabb();
            x = true;
        }
        if (y ^ al) ada.text_io_pkg._elabs();
        if (y ^ al) {
            ada.text_io_pkg._elabb();
            y = true;
        }
        // These last three packages receive only an _elabs call. Their bodies below are empty.
        if (z ^ al) {
            msil_types_pkg._elabs();
            z = true;
        }
        if (aa ^ al) {
            mssyst_pkg._elabs();
            aa = true;
        }
        if (ab ^ al) {
            mssyst.globalization_pkg._elabs();
            ab = true;
        }
    }
    /// <summary>
    /// The body is empty. adainit does not call this method.
    /// </summary>
    public static void _elabb() {
    }
}
[System.Serializable]
public sealed partial class msil_types_pkg {
    public msil_types_pkg() {
    }
    static msil_types_pkg() {
    }
    /// <summary>
    /// The body is empty, so adainit's call through the z guard has no effect.
    /// </summary>
    public static void _elabs() {
    }
    /// <summary>
    /// Each _init_proc overload takes an array and two int bounds but has an empty body, so the
    /// array comes back unchanged.
    /// </summary>
    public static void _init_proc(float[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__2(double[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__3(short[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__4(int[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__5(long[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__6(char[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__7(bool[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__8(byte[] _init, int _init__first, int _init__last) {
    }
    public static void _init_proc__9(int[] _init, int _init__first, int _init__last) {
    }
}
/// <summary>
/// The _elabs body is empty, so the aa block in adainit only sets its flag.
/// </summary>
[System.Serializable]
public sealed class mssyst_pkg {
    public mssyst_pkg() {
    }
    static mssyst_pkg() {
    }
    public static void _elabs() {
    }
}
namespace mssyst {
    /// <summary>
    /// The _elabs body is empty, so the ab block in adainit only sets its flag.
    /// </summary>
    [System.Serializable]
    public sealed class globalization_pkg {
        public globalization_pkg() {
        }
        static globalization_pkg() {
        }
        public static void _elabs() {
        }
    }
}
/// <summary>
/// Entry class. main records the arguments, runs adainit, then run, then adafinal.
/// </summary>
[System.Serializable]
public class test_assembly {
    public test_assembly() {
    }
    static test_assembly() {
    }
    public static void _elabs() {
    }
    public static void _elabb() {
    }
    /// <summary>
    /// Copies the five characters of the literal into a five-byte buffer. It then passes the buffer
    /// to put_line__2 with bounds 1 and 5, a range of five positions that matches the buffer
    /// length.
    /// </summary>
    public static void run() {
        byte[] message = new byte[5];
        mgnat.adalib.GNAT_libc.getBytes("hello", 0, 5, message, 0);
        ada.text_io_pkg.put_line__2(message, 1, 5);
    }
    /// <summary>
    /// The args and command name are stored in the runtime before adainit. adainit then runs before
    /// run, so ada.text_io_pkg's _elabs and _elabb have been called by the time run writes through
    /// it.
    /// </summary>
    public static void main(string[] args) {
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "test_assembly";
        ada_test_assembly_pkg.adainit();
        run();
        ada_test_assembly_pkg.adafinal();
    }
}
