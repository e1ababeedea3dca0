/*
 * Sets up the runtime before the main program runs. adainit loads a restriction byte string into
 * the globals, installs the handler if none is installed yet, then calls each library unit's
 * _elabs and _elabb in a fixed order. _elabs here fills the public int fields with fixed
 * constants, one per unit name, and is separate from adainit. adafinal and _elabb have empty
 * bodies. main in test_generic_enum_main calls adainit before run and adafinal after it.
 */
using System;
using mgnat.adalib;
[Serializable]
public sealed class ada_test_generic_enum_main_pkg {
    public static int test_generic_enum_mainB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int test_generic_enumB;
    public static int test_generic_enumS;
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
    public ada_test_generic_enum_main_pkg() {
    }
    static ada_test_generic_enum_main_pkg() {
    }
    public static void _elabs() {
        // Each value is a fixed constant assigned on every call, and the fields keep it until
        // _elabs runs again.
        test_generic_enum_mainB = -557696729;
        system__standard_libraryB = -1828583173;
        system__standard_libraryS = -1928255651;
        test_generic_enumB = 1332210429;
        test_generic_enumS = -471960977;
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
        // There is one flag per unit, and each is set only right after that unit's _elabb call. A
        // unit's spec and body therefore each run at most once within this call, with the spec
        // always before the body.
        bool adaDone = false;
        bool systemDone = false;
        bool exceptionsDone = false;
        bool parametersDone = false;
        bool secondaryStackDone = false;
        bool standardLibraryDone = false;
        bool storageElementsDone = false;
        bool stackCheckingDone = false;
        bool softLinksDone = false;
        bool memoryDone = false;
        bool genericEnumDone = false;
        // Copies the 56-character restriction text into bytes, then into a second array of equal
        // length that is handed to __gnat_set_globals.
        byte[] restrictionText = new byte[56];
        GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvnnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnv", 0, 56, restrictionText, 0);
        byte[] restrictions = new byte[restrictionText.Length];
        Array.Copy(restrictionText, 0, restrictions, 0, restrictions.Length);
        GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, restrictions, 0, 0, 0);
        // Installs the handler only when the flag reads zero, so a handler already in place is
        // kept.
        if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();
        if (!adaDone) {
            ada_pkg._elabs();
            adaDone = true;
        }
        if (!systemDone) {
            system_pkg._elabs();
            systemDone = true;
        }
        // The exceptions spec elaborates here, but its body waits until after soft links. Its flag
        // stays false in between, so the guarded body call further down still runs.
        if (!exceptionsDone) ada.exceptions_pkg._elabs();
        if (!parametersDone) system.parameters_pkg._elabs();
        if (!parametersDone) {
            system.parameters_pkg._elabb();
            parametersDone = true;
        }
        if (!secondaryStackDone) system.secondary_stack_pkg._elabs();
        if (!secondaryStackDone) {
            system.secondary_stack_pkg._elabb();
            secondaryStackDone = true;
        }
        // The standard library is split the same way: its spec runs now, and its body only after
        // memory has elaborated.
        if (!standardLibraryDone) system.standard_library_pkg._elabs();
        if (!storageElementsDone) system.storage_elements_pkg._elabs();
        if (!storageElementsDone) {
            system.storage_elements_pkg._elabb();
            storageElementsDone = true;
        }
        if (!stackCheckingDone) system.stack_checking_pkg._elabs();
        if (!stackCheckingDone) {
            system.stack_checking_pkg._elabb();
            stackCheckingDone = true;
        }
        if (!softLinksDone) system.soft_links_pkg._elabs();
        if (!softLinksDone) {
            system.soft_links_pkg._elabb();
            softLinksDone = true;
        }
        if (!exceptionsDone) {
            ada.exceptions_pkg._elabb();
            exceptionsDone = true;
        }
        if (!memoryDone) system.memory_pkg._elabs();
        if (!memoryDone) {
            system.memory_pkg._elabb();
            memoryDone = true;
        }
        if (!standardLibraryDone) {
            system.standard_library_pkg._elabb();
            standardLibraryDone = true;
        }
        // The test_generic_enum unit comes last, after every runtime unit above.
        if (!genericEnumDone) test_generic_enum_pkg._elabs();
        if (!genericEnumDone) {
            test_generic_enum_pkg._elabb();
            genericEnumDone = true;
        }
    }
    public static void _elabb() {
    }
}
