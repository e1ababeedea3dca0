/*
 * Sets up an Ada-style runtime and then prints a byte value twice, to check that it keeps its
 * value when copied into a single Byte. main stores the arguments, calls adainit, runs the test
 * and then calls adafinal. adainit sets the runtime globals, installs a handler if none is
 * present, and runs each library unit's spec and body elaboration in a fixed order. run builds
 * each output line by joining a fixed byte string with the image of a byte, and writes it through
 * the text I/O package. Any exception in run is recorded, the activation record is passed to
 * _clean, and the occurrence is raised again.
 */
using System;
using mgnat.adalib;

[Serializable]
public sealed class ada_test_byte_array_pkg {
    /// <summary>
    /// Holds one public static int per listed unit, each filled with a fixed constant by _elabs.
    /// Nothing in this class reads them back.
    /// </summary>
    public static int test_byte_arrayB;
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
    public static int system__img_intB;
    public static int system__img_intS;
    public static int system__string_opsB;
    public static int system__string_opsS;
    public static int system__memoryB;
    public static int system__memoryS;
    public ada_test_byte_array_pkg () {
    }
    static ada_test_byte_array_pkg () {
    }
    /// <summary>
    /// Assigns each field above its constant. adainit does not call this method; it calls the
    /// _elabs and _elabb of the other units' classes instead.
    /// </summary>
    public static void _elabs () {
        test_byte_arrayB = 176177309;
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
        system__img_intB = 862841868;
        system__img_intS = -657217184;
        system__string_opsB = -1020392823;
        system__string_opsS = 2078390142;
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }
    public static void adafinal(){
    }
    /// <summary>
    /// Elaborates the runtime units in order. For most units the spec step (_elabs) runs before the
    /// body step (_elabb), and moving a call changes which unit's setup runs first.
    /// </summary>
    public static void adainit () {
        // endOfSpec is always true, so each "flag ^ endOfSpec" test below equals "!flag". All
        // flags are locals set to false, so every call to adainit runs every step again.
        Boolean endOfSpec = true;
        Boolean adaElab = false;
        Boolean ioExceptionsElab = false;
        Boolean interfacesElab = false;
        Boolean systemElab = false;
        Boolean exceptionsElab = false;
        Boolean tagsElab = false;
        Boolean streamsElab = false;
        Boolean imgIntElab = false;
        Boolean parametersElab = false;
        Boolean cStreamsElab = false;
        Boolean secondaryStackElab = false;
        Boolean standardLibraryElab = false;
        Boolean storageElementsElab = false;
        Boolean stackCheckingElab = false;
        Boolean softLinksElab = false;
        Boolean memoryElab = false;
        Boolean stringOpsElab = false;
        Boolean unsignedTypesElab = false;
        Boolean streamAttributesElab = false;
        Boolean finalizationRootElab = false;
        Boolean finalizationImplElab = false;
        Boolean finalizationElab = false;
        Boolean listControllerElab = false;
        Boolean fileControlBlockElab = false;
        Boolean fileIoElab = false;
        Boolean textIoElab = false;
        Byte[] restriction_text = new byte[56];
        // The 56-byte string is copied in full into a new buffer of the same length before it goes
        // to __gnat_set_globals.
        GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnvnnnvnvvnnnnnnvvvnnnnvvnv",0,56,restriction_text,0);
        Byte[] restrictions = new byte[restriction_text.Length];
        Array.Copy (restriction_text, 0, restrictions, 0, restrictions.Length);
        // Runs first, before the handler check and before any unit is elaborated, and passes the
        // copied restriction bytes along with the fixed arguments.
        GNAT_libc.__gnat_set_globals (
                                      -1,
                                      -1,
                                      (byte) 'b',
                                      (byte) ' ',
                                      (byte) ' ',
                                      (byte) ' ',
                                      restrictions,
                                      0,
                                      0,
                                      0);
        // The handler is installed only while the installed flag reads 0, so it is not installed
        // again if some earlier code already set it up.
        if (GNAT_libc.__gnat_handler_installed == 0)
            GNAT_libc.__gnat_install_handler();
        // The first two units test "!flag" directly, which gives the same result as the XOR form
        // used for the rest.
        if (!adaElab) {
            ada_pkg._elabs();
            adaElab = true;
        }
        if (!ioExceptionsElab) {
            ada.io_exceptions_pkg._elabs();
            ioExceptionsElab = true;
        }
        if (interfacesElab ^ endOfSpec) {
            interfaces_pkg._elabs();
            interfacesElab = true;
        }
        if (systemElab ^ endOfSpec) {
            system_pkg._elabs();
            systemElab = true;
        }
        // exceptionsElab is not set here, so the later body check still sees false and runs
        // ada.exceptions_pkg._elabb. tagsElab and imgIntElab follow the same pattern.
        if (exceptionsElab ^ endOfSpec) {
            ada.exceptions_pkg._elabs();
        }
        if (tagsElab ^ endOfSpec) {
            ada.tags_pkg._elabs();
        }
        if (streamsElab ^ endOfSpec) {
            ada.streams_pkg._elabs();
            streamsElab = true;
        }
        // Worked case: imgIntElab is false, and false ^ true gives true, so _elabs runs. The flag
        // stays false until the matching _elabb call further down sets it.
        if (imgIntElab ^ endOfSpec) {
            system.img_int_pkg._elabs();
        }
        // The spec and body checks test the same flag, and only the second block sets it. This
        // lets both calls run in one pass.
        if (parametersElab ^ endOfSpec) {
            system.parameters_pkg._elabs();
        }
        if (parametersElab ^ endOfSpec) {
            system.parameters_pkg._elabb();
            parametersElab = true;
        }
        if (cStreamsElab ^ endOfSpec) {
            interfaces.c_streams_pkg._elabs();
        }
        if (cStreamsElab ^ endOfSpec) {
            interfaces.c_streams_pkg._elabb();
            cStreamsElab = true;
        }
        if (secondaryStackElab ^ endOfSpec) {
            system.secondary_stack_pkg._elabs();
        }
        if (secondaryStackElab ^ endOfSpec) {
            system.secondary_stack_pkg._elabb();
            secondaryStackElab = true;
        }
        if (imgIntElab ^ endOfSpec) {
            system.img_int_pkg._elabb();
            imgIntElab = true;
        }
        // The standard library's spec runs here, but its body runs only after the stack checking,
        // soft links, tags, exceptions and memory bodies.
        if (standardLibraryElab ^ endOfSpec) {
            system.standard_library_pkg._elabs();
        }
        if (storageElementsElab ^ endOfSpec) {
            system.storage_elements_pkg._elabs();
        }
        if (storageElementsElab ^ endOfSpec) {
            system.storage_elements_pkg._elabb();
            storageElementsElab = true;
        }
        if (stackCheckingElab ^ endOfSpec) {
            system.stack_checking_pkg._elabs();
        }
        if (stackCheckingElab ^ endOfSpec) {
            system.stack_checking_pkg._elabb();
            stackCheckingElab = true;
        }
        if (softLinksElab ^ endOfSpec) {
            system.soft_links_pkg._elabs();
        }
        if (softLinksElab ^ endOfSpec) {
            system.soft_links_pkg._elabb();
            softLinksElab = true;
        }
        if (tagsElab ^ endOfSpec) {
            ada.tags_pkg._elabb();
            tagsElab = true;
        }
        if (exceptionsElab ^ endOfSpec) {
            ada.exceptions_pkg._elabb();
            exceptionsElab = true;
        }
        if (memoryElab ^ endOfSpec) {
            system.memory_pkg._elabs();
        }
        if (memoryElab ^ endOfSpec) {
            system.memory_pkg._elabb();
            memoryElab = true;
        }
        if (standardLibraryElab ^ endOfSpec) {
            system.standard_library_pkg._elabb();
            standardLibraryElab = true;
        }
        if (stringOpsElab ^ endOfSpec) {
            system.string_ops_pkg._elabs();
        }
        if (stringOpsElab ^ endOfSpec) {
            system.string_ops_pkg._elabb();
            stringOpsElab = true;
        }
        // Unsigned types, like interfaces, system, streams and the file control block, gets only
        // an _elabs call and then has its flag set right away.
        if (unsignedTypesElab ^ endOfSpec) {
            system.unsigned_types_pkg._elabs();
            unsignedTypesElab = true;
        }
        if (streamAttributesElab ^ endOfSpec) {
            system.stream_attributes_pkg._elabs();
        }
        if (streamAttributesElab ^ endOfSpec) {
            system.stream_attributes_pkg._elabb();
            streamAttributesElab = true;
        }
        if (finalizationRootElab ^ endOfSpec) {
            system.finalization_root_pkg._elabs();
        }
        if (finalizationRootElab ^ endOfSpec) {
            system.finalization_root_pkg._elabb();
            finalizationRootElab = true;
        }
        if (finalizationImplElab ^ endOfSpec) {
            system.finalization_implementation_pkg._elabs();
        }
        if (finalizationImplElab ^ endOfSpec) {
            system.finalization_implementation_pkg._elabb();
            finalizationImplElab = true;
        }
        if (finalizationElab ^ endOfSpec) {
            ada.finalization_pkg._elabs();
        }
        if (finalizationElab ^ endOfSpec) {
            ada.finalization_pkg._elabb();
            finalizationElab = true;
        }
        if (listControllerElab ^ endOfSpec) {
            ada.finalization.list_controller_pkg._elabs();
        }
        if (listControllerElab ^ endOfSpec) {
            ada.finalization.list_controller_pkg._elabb();
            listControllerElab = true;
        }
        if (fileControlBlockElab ^ endOfSpec) {
            system.file_control_block_pkg._elabs();
            fileControlBlockElab = true;
        }
        if (fileIoElab ^ endOfSpec) {
            system.file_io_pkg._elabs();
        }
        if (fileIoElab ^ endOfSpec) {
            system.file_io_pkg._elabb();
            fileIoElab = true;
        }
        // Text I/O is elaborated last, after the file I/O spec and body.
        if (textIoElab ^ endOfSpec) {
            ada.text_io_pkg._elabs();
        }
        if (textIoElab ^ endOfSpec) {
            ada.text_io_pkg._elabb();
            textIoElab = true;
        }
    }
    public static void _elabb(){
    }
}
[Serializable]
public class __AR_test_byte_array_class : Ada_AR {
    public __AR_test_byte_array_class () {
    }
    static __AR_test_byte_array_class () {
    }
}
[Serializable]
public class test_byte_array {
    public test_byte_array () {
    }
    static test_byte_array () {
    }
    public static void _elabs () {
    }
    public static void _elabb () {
    }
    /// <summary>
    /// Prints two lines, first the byte as stored in a one-element array and then after it is
    /// copied into singleByte. Each line is a fixed label joined with the byte's image.
    /// </summary>
    public static void run () {
        __AR_test_byte_array_class __AR_Sec_Stack = new __AR_test_byte_array_class( );
        Byte singleByte;
        Byte[] LitU1, LitU3, LitU0, LitU2;
        int AL_LB1, AL_UB1;
        Byte[] LitU5, LitU4, LitU6, LitU8, LitU7, LitU9;
        int AL_LB2, AL_UB2, AL_LB3, AL_UB3;
        object Local_Save_Occurrence;
        Acc savedOccurrence;
        try {
            // 255 is the largest value a C# byte can hold, so storing it neither overflows nor
            // wraps.
            LitU3 = new byte[1];
            singleByte = 0;
            LitU3[0] = 255;
            LitU0 = new byte[28];
            // 28 is the exact byte count of "Byte value (should be 255): ", which has 27 visible
            // characters plus the trailing space. The count and the buffer size must both change
            // if the text changes.
            GNAT_libc.getBytes("Byte value (should be 255): ",0,28,LitU0,0);
            LitU1 = LitU0;
            // Each operand goes to str_concat as an array with its own lower and upper bound, and
            // here those bounds run from 1 up to the array length.
            AL_LB1 = 1;
            AL_UB1 = 28;
            LitU4 = system.img_int_pkg.image_integer(LitU3[0]);
            LitU5 = LitU4;
            AL_LB2 = 1;
            // The upper bound is taken from the image's actual length, because the number of bytes
            // in an image depends on the value.
            AL_UB2 = LitU5.Length;
            LitU2 = system.string_ops_pkg.str_concat(LitU1,AL_LB1,AL_UB1,LitU5,AL_LB2,AL_UB2);
            LitU6 = LitU2;
            AL_LB3 = 1;
            AL_UB3 = LitU6.Length;
            ada.text_io_pkg.put_line__2(LitU6,AL_LB3,AL_UB3);
            // Both sides are C# byte, which is unsigned, so singleByte holds 255 and not a
            // negative value.
            singleByte = LitU3[0];
            // 59 is the byte count of the second label, and the bounds 1..59 below must stay equal
            // to it.
            LitU9 = new byte[59];
            GNAT_libc.getBytes("Byte value after assigning to single byte (should be 255): ",0,59,LitU9,0);
            LitU7 = LitU9;
            AL_LB1 = 1;
            AL_UB1 = 59;
            LitU4 = system.img_int_pkg.image_integer(singleByte);
            LitU8 = LitU4;
            AL_LB2 = 1;
            AL_UB2 = LitU8.Length;
            LitU2 = system.string_ops_pkg.str_concat(LitU7,AL_LB1,AL_UB1,LitU8,AL_LB2,AL_UB2);
            LitU6 = LitU2;
            AL_LB3 = 1;
            AL_UB3 = LitU6.Length;
            ada.text_io_pkg.put_line__2(LitU6,AL_LB3,AL_UB3);
            // _clean runs before the normal return, just as it does in the catch path.
            _clean(__AR_Sec_Stack);
            return;
        } catch (Exception ex) {
            // Records ex as the current exception. save_occurrence then copies that current
            // occurrence into a new Acc, whose value is kept so it can be raised again after
            // cleanup.
            system.soft_links_pkg.update_exception(ex);
            Local_Save_Occurrence = null;
            savedOccurrence = new Acc();
            ada.exceptions_pkg.save_occurrence(savedOccurrence,system.soft_links_pkg.get_current_excep().all);
            Local_Save_Occurrence = savedOccurrence.all;
            _clean(__AR_Sec_Stack);
            GNAT_libc.reraise_occurrence_no_defer(Local_Save_Occurrence);
            _clean(__AR_Sec_Stack);
            return;
        }
    }
    /// <summary>
    /// Called with run's activation record on both exit paths, but its body is empty as shown, so
    /// the call has no effect.
    /// </summary>
    public static void _clean(__AR_test_byte_array_class __AR_SL) {
    }
    /// <summary>
    /// Arguments and the command name are stored before adainit, and the runtime is set up before
    /// the test runs and shut down after it. If run() throws, adafinal is skipped.
    /// </summary>
    public static void main (String[] args) {
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "test_byte_array";
        ada_test_byte_array_pkg.adainit();
        run();
        ada_test_byte_array_pkg.adafinal();
    }
}
