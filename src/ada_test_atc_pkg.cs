/*
 * Starts the runtime for the test_atc program by running each library unit's elaboration calls in
 * one fixed sequence. adainit first copies a 56-character restrictions literal into a byte array
 * and passes it, with other settings, to GNAT_libc.__gnat_set_globals. It then installs the
 * handler if none is installed, and after that calls each unit's _elabs and, where one exists,
 * _elabb method. Each call is guarded by a local boolean XORed with a first-time flag, and a
 * unit's flag becomes true only after its last call. _elabs separately fills one static int per
 * unit name, while adafinal, _elabb and the constructor do nothing.
 */
using System;
using mgnat.adalib;
using ada;
using system;

/// <summary>
/// Every member except the empty constructor is static, so nothing here depends on creating an
/// instance, and all callers share the same static state.
/// </summary>
[Serializable]
public sealed class ada_test_atc_pkg
{
    /// <summary>
    /// One static int per unit name, mostly in B and S pairs, with S alone for units such as adaS,
    /// systemS and interfacesS. Each stays at the default 0 until _elabs assigns its fixed value.
    /// adainit neither reads nor writes any of them, because its guards use its own local E flags
    /// instead.
    /// </summary>
    public static int test_atcB;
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
    public static int system__img_intB;
    public static int system__img_intS;
    public static int system__tasking__async_delaysB;
    public static int system__tasking__async_delaysS;
    public static int ada__task_identificationB;
    public static int ada__task_identificationS;
    public static int system__address_imageB;
    public static int system__address_imageS;
    public static int system__string_ops_concat_3B;
    public static int system__string_ops_concat_3S;
    public static int system__string_opsB;
    public static int system__string_opsS;
    public static int system__task_primitivesS;
    public static int interfaces__java__langS;
    public static int interfaces__java__lang__objectS;
    public static int system__task_primitives__operationsB;
    public static int system__task_primitives__operationsS;
    public static int interfaces__java__lang__priorityS;
    public static int interfaces__java__lang__threadS;
    public static int system__assertionsB;
    public static int system__assertionsS;
    public static int system__os_interfaceS;
    public static int system__taskingB;
    public static int system__taskingS;
    public static int system__task_infoB;
    public static int system__task_infoS;
    public static int system__tasking__debugB;
    public static int system__tasking__debugS;
    public static int interfaces__cB;
    public static int interfaces__cS;
    public static int system__tasking__rendezvousB;
    public static int system__tasking__rendezvousS;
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

    /// <summary>
    /// Declared apart from the list above but treated the same way, and _elabs assigns these two
    /// last.
    /// </summary>
    public static int system__memoryB;
    public static int system__memoryS;



    /// <summary>
    /// Empty, because every field and method is static, so an instance carries no state and setting
    /// one up initializes nothing.
    /// </summary>
    public ada_test_atc_pkg()
    {
    }

    /// <summary>
    /// Assigns one literal constant to each static field declared above and does nothing else. It
    /// calls no other method and reads no state, so calling it twice writes the same numbers again,
    /// and its result does not depend on whether adainit has run.
    /// </summary>
    public static void _elabs()
    {
        // The values are copied as written. Nothing in this class compares or combines them, so
        // changing one affects only code elsewhere that reads that particular field.
        test_atcB = -1197425816;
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
        system__img_intB = 862841868;
        system__img_intS = -657217184;
        system__tasking__async_delaysB = 281894385;
        system__tasking__async_delaysS = 550742002;
        ada__task_identificationB = 1018442523;
        ada__task_identificationS = 2920001;
        system__address_imageB = 1253870961;
        system__address_imageS = 243522751;
        system__string_ops_concat_3B = 1248510758;
        system__string_ops_concat_3S = 1184544577;
        system__string_opsB = -1020392823;
        system__string_opsS = 2078390142;
        system__task_primitivesS = 1473442849;
        interfaces__java__langS = -1010246163;
        interfaces__java__lang__objectS = 347292347;
        system__task_primitives__operationsB = 1243825423;
        system__task_primitives__operationsS = -2050984776;
        interfaces__java__lang__priorityS = 1547715062;
        interfaces__java__lang__threadS = -253859575;
        system__assertionsB = -1448204184;
        system__assertionsS = -438894096;
        system__os_interfaceS = 1521007353;
        system__taskingB = 274889770;
        system__taskingS = 1871727998;
        system__task_infoB = -932804057;
        system__task_infoS = -1554505153;
        system__tasking__debugB = 708752114;
        system__tasking__debugS = 1940189905;
        interfaces__cB = -1031807904;
        interfaces__cS = 879989674;
        system__tasking__rendezvousB = 1228484403;
        system__tasking__rendezvousS = -741460397;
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
        // Assigned last, matching the separate declaration of these two fields.
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }

    /// <summary>
    /// Empty, so the shutdown call that main makes after the main subprogram returns does no
    /// finalization work in this class.
    /// </summary>
    public static void adafinal()
    {
    }

    /// <summary>
    /// Runs the whole start-up: global settings and handler first, then every unit's elaboration
    /// calls in the sequence below. All guard state is local and recreated on entry, so a second
    /// call to adainit repeats every step rather than skipping units that were already elaborated.
    /// The order of calls matters, and moving a call can make a unit's _elabs or _elabb run before
    /// another unit's calls that currently precede it.
    /// </summary>
    public static void adainit()
    {
        // Always true here, so flag ^ ____Binder____First_Time_Flag___ is true exactly while that
        // unit's flag is still false. For example, false ^ true = true lets the call run, while
        // true ^ true = false would skip it.
        bool ____Binder____First_Time_Flag___ = true;

        // Elaboration flags, one per unit
        bool adaE = false;
        // Each flag starts false and becomes true only after the unit's last call. For a unit with
        // both methods, the _elabs guard is checked while the flag is still false, and so is the
        // later _elabb guard, so both calls run in that order.
        bool ada__calendarE = false;
        bool ada__calendar__delaysE = false;
        bool ada__io_exceptionsE = false;
        bool gnatE = false;
        bool interfacesE = false;
        bool interfaces__javaE = false;
        bool interfaces__java__langE = false;
        bool systemE = false;
        bool ada__exceptionsE = false;
        bool ada__tagsE = false;
        bool ada__streamsE = false;
        bool gnat__exceptionsE = false;
        bool system__address_imageE = false;
        bool system__arith_64E = false;
        bool system__assertionsE = false;
        bool system__img_intE = false;
        bool system__os_primitivesE = false;
        bool system__parametersE = false;
        bool interfaces__cE = false;
        bool interfaces__c_streamsE = false;
        bool system__secondary_stackE = false;
        bool system__standard_libraryE = false;
        bool system__storage_elementsE = false;
        bool system__stack_checkingE = false;
        bool system__soft_linksE = false;
        bool system__memoryE = false;
        bool system__string_opsE = false;
        bool system__string_ops_concat_3E = false;
        bool system__task_infoE = false;
        bool system__task_primitivesE = false;
        bool system__taskingE = false;
        bool ada__task_identificationE = false;
        bool system__tasking__async_delaysE = false;
        bool system__tasking__debugE = false;
        bool system__task_primitives__operationsE = false;
        bool system__tasking__entry_callsE = false;
        bool system__tasking__initializationE = false;
        bool system__tasking__protected_objectsE = false;
        bool system__tasking__utilitiesE = false;
        bool system__unsigned_typesE = false;
        bool system__stream_attributesE = false;
        bool system__finalization_rootE = false;
        bool system__finalization_implementationE = false;
        bool ada__finalizationE = false;
        bool ada__finalization__list_controllerE = false;
        bool system__file_control_blockE = false;
        bool system__file_ioE = false;
        bool ada__text_ioE = false;
        bool system__tasking__task_attributesE = false;
        bool system__tasking__protected_objects__entriesE = false;
        bool system__tasking__queuingE = false;
        bool system__tasking__rendezvousE = false;
        bool system__tasking__protected_objects__operationsE = false;
        bool system__tasking__stagesE = false;

        // Restrictions string and global settings
        byte[] restrictions = new byte[56];
        // Copies 56 characters from offset 0 of the literal into restrictions starting at index 0.
        // The count passed, the array size and the literal length are all 56 and must stay equal
        // if the literal is edited.
        GNAT_libc.getBytes("nnvvnvvvvnnnnnvnvvvvvvnnvnvnvnnvnvnvvvvnnnnvnvvvvnnnvvnv", 0, 56, restrictions, 0);
        // Called before any elaboration call, so these settings and the restrictions array are
        // already in place when the first unit starts.
        GNAT_libc.__gnat_set_globals(-1, -1, (byte)'b', (byte)' ', (byte)' ', (byte)' ', restrictions, 0, 0, 0);
        // Skipped when __gnat_handler_installed is already nonzero, so an earlier installation is
        // left as it is.
        if (GNAT_libc.__gnat_handler_installed == 0)
            GNAT_libc.__gnat_install_handler();

        // ada_pkg is the first unit elaborated. Units with only an _elabs call set their flag
        // right after it, as here.
        if (adaE ^ ____Binder____First_Time_Flag___)
        {
            ada_pkg._elabs();
            adaE = true;
        }
        // ada.calendar runs _elabs now, but its _elabb and its flag wait until after
        // ada.exceptions has completed. Many other units run their calls in between.
        if (ada__calendarE ^ ____Binder____First_Time_Flag___)
            ada.calendar_pkg._elabs();
        // ada.calendar.delays also runs only _elabs here. Its _elabb comes just before
        // ada.calendar's _elabb, which is the reverse of the order of their _elabs calls.
        if (ada__calendar__delaysE ^ ____Binder____First_Time_Flag___)
            ada.calendar.delays_pkg._elabs();
        if (ada__io_exceptionsE ^ ____Binder____First_Time_Flag___)
        {
            // ada.io_exceptions, like gnat, interfaces, interfaces.java, interfaces.java.lang and
            // system below, has a single call and completes at once.
            ada.io_exceptions_pkg._elabs();
            ada__io_exceptionsE = true;
        }
        if (gnatE ^ ____Binder____First_Time_Flag___)
        {
            gnat_pkg._elabs();
            gnatE = true;
        }
        if (interfacesE ^ ____Binder____First_Time_Flag___)
        {
            interfaces_pkg._elabs();
            interfacesE = true;
        }
        if (interfaces__javaE ^ ____Binder____First_Time_Flag___)
        {
            interfaces.java_pkg._elabs();
            interfaces__javaE = true;
        }
        if (interfaces__java__langE ^ ____Binder____First_Time_Flag___)
        {
            interfaces.java.lang_pkg._elabs();
            interfaces__java__langE = true;
        }
        if (systemE ^ ____Binder____First_Time_Flag___)
        {
            system_pkg._elabs();
            systemE = true;
        }
        // ada.exceptions starts here, but its _elabb waits until storage_elements, stack_checking,
        // soft_links and ada.tags have completed.
        if (ada__exceptionsE ^ ____Binder____First_Time_Flag___)
            ada.exceptions_pkg._elabs();
        // ada.tags starts here, and its _elabb also waits until the soft_links unit has completed
        // both of its calls.
        if (ada__tagsE ^ ____Binder____First_Time_Flag___)
            ada.tags_pkg._elabs();
        if (ada__streamsE ^ ____Binder____First_Time_Flag___)
        {
            ada.streams_pkg._elabs();
            ada__streamsE = true;
        }
        if (gnat__exceptionsE ^ ____Binder____First_Time_Flag___)
        {
            gnat.exceptions_pkg._elabs();
            gnat__exceptionsE = true;
        }
        // system.address_image has only this _elabs call. Its flag is not set here but later, by a
        // bare assignment placed after img_int's _elabb.
        if (system__address_imageE ^ ____Binder____First_Time_Flag___)
            system.address_image._elabs();
        // The first of two consecutive guards on the same flag. Because this one does not set the
        // flag, the next guard still fires, so _elabb runs right after _elabs. Most units below
        // follow this two-guard pattern.
        if (system__arith_64E ^ ____Binder____First_Time_Flag___)
            system.arith_64_pkg._elabs();
        // Completes system.arith_64 and sets its flag only now, after both calls.
        if (system__arith_64E ^ ____Binder____First_Time_Flag___)
        {
            system.arith_64_pkg._elabb();
            system__arith_64E = true;
        }
        if (system__assertionsE ^ ____Binder____First_Time_Flag___)
            system.assertions_pkg._elabs();
        if (system__assertionsE ^ ____Binder____First_Time_Flag___)
        {
            system.assertions_pkg._elabb();
            system__assertionsE = true;
        }
        // system.img_int runs _elabs here, but its _elabb waits until interfaces.c has completed.
        if (system__img_intE ^ ____Binder____First_Time_Flag___)
            system.img_int_pkg._elabs();
        if (system__os_primitivesE ^ ____Binder____First_Time_Flag___)
            system.os_primitives_pkg._elabs();
        if (system__os_primitivesE ^ ____Binder____First_Time_Flag___)
        {
            system.os_primitives_pkg._elabb();
            system__os_primitivesE = true;
        }
        if (system__parametersE ^ ____Binder____First_Time_Flag___)
            system.parameters_pkg._elabs();
        if (system__parametersE ^ ____Binder____First_Time_Flag___)
        {
            system.parameters_pkg._elabb();
            system__parametersE = true;
        }
        // interfaces.c runs _elabs now. Its _elabb comes only after interfaces.c_streams and
        // system.secondary_stack have each completed both calls.
        if (interfaces__cE ^ ____Binder____First_Time_Flag___)
            interfaces.c_pkg._elabs();
        if (interfaces__c_streamsE ^ ____Binder____First_Time_Flag___)
            interfaces.c_streams_pkg._elabs();
        // interfaces.c_streams completes between the two calls of interfaces.c.
        if (interfaces__c_streamsE ^ ____Binder____First_Time_Flag___)
        {
            interfaces.c_streams_pkg._elabb();
            interfaces__c_streamsE = true;
        }
        if (system__secondary_stackE ^ ____Binder____First_Time_Flag___)
            system.secondary_stack_pkg._elabs();
        if (system__secondary_stackE ^ ____Binder____First_Time_Flag___)
        {
            system.secondary_stack_pkg._elabb();
            system__secondary_stackE = true;
        }
        // Completes interfaces.c, which opened earlier, after secondary_stack has finished.
        if (interfaces__cE ^ ____Binder____First_Time_Flag___)
        {
            interfaces.c_pkg._elabb();
            interfaces__cE = true;
        }
        // Completes img_int, whose _elabs ran earlier, right after interfaces.c.
        if (system__img_intE ^ ____Binder____First_Time_Flag___)
        {
            system.img_int_pkg._elabb();
            system__img_intE = true;
        }
        // Set without a call, because address_image's only call ran earlier. This assignment is
        // the point where its flag becomes true.
        system__address_imageE = true;
        // system.standard_library runs _elabs here, and its _elabb waits until system.memory has
        // completed.
        if (system__standard_libraryE ^ ____Binder____First_Time_Flag___)
            system.standard_library_pkg._elabs();
        // storage_elements, stack_checking and soft_links then each complete both calls in turn,
        // before the deferred units resume.
        if (system__storage_elementsE ^ ____Binder____First_Time_Flag___)
            system.storage_elements_pkg._elabs();
        if (system__storage_elementsE ^ ____Binder____First_Time_Flag___)
        {
            system.storage_elements_pkg._elabb();
            system__storage_elementsE = true;
        }
        if (system__stack_checkingE ^ ____Binder____First_Time_Flag___)
            system.stack_checking_pkg._elabs();
        if (system__stack_checkingE ^ ____Binder____First_Time_Flag___)
        {
            system.stack_checking_pkg._elabb();
            system__stack_checkingE = true;
        }
        if (system__soft_linksE ^ ____Binder____First_Time_Flag___)
            system.soft_links_pkg._elabs();
        if (system__soft_linksE ^ ____Binder____First_Time_Flag___)
        {
            system.soft_links_pkg._elabb();
            system__soft_linksE = true;
        }
        // ada.tags and then ada.exceptions complete here, after soft_links has finished.
        if (ada__tagsE ^ ____Binder____First_Time_Flag___)
        {
            ada.tags_pkg._elabb();
            ada__tagsE = true;
        }
        if (ada__exceptionsE ^ ____Binder____First_Time_Flag___)
        {
            ada.exceptions_pkg._elabb();
            ada__exceptionsE = true;
        }
        // ada.calendar.delays completes before ada.calendar, the reverse of the order in which
        // their _elabs calls ran.
        if (ada__calendar__delaysE ^ ____Binder____First_Time_Flag___)
        {
            ada.calendar.delays_pkg._elabb();
            ada__calendar__delaysE = true;
        }
        if (ada__calendarE ^ ____Binder____First_Time_Flag___)
        {
            ada.calendar_pkg._elabb();
            ada__calendarE = true;
        }
        // system.memory completes here, before the standard_library body call that was waiting on
        // it.
        if (system__memoryE ^ ____Binder____First_Time_Flag___)
            system.memory_pkg._elabs();
        if (system__memoryE ^ ____Binder____First_Time_Flag___)
        {
            system.memory_pkg._elabb();
            system__memoryE = true;
        }
        // Completes standard_library, whose _elabs ran much earlier.
        if (system__standard_libraryE ^ ____Binder____First_Time_Flag___)
        {
            system.standard_library_pkg._elabb();
            system__standard_libraryE = true;
        }
        // string_ops, string_ops_concat_3 and task_info each complete both calls in a row.
        if (system__string_opsE ^ ____Binder____First_Time_Flag___)
            system.string_ops_pkg._elabs();
        if (system__string_opsE ^ ____Binder____First_Time_Flag___)
        {
            system.string_ops_pkg._elabb();
            system__string_opsE = true;
        }
        if (system__string_ops_concat_3E ^ ____Binder____First_Time_Flag___)
            system.string_ops_concat_3_pkg._elabs();
        if (system__string_ops_concat_3E ^ ____Binder____First_Time_Flag___)
        {
            system.string_ops_concat_3_pkg._elabb();
            system__string_ops_concat_3E = true;
        }
        if (system__task_infoE ^ ____Binder____First_Time_Flag___)
            system.task_info_pkg._elabs();
        if (system__task_infoE ^ ____Binder____First_Time_Flag___)
        {
            system.task_info_pkg._elabb();
            system__task_infoE = true;
        }
        // system.task_primitives has only _elabs, so its flag is set at once.
        if (system__task_primitivesE ^ ____Binder____First_Time_Flag___)
        {
            system.task_primitives_pkg._elabs();
            system__task_primitivesE = true;
        }
        // The tasking units interleave. system.tasking, ada.task_identification, async_delays and
        // debug run _elabs here, then task_primitives.operations completes, then debug and tasking
        // complete. task_identification and async_delays complete only at the very end.
        if (system__taskingE ^ ____Binder____First_Time_Flag___)
            system.tasking_pkg._elabs();
        if (ada__task_identificationE ^ ____Binder____First_Time_Flag___)
            ada.task_identification_pkg._elabs();
        if (system__tasking__async_delaysE ^ ____Binder____First_Time_Flag___)
            system.tasking.async_delays_pkg._elabs();
        if (system__tasking__debugE ^ ____Binder____First_Time_Flag___)
            system.tasking.debug_pkg._elabs();
        if (system__task_primitives__operationsE ^ ____Binder____First_Time_Flag___)
            system.task_primitives.operations_pkg._elabs();
        // task_primitives.operations completes before the debug and tasking body calls that
        // follow.
        if (system__task_primitives__operationsE ^ ____Binder____First_Time_Flag___)
        {
            system.task_primitives.operations_pkg._elabb();
            system__task_primitives__operationsE = true;
        }
        if (system__tasking__debugE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.debug_pkg._elabb();
            system__tasking__debugE = true;
        }
        if (system__taskingE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking_pkg._elabb();
            system__taskingE = true;
        }
        // entry_calls and initialization run only _elabs here. initialization completes after
        // task_attributes, and entry_calls completes after rendezvous.
        if (system__tasking__entry_callsE ^ ____Binder____First_Time_Flag___)
            system.tasking.entry_calls_pkg._elabs();
        if (system__tasking__initializationE ^ ____Binder____First_Time_Flag___)
            system.tasking.initialization_pkg._elabs();
        // protected_objects completes both calls before utilities starts.
        if (system__tasking__protected_objectsE ^ ____Binder____First_Time_Flag___)
            system.tasking.protected_objects_pkg._elabs();
        if (system__tasking__protected_objectsE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.protected_objects_pkg._elabb();
            system__tasking__protected_objectsE = true;
        }
        // utilities runs _elabs here, and its _elabb waits until queuing has completed.
        if (system__tasking__utilitiesE ^ ____Binder____First_Time_Flag___)
            system.tasking.utilities_pkg._elabs();
        // unsigned_types has a single call and completes at once.
        if (system__unsigned_typesE ^ ____Binder____First_Time_Flag___)
        {
            system.unsigned_types_pkg._elabs();
            system__unsigned_typesE = true;
        }
        // From here the stream and finalization chain runs in sequence: stream_attributes,
        // finalization_root, finalization_implementation, ada.finalization and list_controller.
        // Each completes both calls before the next one starts.
        if (system__stream_attributesE ^ ____Binder____First_Time_Flag___)
            system.stream_attributes_pkg._elabs();
        if (system__stream_attributesE ^ ____Binder____First_Time_Flag___)
        {
            system.stream_attributes_pkg._elabb();
            system__stream_attributesE = true;
        }
        if (system__finalization_rootE ^ ____Binder____First_Time_Flag___)
            system.finalization_root_pkg._elabs();
        if (system__finalization_rootE ^ ____Binder____First_Time_Flag___)
        {
            system.finalization_root_pkg._elabb();
            system__finalization_rootE = true;
        }
        if (system__finalization_implementationE ^ ____Binder____First_Time_Flag___)
            system.finalization_implementation_pkg._elabs();
        if (system__finalization_implementationE ^ ____Binder____First_Time_Flag___)
        {
            system.finalization_implementation_pkg._elabb();
            system__finalization_implementationE = true;
        }
        if (ada__finalizationE ^ ____Binder____First_Time_Flag___)
            ada.finalization_pkg._elabs();
        if (ada__finalizationE ^ ____Binder____First_Time_Flag___)
        {
            ada.finalization_pkg._elabb();
            ada__finalizationE = true;
        }
        if (ada__finalization__list_controllerE ^ ____Binder____First_Time_Flag___)
            ada.finalization.list_controller_pkg._elabs();
        if (ada__finalization__list_controllerE ^ ____Binder____First_Time_Flag___)
        {
            ada.finalization.list_controller_pkg._elabb();
            ada__finalization__list_controllerE = true;
        }
        // file_control_block has only _elabs and completes before file_io starts.
        if (system__file_control_blockE ^ ____Binder____First_Time_Flag___)
        {
            system.file_control_block_pkg._elabs();
            system__file_control_blockE = true;
        }
        if (system__file_ioE ^ ____Binder____First_Time_Flag___)
            system.file_io_pkg._elabs();
        if (system__file_ioE ^ ____Binder____First_Time_Flag___)
        {
            system.file_io_pkg._elabb();
            system__file_ioE = true;
        }
        // ada.text_io completes here, so it is fully elaborated before test_atc_P7b's put_line__2
        // calls, which run only after adainit returns.
        if (ada__text_ioE ^ ____Binder____First_Time_Flag___)
            ada.text_io_pkg._elabs();
        if (ada__text_ioE ^ ____Binder____First_Time_Flag___)
        {
            ada.text_io_pkg._elabb();
            ada__text_ioE = true;
        }
        // task_attributes completes before the deferred _elabb of initialization, which follows
        // right after.
        if (system__tasking__task_attributesE ^ ____Binder____First_Time_Flag___)
            system.tasking.task_attributes_pkg._elabs();
        if (system__tasking__task_attributesE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.task_attributes_pkg._elabb();
            system__tasking__task_attributesE = true;
        }
        if (system__tasking__initializationE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.initialization_pkg._elabb();
            system__tasking__initializationE = true;
        }
        // protected_objects.entries and then queuing each complete both calls, after which the
        // deferred utilities body call can run.
        if (system__tasking__protected_objects__entriesE ^ ____Binder____First_Time_Flag___)
            system.tasking.protected_objects.entries_pkg._elabs();
        if (system__tasking__protected_objects__entriesE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.protected_objects.entries_pkg._elabb();
            system__tasking__protected_objects__entriesE = true;
        }
        if (system__tasking__queuingE ^ ____Binder____First_Time_Flag___)
            system.tasking.queuing_pkg._elabs();
        if (system__tasking__queuingE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.queuing_pkg._elabb();
            system__tasking__queuingE = true;
        }
        if (system__tasking__utilitiesE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.utilities_pkg._elabb();
            system__tasking__utilitiesE = true;
        }
        // rendezvous runs _elabs here, and protected_objects.operations completes in between
        // rendezvous's two calls.
        if (system__tasking__rendezvousE ^ ____Binder____First_Time_Flag___)
            system.tasking.rendezvous_pkg._elabs();
        if (system__tasking__protected_objects__operationsE ^ ____Binder____First_Time_Flag___)
            system.tasking.protected_objects.operations_pkg._elabs();
        if (system__tasking__protected_objects__operationsE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.protected_objects.operations_pkg._elabb();
            system__tasking__protected_objects__operationsE = true;
        }
        // rendezvous completes here, and entry_calls completes right after it.
        if (system__tasking__rendezvousE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.rendezvous_pkg._elabb();
            system__tasking__rendezvousE = true;
        }
        if (system__tasking__entry_callsE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.entry_calls_pkg._elabb();
            system__tasking__entry_callsE = true;
        }
        // stages completes both calls before the two units that were deferred longest.
        if (system__tasking__stagesE ^ ____Binder____First_Time_Flag___)
            system.tasking.stages_pkg._elabs();
        if (system__tasking__stagesE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.stages_pkg._elabb();
            system__tasking__stagesE = true;
        }
        // async_delays completes next to last, long after its _elabs. test_atc's delay_block calls
        // happen only after adainit returns, by which time this call has run.
        if (system__tasking__async_delaysE ^ ____Binder____First_Time_Flag___)
        {
            system.tasking.async_delays_pkg._elabb();
            system__tasking__async_delaysE = true;
        }
        // ada.task_identification is the final unit to complete, and its flag is the last one set.
        if (ada__task_identificationE ^ ____Binder____First_Time_Flag___)
        {
            ada.task_identification_pkg._elabb();
            ada__task_identificationE = true;
        }
    }

    /// <summary>
    /// Empty, so this class has no work of its own to perform in this step.
    /// </summary>
    public static void _elabb()
    {
    }
}
