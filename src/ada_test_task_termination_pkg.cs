/*
 * Holds a set of static int constants and the startup routine for the test_task_termination
 * program. adainit first hands a 56-byte array to the runtime and installs its handler when none
 * is installed. It then calls each library package's _elabs and, where one exists, its _elabb in
 * one fixed sequence, each call guarded by a local done flag. _elabs of this class only assigns
 * fixed constants to the static fields, and adafinal and _elabb are empty. main in
 * test_task_termination2 calls adainit before run_body and adafinal after it, so all of this
 * sequence finishes before run_body starts.
 */
using System;

[Serializable]
public sealed class ada_test_task_termination_pkg
{
    /// <summary>
    /// Each static int below stays at its default 0 until this class's _elabs assigns it a fixed
    /// constant; adainit does not call this class's _elabs.
    /// </summary>
    public static int test_task_terminationB;

    public static int system__standard_libraryB;

    public static int system__standard_libraryS;

    public static int adaS;

    public static int ada__calendar__delaysB;

    public static int ada__calendar__delaysS;

    public static int ada__calendarB;

    public static int ada__calendarS;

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

    public static int system__arith_64B;

    public static int system__arith_64S;

    public static int gnatS;

    public static int gnat__exceptionsS;

    public static int system__os_primitivesB;

    public static int system__os_primitivesS;

    public static int interfaces__javaS;

    public static int ada__text_ioB;

    public static int ada__text_ioS;

    public static int ada__streamsS;

    public static int ada__tagsB;

    public static int ada__tagsS;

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

    public static int system__task_infoB;

    public static int system__task_infoS;

    public static int system__taskingB;

    public static int system__taskingS;

    public static int system__assertionsB;

    public static int system__assertionsS;

    public static int system__task_primitivesS;

    public static int interfaces__java__langS;

    public static int interfaces__java__lang__objectS;

    public static int system__task_primitives__operationsB;

    public static int system__task_primitives__operationsS;

    public static int interfaces__java__lang__priorityS;

    public static int interfaces__java__lang__threadS;

    public static int system__os_interfaceS;

    public static int system__tasking__debugB;

    public static int system__tasking__debugS;

    public static int interfaces__cB;

    public static int interfaces__cS;

    public static int system__tasking__rendezvousB;

    public static int system__tasking__rendezvousS;

    public static int system__img_intB;

    public static int system__img_intS;

    public static int system__string_opsB;

    public static int system__string_opsS;

    public static int system__tasking__entry_callsB;

    public static int system__tasking__entry_callsS;

    public static int system__tasking__initializationB;

    public static int system__tasking__initializationS;

    public static int system__tasking__task_attributesB;

    public static int system__tasking__task_attributesS;

    public static int system__tasking__protected_objectsB;

    public static int system__tasking__protected_objectsS;

    public static int system__tasking__protected_objects__entriesB;

    public static int system__tasking__protected_objects__entriesS;

    public static int system__tasking__protected_objects__operationsB;

    public static int system__tasking__protected_objects__operationsS;

    public static int system__tasking__queuingB;

    public static int system__tasking__queuingS;

    public static int system__tasking__utilitiesB;

    public static int system__tasking__utilitiesS;

    public static int system__tasking__stagesB;

    public static int system__tasking__stagesS;

    public static int system__address_imageB;

    public static int system__address_imageS;

    public static int system__memoryB;

    public static int system__memoryS;

    /// <summary>
    /// Overwrites every static field with a fixed constant; it reads nothing and has no other
    /// effect, so calling it more than once leaves the same values.
    /// </summary>
    public static void _elabs()
    {
        // The assignments do not depend on one another, so their order has no effect on the
        // result.
        test_task_terminationB = 777648779;
        system__standard_libraryB = -1828583173;
        system__standard_libraryS = -1928255651;
        adaS = -1609531261;
        ada__calendar__delaysB = -1069941382;
        ada__calendar__delaysS = 1458999376;
        ada__calendarB = -823485666;
        ada__calendarS = 588373841;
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
        interfacesS = 1854250406;
        system__arith_64B = 988477870;
        system__arith_64S = -1173123053;
        gnatS = 1669392968;
        gnat__exceptionsS = 1167406447;
        system__os_primitivesB = -724674454;
        system__os_primitivesS = 266974417;
        interfaces__javaS = 868869452;
        ada__text_ioB = 1455380328;
        ada__text_ioS = 62910479;
        ada__streamsS = 821380724;
        ada__tagsB = -468227144;
        ada__tagsS = 319925105;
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
        system__task_infoB = -932804057;
        system__task_infoS = -1554505153;
        system__taskingB = 274889770;
        system__taskingS = 1871727998;
        system__assertionsB = -1448204184;
        system__assertionsS = -438894096;
        system__task_primitivesS = 1473442849;
        interfaces__java__langS = -1010246163;
        interfaces__java__lang__objectS = 347292347;
        system__task_primitives__operationsB = 1243825423;
        system__task_primitives__operationsS = -2050984776;
        interfaces__java__lang__priorityS = 1547715062;
        interfaces__java__lang__threadS = -253859575;
        system__os_interfaceS = 1521007353;
        system__tasking__debugB = 708752114;
        system__tasking__debugS = 1940189905;
        interfaces__cB = -1031807904;
        interfaces__cS = 879989674;
        system__tasking__rendezvousB = 1228484403;
        system__tasking__rendezvousS = -741460397;
        system__img_intB = 862841868;
        system__img_intS = -657217184;
        system__string_opsB = -1020392823;
        system__string_opsS = 2078390142;
        system__tasking__entry_callsB = 2017154000;
        system__tasking__entry_callsS = 1675484703;
        system__tasking__initializationB = 278960651;
        system__tasking__initializationS = 1898893407;
        system__tasking__task_attributesB = -406763637;
        system__tasking__task_attributesS = -578709480;
        system__tasking__protected_objectsB = -1816020512;
        system__tasking__protected_objectsS = -477360277;
        system__tasking__protected_objects__entriesB = -742854977;
        system__tasking__protected_objects__entriesS = -326221829;
        system__tasking__protected_objects__operationsB = 243953628;
        system__tasking__protected_objects__operationsS = 1989239302;
        system__tasking__queuingB = -282906716;
        system__tasking__queuingS = 2052966535;
        system__tasking__utilitiesB = 666195185;
        system__tasking__utilitiesS = -640708941;
        system__tasking__stagesB = 1664508757;
        system__tasking__stagesS = -1367091324;
        system__address_imageB = 1253870961;
        system__address_imageS = 243522751;
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }

    /// <summary>
    /// Empty, so the call main makes after run_body returns does nothing.
    /// </summary>
    public static void adafinal()
    {
    }

    /// <summary>
    /// Brings up the runtime and then elaborates library packages in dependency order: a package's
    /// _elabs may run early while its _elabb waits until the packages it needs are done. For
    /// example, calendar's _elabs runs near the start but its _elabb only after soft_links, tags
    /// and exceptions are complete. Moving a call earlier could run it before a unit it relies on
    /// has been elaborated.
    /// </summary>
    public static void adainit()
    {
        // Always true and never reassigned, so every test of the form ada_init_req != flag below
        // is equivalent to !flag.
        bool ada_init_req = true;
        // One local flag per package, all false on entry. No flag is tested after it has been set,
        // so every guarded call below runs exactly once on each call of adainit. The flags mark
        // which packages are finished.
        bool ada__init_0 = false;
        bool ada__calendar__init_0 = false;
        bool ada__calendar__delays__init_0 = false;
        bool ada__io_exceptions__init_0 = false;
        bool gnat__init_0 = false;
        bool interfaces__init_0 = false;
        bool interfaces__java__init_0 = false;
        bool interfaces__java__lang__init_0 = false;
        bool system__init_0 = false;
        bool ada__exceptions__init_0 = false;
        bool ada__tags__init_0 = false;
        bool ada__streams__init_0 = false;
        bool gnat__exceptions__init_0 = false;
        bool system__address_image__init_0 = false;
        bool system__arith_64__init_0 = false;
        bool system__assertions__init_0 = false;
        bool system__img_int__init_0 = false;
        bool system__os_primitives__init_0 = false;
        bool system__parameters__init_0 = false;
        bool interfaces__c__init_0 = false;
        bool interfaces__c_streams__init_0 = false;
        bool system__secondary_stack__init_0 = false;
        bool system__standard_library__init_0 = false;
        bool system__storage_elements__init_0 = false;
        bool system__stack_checking__init_0 = false;
        bool system__soft_links__init_0 = false;
        bool system__memory__init_0 = false;
        bool system__string_ops__init_0 = false;
        bool system__task_info__init_0 = false;
        bool system__task_primitives__init_0 = false;
        bool system__tasking__init_0 = false;
        bool system__tasking__debug__init_0 = false;
        bool system__task_primitives__operations__init_0 = false;
        bool system__tasking__entry_calls__init_0 = false;
        bool system__tasking__initialization__init_0 = false;
        bool system__tasking__protected_objects__init_0 = false;
        bool system__tasking__utilities__init_0 = false;
        bool system__unsigned_types__init_0 = false;
        bool system__stream_attributes__init_0 = false;
        bool system__finalization_root__init_0 = false;
        bool system__finalization_implementation__init_0 = false;
        bool ada__finalization__init_0 = false;
        bool ada__finalization__list_controller__init_0 = false;
        bool system__file_control_block__init_0 = false;
        bool system__file_io__init_0 = false;
        bool ada__text_io__init_0 = false;
        bool system__tasking__task_attributes__init_0 = false;
        bool system__tasking__protected_objects__entries__init_0 = false;
        bool system__tasking__queuing__init_0 = false;
        bool system__tasking__rendezvous__init_0 = false;
        bool system__tasking__protected_objects__operations__init_0 = false;
        bool system__tasking__stages__init_0 = false;
        // Assigned only after the new copy array has been allocated.
        byte[] copiedGlobals;
        byte[] globalsSource = new byte[56];
        // Fills globalsSource from the 56-character literal, starting at index 0 of both the
        // string and the array; the content is passed on unchanged.
        mgnat.adalib.GNAT_libc.getBytes("nnvvnvvvvnnnnnvnvvvvvvvnvnvnvnnvnvnvvvvnnvnvvvvvvnnnvvnv", 0, 56, globalsSource, 0);
        byte[] sourceArray = globalsSource;
        int sourceLength = globalsSource.Length;
        int startIndex = 0;
        // With sourceLength 56 and startIndex 0, copyLength is 56 and copyFrom is 0, so the copy
        // below covers the whole source array.
        int copyLength = sourceLength;
        int copyFrom = startIndex;
        // A new array, so globals passed to the runtime is a separate 56-byte array from
        // globalsSource, filled by the Array.Copy below.
        byte[] copyTarget = new byte[copyLength];
        copiedGlobals = copyTarget;
        System.Array.Copy(sourceArray, copyFrom, copyTarget, 0, copiedGlobals.Length);
        byte[] globals = copiedGlobals;
        // Runs before any package elaboration in this method and passes the copied array along
        // with the numeric arguments as they stand.
        global::mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, globals, 0, 0, 0);
        // The handler is installed only while the runtime flag reads 0; a nonzero value skips the
        // install.
        if (global::mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0)
        {
            global::mgnat.adalib.GNAT_libc.__gnat_install_handler();
        }

        // The ada package comes first. This guard uses !ada__init_0 rather than comparing with
        // ada_init_req, which is the same test because ada_init_req is always true.
        if (!ada__init_0)
        {
            global::ada_pkg._elabs();
            ada__init_0 = true;
        }

        // Only calendar's _elabs runs here, and its flag stays false. That is why the later guard
        // before its _elabb still passes: false at this point, still false at the later guard,
        // then set true once _elabb runs.
        if (ada_init_req != ada__calendar__init_0)
        {
            global::ada.calendar_pkg._elabs();
        }

        // Same split as calendar: _elabs now, _elabb later, and delays' _elabb runs just before
        // calendar's.
        if (ada_init_req != ada__calendar__delays__init_0)
        {
            global::ada.calendar.delays_pkg._elabs();
        }

        // Packages with only an _elabs call set their flag right away, as here and for gnat,
        // interfaces, java, lang and system.
        if (ada_init_req != ada__io_exceptions__init_0)
        {
            global::ada.io_exceptions_pkg._elabs();
            ada__io_exceptions__init_0 = true;
        }

        if (ada_init_req != gnat__init_0)
        {
            global::gnat_pkg._elabs();
            gnat__init_0 = true;
        }

        if (ada_init_req != interfaces__init_0)
        {
            global::interfaces_pkg._elabs();
            interfaces__init_0 = true;
        }

        if (ada_init_req != interfaces__java__init_0)
        {
            global::interfaces.java_pkg._elabs();
            interfaces__java__init_0 = true;
        }

        if (ada_init_req != interfaces__java__lang__init_0)
        {
            global::interfaces.java.lang_pkg._elabs();
            interfaces__java__lang__init_0 = true;
        }

        if (ada_init_req != system__init_0)
        {
            global::system_pkg._elabs();
            system__init_0 = true;
        }

        // exceptions and tags get only _elabs here; their _elabb calls wait until secondary_stack,
        // stack_checking and soft_links have been fully elaborated.
        if (ada_init_req != ada__exceptions__init_0)
        {
            global::ada.exceptions_pkg._elabs();
        }

        if (ada_init_req != ada__tags__init_0)
        {
            global::ada.tags_pkg._elabs();
        }

        if (ada_init_req != ada__streams__init_0)
        {
            global::ada.streams_pkg._elabs();
            ada__streams__init_0 = true;
        }

        if (ada_init_req != gnat__exceptions__init_0)
        {
            global::gnat.exceptions_pkg._elabs();
            gnat__exceptions__init_0 = true;
        }

        // address_image gets only this _elabs call; its flag is set later, after img_int's _elabb,
        // and no _elabb of address_image is called in this method.
        if (ada_init_req != system__address_image__init_0)
        {
            global::system.address_image._elabs();
        }

        // A back-to-back pair on one flag: the flag is still false after _elabs, so the second
        // guard passes and _elabb runs, then the flag becomes true. The same pattern repeats for
        // many packages below.
        if (ada_init_req != system__arith_64__init_0)
        {
            global::system.arith_64_pkg._elabs();
        }

        if (ada_init_req != system__arith_64__init_0)
        {
            global::system.arith_64_pkg._elabb();
            system__arith_64__init_0 = true;
        }

        if (ada_init_req != system__assertions__init_0)
        {
            global::system.assertions_pkg._elabs();
        }

        if (ada_init_req != system__assertions__init_0)
        {
            global::system.assertions_pkg._elabb();
            system__assertions__init_0 = true;
        }

        if (ada_init_req != system__img_int__init_0)
        {
            global::system.img_int_pkg._elabs();
        }

        if (ada_init_req != system__os_primitives__init_0)
        {
            global::system.os_primitives_pkg._elabs();
        }

        if (ada_init_req != system__os_primitives__init_0)
        {
            global::system.os_primitives_pkg._elabb();
            system__os_primitives__init_0 = true;
        }

        if (ada_init_req != system__parameters__init_0)
        {
            global::system.parameters_pkg._elabs();
        }

        if (ada_init_req != system__parameters__init_0)
        {
            global::system.parameters_pkg._elabb();
            system__parameters__init_0 = true;
        }

        // interfaces.c's _elabs runs here, but its _elabb is held until c_streams and
        // secondary_stack have been elaborated in full.
        if (ada_init_req != interfaces__c__init_0)
        {
            global::interfaces.c_pkg._elabs();
        }

        if (ada_init_req != interfaces__c_streams__init_0)
        {
            global::interfaces.c_streams_pkg._elabs();
        }

        if (ada_init_req != interfaces__c_streams__init_0)
        {
            global::interfaces.c_streams_pkg._elabb();
            interfaces__c_streams__init_0 = true;
        }

        if (ada_init_req != system__secondary_stack__init_0)
        {
            global::system.secondary_stack_pkg._elabs();
        }

        if (ada_init_req != system__secondary_stack__init_0)
        {
            global::system.secondary_stack_pkg._elabb();
            system__secondary_stack__init_0 = true;
        }

        // Completes interfaces.c after c_streams and secondary_stack, then img_int's _elabb
        // follows.
        if (ada_init_req != interfaces__c__init_0)
        {
            global::interfaces.c_pkg._elabb();
            interfaces__c__init_0 = true;
        }

        if (ada_init_req != system__img_int__init_0)
        {
            global::system.img_int_pkg._elabb();
            system__img_int__init_0 = true;
        }

        // Marks address_image finished without a further call; its _elabs already ran earlier in
        // this sequence.
        system__address_image__init_0 = true;
        // standard_library gets its _elabs now; its _elabb runs only after memory has been
        // elaborated.
        if (ada_init_req != system__standard_library__init_0)
        {
            global::system.standard_library_pkg._elabs();
        }

        if (ada_init_req != system__storage_elements__init_0)
        {
            global::system.storage_elements_pkg._elabs();
        }

        if (ada_init_req != system__storage_elements__init_0)
        {
            global::system.storage_elements_pkg._elabb();
            system__storage_elements__init_0 = true;
        }

        if (ada_init_req != system__stack_checking__init_0)
        {
            global::system.stack_checking_pkg._elabs();
        }

        if (ada_init_req != system__stack_checking__init_0)
        {
            global::system.stack_checking_pkg._elabb();
            system__stack_checking__init_0 = true;
        }

        // soft_links is completed here, before the delayed _elabb calls of tags, exceptions,
        // delays and calendar that follow.
        if (ada_init_req != system__soft_links__init_0)
        {
            global::system.soft_links_pkg._elabs();
        }

        if (ada_init_req != system__soft_links__init_0)
        {
            global::system.soft_links_pkg._elabb();
            system__soft_links__init_0 = true;
        }

        // tags' _elabb comes before exceptions' _elabb, and both come after soft_links.
        if (ada_init_req != ada__tags__init_0)
        {
            global::ada.tags_pkg._elabb();
            ada__tags__init_0 = true;
        }

        if (ada_init_req != ada__exceptions__init_0)
        {
            global::ada.exceptions_pkg._elabb();
            ada__exceptions__init_0 = true;
        }

        // The _elabb calls run in the reverse order of the earlier _elabs calls: the specs ran
        // calendar then delays, while these run delays then calendar.
        if (ada_init_req != ada__calendar__delays__init_0)
        {
            global::ada.calendar.delays_pkg._elabb();
            ada__calendar__delays__init_0 = true;
        }

        if (ada_init_req != ada__calendar__init_0)
        {
            global::ada.calendar_pkg._elabb();
            ada__calendar__init_0 = true;
        }

        // memory is fully elaborated before standard_library's pending _elabb, which comes next.
        if (ada_init_req != system__memory__init_0)
        {
            global::system.memory_pkg._elabs();
        }

        if (ada_init_req != system__memory__init_0)
        {
            global::system.memory_pkg._elabb();
            system__memory__init_0 = true;
        }

        // Completes standard_library, whose _elabs ran before storage_elements.
        if (ada_init_req != system__standard_library__init_0)
        {
            global::system.standard_library_pkg._elabb();
            system__standard_library__init_0 = true;
        }

        if (ada_init_req != system__string_ops__init_0)
        {
            global::system.string_ops_pkg._elabs();
        }

        if (ada_init_req != system__string_ops__init_0)
        {
            global::system.string_ops_pkg._elabb();
            system__string_ops__init_0 = true;
        }

        if (ada_init_req != system__task_info__init_0)
        {
            global::system.task_info_pkg._elabs();
        }

        if (ada_init_req != system__task_info__init_0)
        {
            global::system.task_info_pkg._elabb();
            system__task_info__init_0 = true;
        }

        // task_primitives has only an _elabs call, and it must come before the tasking group that
        // follows.
        if (ada_init_req != system__task_primitives__init_0)
        {
            global::system.task_primitives_pkg._elabs();
            system__task_primitives__init_0 = true;
        }

        // The tasking group nests: tasking _elabs, debug _elabs, then operations _elabs and
        // _elabb, then debug _elabb, then tasking _elabb. Each outer package is completed only
        // after the one inside it.
        if (ada_init_req != system__tasking__init_0)
        {
            global::system.tasking_pkg._elabs();
        }

        if (ada_init_req != system__tasking__debug__init_0)
        {
            global::system.tasking.debug_pkg._elabs();
        }

        if (ada_init_req != system__task_primitives__operations__init_0)
        {
            global::system.task_primitives.operations_pkg._elabs();
        }

        if (ada_init_req != system__task_primitives__operations__init_0)
        {
            global::system.task_primitives.operations_pkg._elabb();
            system__task_primitives__operations__init_0 = true;
        }

        if (ada_init_req != system__tasking__debug__init_0)
        {
            global::system.tasking.debug_pkg._elabb();
            system__tasking__debug__init_0 = true;
        }

        if (ada_init_req != system__tasking__init_0)
        {
            global::system.tasking_pkg._elabb();
            system__tasking__init_0 = true;
        }

        // entry_calls, initialization and utilities get _elabs here; their _elabb calls are spread
        // through the rest of the sequence after the packages each one follows.
        if (ada_init_req != system__tasking__entry_calls__init_0)
        {
            global::system.tasking.entry_calls_pkg._elabs();
        }

        if (ada_init_req != system__tasking__initialization__init_0)
        {
            global::system.tasking.initialization_pkg._elabs();
        }

        if (ada_init_req != system__tasking__protected_objects__init_0)
        {
            global::system.tasking.protected_objects_pkg._elabs();
        }

        if (ada_init_req != system__tasking__protected_objects__init_0)
        {
            global::system.tasking.protected_objects_pkg._elabb();
            system__tasking__protected_objects__init_0 = true;
        }

        if (ada_init_req != system__tasking__utilities__init_0)
        {
            global::system.tasking.utilities_pkg._elabs();
        }

        // unsigned_types has only an _elabs call and is finished before stream_attributes.
        if (ada_init_req != system__unsigned_types__init_0)
        {
            global::system.unsigned_types_pkg._elabs();
            system__unsigned_types__init_0 = true;
        }

        if (ada_init_req != system__stream_attributes__init_0)
        {
            global::system.stream_attributes_pkg._elabs();
        }

        if (ada_init_req != system__stream_attributes__init_0)
        {
            global::system.stream_attributes_pkg._elabb();
            system__stream_attributes__init_0 = true;
        }

        // The finalization chain runs root, then implementation, then ada.finalization, then
        // list_controller, each with both calls completed before the next package starts.
        if (ada_init_req != system__finalization_root__init_0)
        {
            global::system.finalization_root_pkg._elabs();
        }

        if (ada_init_req != system__finalization_root__init_0)
        {
            global::system.finalization_root_pkg._elabb();
            system__finalization_root__init_0 = true;
        }

        if (ada_init_req != system__finalization_implementation__init_0)
        {
            global::system.finalization_implementation_pkg._elabs();
        }

        if (ada_init_req != system__finalization_implementation__init_0)
        {
            global::system.finalization_implementation_pkg._elabb();
            system__finalization_implementation__init_0 = true;
        }

        if (ada_init_req != ada__finalization__init_0)
        {
            global::ada.finalization_pkg._elabs();
        }

        if (ada_init_req != ada__finalization__init_0)
        {
            global::ada.finalization_pkg._elabb();
            ada__finalization__init_0 = true;
        }

        if (ada_init_req != ada__finalization__list_controller__init_0)
        {
            global::ada.finalization.list_controller_pkg._elabs();
        }

        if (ada_init_req != ada__finalization__list_controller__init_0)
        {
            global::ada.finalization.list_controller_pkg._elabb();
            ada__finalization__list_controller__init_0 = true;
        }

        // file_control_block has only an _elabs call and precedes file_io, which in turn precedes
        // text_io.
        if (ada_init_req != system__file_control_block__init_0)
        {
            global::system.file_control_block_pkg._elabs();
            system__file_control_block__init_0 = true;
        }

        if (ada_init_req != system__file_io__init_0)
        {
            global::system.file_io_pkg._elabs();
        }

        if (ada_init_req != system__file_io__init_0)
        {
            global::system.file_io_pkg._elabb();
            system__file_io__init_0 = true;
        }

        if (ada_init_req != ada__text_io__init_0)
        {
            global::ada.text_io_pkg._elabs();
        }

        if (ada_init_req != ada__text_io__init_0)
        {
            global::ada.text_io_pkg._elabb();
            ada__text_io__init_0 = true;
        }

        // task_attributes is completed before initialization's pending _elabb, which comes next.
        if (ada_init_req != system__tasking__task_attributes__init_0)
        {
            global::system.tasking.task_attributes_pkg._elabs();
        }

        if (ada_init_req != system__tasking__task_attributes__init_0)
        {
            global::system.tasking.task_attributes_pkg._elabb();
            system__tasking__task_attributes__init_0 = true;
        }

        // Completes initialization, whose _elabs ran back in the tasking group.
        if (ada_init_req != system__tasking__initialization__init_0)
        {
            global::system.tasking.initialization_pkg._elabb();
            system__tasking__initialization__init_0 = true;
        }

        // protected_objects entries and queuing are each completed before utilities' pending
        // _elabb.
        if (ada_init_req != system__tasking__protected_objects__entries__init_0)
        {
            global::system.tasking.protected_objects.entries_pkg._elabs();
        }

        if (ada_init_req != system__tasking__protected_objects__entries__init_0)
        {
            global::system.tasking.protected_objects.entries_pkg._elabb();
            system__tasking__protected_objects__entries__init_0 = true;
        }

        if (ada_init_req != system__tasking__queuing__init_0)
        {
            global::system.tasking.queuing_pkg._elabs();
        }

        if (ada_init_req != system__tasking__queuing__init_0)
        {
            global::system.tasking.queuing_pkg._elabb();
            system__tasking__queuing__init_0 = true;
        }

        // Completes utilities after queuing.
        if (ada_init_req != system__tasking__utilities__init_0)
        {
            global::system.tasking.utilities_pkg._elabb();
            system__tasking__utilities__init_0 = true;
        }

        // rendezvous gets its _elabs here, then protected_objects operations is fully elaborated,
        // then rendezvous' _elabb, then entry_calls' pending _elabb.
        if (ada_init_req != system__tasking__rendezvous__init_0)
        {
            global::system.tasking.rendezvous_pkg._elabs();
        }

        if (ada_init_req != system__tasking__protected_objects__operations__init_0)
        {
            global::system.tasking.protected_objects.operations_pkg._elabs();
        }

        if (ada_init_req != system__tasking__protected_objects__operations__init_0)
        {
            global::system.tasking.protected_objects.operations_pkg._elabb();
            system__tasking__protected_objects__operations__init_0 = true;
        }

        if (ada_init_req != system__tasking__rendezvous__init_0)
        {
            global::system.tasking.rendezvous_pkg._elabb();
            system__tasking__rendezvous__init_0 = true;
        }

        if (ada_init_req != system__tasking__entry_calls__init_0)
        {
            global::system.tasking.entry_calls_pkg._elabb();
            system__tasking__entry_calls__init_0 = true;
        }

        // stages is elaborated last, after every other tasking package has been completed.
        if (ada_init_req != system__tasking__stages__init_0)
        {
            global::system.tasking.stages_pkg._elabs();
        }

        if (ada_init_req != system__tasking__stages__init_0)
        {
            global::system.tasking.stages_pkg._elabb();
            system__tasking__stages__init_0 = true;
        }
    }

    /// <summary>
    /// Empty; calling it has no effect.
    /// </summary>
    public static void _elabb()
    {
    }
}
