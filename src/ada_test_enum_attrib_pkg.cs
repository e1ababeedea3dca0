/// <summary>
/// Empty serializable frame object that run creates and passes to _clean.
/// </summary>
[System.Serializable]
public sealed class ada_test_enum_attrib_pkg {
    /// <summary>
    /// Each of these static integers keeps the default 0 until _elabs assigns its constant.
    /// </summary>
    public static int test_enum_attribB;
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
    public static int system__img_enumB;
    public static int system__img_enumS;
    public static int system__val_enumB;
    public static int system__val_enumS;
    public static int system__val_utilB;
    public static int system__val_utilS;
    public static int gnatS;
    public static int gnat__case_utilB;
    public static int gnat__case_utilS;
    public static int system__memoryB;
    public static int system__memoryS;
    public ada_test_enum_attrib_pkg() {
    }
    static ada_test_enum_attrib_pkg() {
    }
    /// <summary>
    /// Overwrites every field above with a fixed integer constant. The values are the same on each
    /// call, so calling it again leaves the fields as they were.
    /// </summary>
    public static void _elabs() {
        test_enum_attribB = -941609865;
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
        system__img_enumB = 222989260;
        system__img_enumS = 1251048263;
        system__val_enumB = -376339455;
        system__val_enumS = -308927971;
        system__val_utilB = 646622711;
        system__val_utilS = -1707201495;
        gnatS = 1669392968;
        gnat__case_utilB = 507744295;
        gnat__case_utilS = -204196377;
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }
    /// <summary>
    /// Empty. main calls it right after run, with no try around run, so anything added here runs
    /// only when run returns normally.
    /// </summary>
    public static void adafinal() {
    }
    /// <summary>
    /// Sets runtime globals, then runs each package's elaboration routines in a fixed sequence. The
    /// done flags are locals, so they start false on every call, and a second call would repeat
    /// every routine.
    /// </summary>
    public static void adainit() {
        // Stays true for the whole method, so a guard written as flag ^ pending is true exactly
        // while that flag is still false.
        bool pending = true;
        // One flag per package, set true after that package's last guarded call. Tracing each
        // flag, it is still false at every one of its tests, so every guarded routine runs exactly
        // once per adainit call.
        bool adaDone = false;
        bool ioExceptionsDone = false;
        bool gnatDone = false;
        bool caseUtilDone = false;
        bool interfacesDone = false;
        bool systemDone = false;
        bool exceptionsDone = false;
        bool tagsDone = false;
        bool streamsDone = false;
        bool imgEnumDone = false;
        bool parametersDone = false;
        bool cStreamsDone = false;
        bool secondaryStackDone = false;
        bool standardLibraryDone = false;
        bool storageElementsDone = false;
        bool stackCheckingDone = false;
        bool softLinksDone = false;
        bool memoryDone = false;
        bool unsignedTypesDone = false;
        bool streamAttributesDone = false;
        bool finalizationRootDone = false;
        bool finalizationImplementationDone = false;
        bool finalizationDone = false;
        bool listControllerDone = false;
        bool fileControlBlockDone = false;
        bool fileIoDone = false;
        bool textIoDone = false;
        bool valEnumDone = false;
        bool valUtilDone = false;
        byte[] restrictions, restrictionsCopy;
        // Filled with 56 bytes from the literal below, one byte per character, starting at offset
        // 0 of both the string and the array.
        byte[] restrictionsSource = new byte[56];
        mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnvnnvnvvvvvvnnnnvnvnnnnnnvnvvnnnnnnvvvnnnnvvnv", 0, 56, restrictionsSource, 0);
        byte[] source = restrictionsSource;
        int sourceLength = restrictionsSource.Length;
        int offset = 0;
        int length = sourceLength;
        int start = offset;
        byte[] buffer = new byte[length];
        restrictionsCopy = buffer;
        // start is 0 and the copy length equals the source length of 56, so the new array is a
        // full byte-for-byte copy rather than a slice.
        System.Array.Copy(source, start, buffer, 0, restrictionsCopy.Length);
        restrictions = restrictionsCopy;
        // Passes the copied array together with fixed integer settings. This call comes before
        // every package routine below.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, restrictions, 0, 0, 0);
        // The handler is installed only when __gnat_handler_installed reads 0; any nonzero value
        // skips the call.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) mgnat.adalib.GNAT_libc.__gnat_install_handler();
        // With the flag false, (0 ^ 1) is 1, which is nonzero, so the block runs; with the flag
        // true, (1 ^ 1) is 0 and the block is skipped. ada and io_exceptions come first, ahead of
        // gnat and every system package.
        if (((adaDone ? 1 : 0) ^ 1) != 0) {
            ada_pkg._elabs();
            adaDone = true;
        }
        if (((ioExceptionsDone ? 1 : 0) ^ 1) != 0) {
            ada.io_exceptions_pkg._elabs();
            ioExceptionsDone = true;
        }
        // The same test in bool form: false ^ true is true, so the routine runs, while true ^ true
        // is false.
        if (gnatDone ^ pending) {
            gnat_pkg._elabs();
            gnatDone = true;
        }
        // Packages with both routines get two guards on the same flag. _elabs runs under the first
        // guard, and the flag is set only inside the second, after _elabb, so the second guard
        // still passes.
        if (caseUtilDone ^ pending) gnat.case_util_pkg._elabs();
        if (caseUtilDone ^ pending) {
            gnat.case_util_pkg._elabb();
            caseUtilDone = true;
        }
        if (interfacesDone ^ pending) {
            interfaces_pkg._elabs();
            interfacesDone = true;
        }
        if (systemDone ^ pending) {
            system_pkg._elabs();
            systemDone = true;
        }
        // Only the _elabs routines of exceptions and tags run here. Their flags stay false until
        // their _elabb calls further down, which come after secondary_stack, storage_elements,
        // stack_checking and soft_links, with tags' _elabb before that of exceptions.
        if (exceptionsDone ^ pending) ada.exceptions_pkg._elabs();
        if (tagsDone ^ pending) ada.tags_pkg._elabs();
        if (streamsDone ^ pending) {
            ada.streams_pkg._elabs();
            streamsDone = true;
        }
        // img_enum's _elabs runs here, but its _elabb waits until after secondary_stack's _elabb.
        // The flag stays false in between, so the later guard still passes.
        if (imgEnumDone ^ pending) system.img_enum_pkg._elabs();
        if (parametersDone ^ pending) system.parameters_pkg._elabs();
        if (parametersDone ^ pending) {
            system.parameters_pkg._elabb();
            parametersDone = true;
        }
        if (cStreamsDone ^ pending) interfaces.c_streams_pkg._elabs();
        if (cStreamsDone ^ pending) {
            interfaces.c_streams_pkg._elabb();
            cStreamsDone = true;
        }
        if (secondaryStackDone ^ pending) system.secondary_stack_pkg._elabs();
        if (secondaryStackDone ^ pending) {
            system.secondary_stack_pkg._elabb();
            secondaryStackDone = true;
        }
        if (imgEnumDone ^ pending) {
            system.img_enum_pkg._elabb();
            imgEnumDone = true;
        }
        // standard_library's _elabs runs here, and its _elabb runs only after memory's routines.
        // Moving either call would change which packages' routines have already run when it
        // executes.
        if (standardLibraryDone ^ pending) system.standard_library_pkg._elabs();
        if (storageElementsDone ^ pending) system.storage_elements_pkg._elabs();
        if (storageElementsDone ^ pending) {
            system.storage_elements_pkg._elabb();
            storageElementsDone = true;
        }
        if (stackCheckingDone ^ pending) system.stack_checking_pkg._elabs();
        if (stackCheckingDone ^ pending) {
            system.stack_checking_pkg._elabb();
            stackCheckingDone = true;
        }
        if (softLinksDone ^ pending) system.soft_links_pkg._elabs();
        if (softLinksDone ^ pending) {
            system.soft_links_pkg._elabb();
            softLinksDone = true;
        }
        if (tagsDone ^ pending) {
            ada.tags_pkg._elabb();
            tagsDone = true;
        }
        if (exceptionsDone ^ pending) {
            ada.exceptions_pkg._elabb();
            exceptionsDone = true;
        }
        // memory runs both its routines here, between the _elabb of exceptions and the _elabb of
        // standard_library.
        if (memoryDone ^ pending) system.memory_pkg._elabs();
        if (memoryDone ^ pending) {
            system.memory_pkg._elabb();
            memoryDone = true;
        }
        if (standardLibraryDone ^ pending) {
            system.standard_library_pkg._elabb();
            standardLibraryDone = true;
        }
        // unsigned_types gets only an _elabs call, as do ada, io_exceptions, gnat, interfaces,
        // system, streams and file_control_block.
        if (unsignedTypesDone ^ pending) {
            system.unsigned_types_pkg._elabs();
            unsignedTypesDone = true;
        }
        if (streamAttributesDone ^ pending) system.stream_attributes_pkg._elabs();
        if (streamAttributesDone ^ pending) {
            system.stream_attributes_pkg._elabb();
            streamAttributesDone = true;
        }
        // The finalization packages run in the order root, implementation, ada.finalization,
        // list_controller, and each finishes both its routines before the next starts.
        if (finalizationRootDone ^ pending) system.finalization_root_pkg._elabs();
        if (finalizationRootDone ^ pending) {
            system.finalization_root_pkg._elabb();
            finalizationRootDone = true;
        }
        if (finalizationImplementationDone ^ pending) system.finalization_implementation_pkg._elabs();
        if (finalizationImplementationDone ^ pending) {
            system.finalization_implementation_pkg._elabb();
            finalizationImplementationDone = true;
        }
        if (finalizationDone ^ pending) ada.finalization_pkg._elabs();
        if (finalizationDone ^ pending) {
            ada.finalization_pkg._elabb();
            finalizationDone = true;
        }
        if (listControllerDone ^ pending) ada.finalization.list_controller_pkg._elabs();
        if (listControllerDone ^ pending) {
            ada.finalization.list_controller_pkg._elabb();
            listControllerDone = true;
        }
        if (fileControlBlockDone ^ pending) {
            system.file_control_block_pkg._elabs();
            fileControlBlockDone = true;
        }
        // file_io finishes both its routines before text_io starts, and text_io is set up before
        // the two value packages.
        if (fileIoDone ^ pending) system.file_io_pkg._elabs();
        if (fileIoDone ^ pending) {
            system.file_io_pkg._elabb();
            fileIoDone = true;
        }
        if (textIoDone ^ pending) ada.text_io_pkg._elabs();
        if (textIoDone ^ pending) {
            ada.text_io_pkg._elabb();
            textIoDone = true;
        }
        // val_enum's _elabs runs first, then val_util's _elabs and _elabb, then val_enum's _elabb,
        // so val_util is fully done before val_enum's body routine.
        if (valEnumDone ^ pending) system.val_enum_pkg._elabs();
        if (valUtilDone ^ pending) system.val_util_pkg._elabs();
        if (valUtilDone ^ pending) {
            system.val_util_pkg._elabb();
            valUtilDone = true;
        }
        if (valEnumDone ^ pending) {
            system.val_enum_pkg._elabb();
            valEnumDone = true;
        }
    }
    public static void _elabb() {
    }
}
