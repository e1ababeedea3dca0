/*
 * Holds one static int per package, which _elabs sets to fixed values, and runs program start-up
 * in adainit. adainit builds a 56-byte array from a string, copies it and passes the copy with
 * other settings to GNAT_libc.__gnat_set_globals. It then installs a handler if the library
 * reports none, and calls the _elabs and _elabb methods of the ada and system packages in a fixed
 * sequence. adafinal and _elabb do nothing.
 */
using System;
using ada;
using system;
using mgnat.adalib;

#pragma warning disable 162

[Serializable()] public sealed class ada_test_record_layout_pkg
{
    /// <summary>
    /// Each field here stays 0 until _elabs runs.
    /// </summary>
    public static int test_record_layoutB = 0;
    
    
    public static int system__standard_libraryB = 0;
    public static int system__standard_libraryS = 0;
    public static int systemS = 0;
    public static int system__memoryB = 0;
    public static int system__memoryS = 0;
    public static int adaS = 0;
    public static int ada__exceptionsB = 0;
    public static int ada__exceptionsS = 0;
    public static int system__secondary_stackB = 0;
    public static int system__secondary_stackS = 0;
    public static int system__soft_linksB = 0;
    public static int system__soft_linksS = 0;
    public static int system__parametersB = 0;
    public static int system__parametersS = 0;
    public static int system__stack_checkingB = 0;
    public static int system__stack_checkingS = 0;
    public static int system__storage_elementsB = 0;
    public static int system__storage_elementsS = 0;

    
    public ada_test_record_layout_pkg() { }
    
    static ada_test_record_layout_pkg() { }
    /// <summary>
    /// Assigns a fixed value to every int field above, so calling it again writes the same values.
    /// </summary>
    public static void _elabs () {
        test_record_layoutB = ((int)(1750600365));
        system__standard_libraryB = ((int)(-1828583173));
        system__standard_libraryS = ((int)(-1928255651));
        systemS = ((int)(1794270857));
        system__memoryB = ((int)(-1488979710));
        system__memoryS = ((int)(1728098361));
        adaS = ((int)(-1609531261));
        ada__exceptionsB = ((int)(673976039));
        ada__exceptionsS = ((int)(-324843490));
        system__secondary_stackB = ((int)(-1779410470));
        system__secondary_stackS = ((int)(-1072823322));
        system__soft_linksB = ((int)(779081869));
        system__soft_linksS = ((int)(-170555173));
        system__parametersB = ((int)(-708512589));
        system__parametersS = ((int)(22052810));
        system__stack_checkingB = ((int)(-878801734));
        system__stack_checkingS = ((int)(1653937050));
        system__storage_elementsB = ((int)(502496223));
        system__storage_elementsS = ((int)(-1404266972));
    }
    
    /// <summary>
    /// Finalization does no work here.
    /// </summary>
    public static void adafinal () {
    }
    
    public static void adainit () {
        // E0 is the reference value true and every other flag starts false, so each "!= E0" test
        // below passes on its first check.
        bool E0 = true;
        bool E4 = false;
        bool E5 = false;
        bool E35 = false;
        bool E14 = false;
        bool E36 = false;
        bool E8 = false;
        bool E7 = false;
        bool E15 = false;
        bool E13 = false;
        bool E37 = false;
        byte[] tempu0 = null;
        byte[] u1 = new byte[56];
        // Turns the 56-character string into 56 bytes in u1, starting at offset 0 of both.
        GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvnnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnv", 0,56, u1, 0);
        byte[] arg_switches = u1;
        
        // Copies the switches into a fresh array of the same length, so the call below receives
        // that array rather than u1.
        byte[] tempu1 = new byte[(arg_switches).Length];
        System.Array.Copy(arg_switches, 0, tempu1, 0, tempu1.Length);
        tempu0 = tempu1;
        GNAT_libc.__gnat_set_globals(((int)(-1)), ((int)(-1)), ((byte)(98)), ((byte)(32)), ((byte)(32)), ((byte)(32)), tempu0, ((int)(0)), ((int)(0)), ((int)(0)));
        // Installs the handler only when __gnat_handler_installed reads zero.
        if ((GNAT_libc.__gnat_handler_installed) == 0) {
            GNAT_libc.__gnat_install_handler();
        }
        // E4 == false and E5 == false test the same thing as the "!= E0" checks below, since E0 is
        // true.
        if (E4 == false) {
            ada_pkg._elabs();
            E4 = true;
        }
        if (E5 == false) {
            system_pkg._elabs();
            E5 = true;
        }
        // The flags are locals, so each adainit call starts them false again and repeats every
        // step. The ada.exceptions spec runs here, but its body runs only after soft_links, and
        // E35 is set true only then.
        if (E35 != E0) {
            ada.exceptions_pkg._elabs();
        }
        if (E14 != E0) {
            system.parameters_pkg._elabs();
        }
        // The body runs right after the spec, and the flag is set only after the body, so both
        // checks see it false.
        if (E14 != E0) {
            system.parameters_pkg._elabb();
            E14 = true;
        }
        if (E36 != E0) {
            system.secondary_stack_pkg._elabs();
        }
        if (E36 != E0) {
            system.secondary_stack_pkg._elabb();
            E36 = true;
        }
        // The standard_library spec runs here, while its body waits until the very last step; E8
        // stays false in between.
        if (E8 != E0) {
            system.standard_library_pkg._elabs();
        }
        if (E7 != E0) {
            system.storage_elements_pkg._elabs();
        }
        if (E7 != E0) {
            system.storage_elements_pkg._elabb();
            E7 = true;
        }
        if (E15 != E0) {
            system.stack_checking_pkg._elabs();
        }
        if (E15 != E0) {
            system.stack_checking_pkg._elabb();
            E15 = true;
        }
        if (E13 != E0) {
            system.soft_links_pkg._elabs();
        }
        if (E13 != E0) {
            system.soft_links_pkg._elabb();
            E13 = true;
        }
        if (E35 != E0) {
            ada.exceptions_pkg._elabb();
            E35 = true;
        }
        if (E37 != E0) {
            system.memory_pkg._elabs();
        }
        if (E37 != E0) {
            system.memory_pkg._elabb();
            E37 = true;
        }
        if (E8 != E0) {
            system.standard_library_pkg._elabb();
            E8 = true;
        }
    }
    
    /// <summary>
    /// Empty, so calling it has no effect.
    /// </summary>
    public static void _elabb () {
    }
}
