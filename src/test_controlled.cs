/// <summary>
/// Runs a test that prints a greeting, builds ten fred objects into an array, then finalizes and
/// clears each one. main records the arguments, elaborates the library with adainit, calls run, and
/// ends with adafinal. Each fred is default-initialized by fredIP and then attached to the shared
/// fred_ptrL list by fredDI, so adainit must have created that list first.
/// </summary>
[System.Serializable]
public class __AR_test_controlled_class : mgnat.adalib.Ada_AR
{
    public __AR_test_controlled_class()
    {
    }
}

[System.Serializable]
public class test_controlled
{
    public test_controlled()
    {
    }

    public static void _elabs()
    {
    }

    public static void run()
    {
        int n = 0;
        n = 3;
        byte[] hi = new byte[2];
        mgnat.adalib.GNAT_libc.getBytes("hi", 0, 2, hi, 0);
        ada.text_io_pkg.put_line__2(hi, 1, 2);
        test_controlled_pkg.fred[] ptrs = new test_controlled_pkg.fred[10];
        B_1_TyBIP(ptrs, 1, 10, new __AR_test_controlled_class());
        int tmp__T53b = 10;
        for (int i = 1; i <= tmp__T53b; i += 1)
        {
            test_controlled_pkg.fred item = new test_controlled_pkg.fred();
            mgnat.adalib.Acc list_link = new mgnat.adalib.Acc();
            test_controlled_pkg_pkg.fredIP(item, true);
            // The head of fred_ptrL's list is boxed so fredDI can attach the new item to it, and
            // the box's value is written back afterwards; without the write-back the attachment is
            // lost.
            list_link.all = test_controlled_pkg_pkg.fred_ptrL.f;
            test_controlled_pkg_pkg.fredDI(list_link, item, 2);
            test_controlled_pkg_pkg.fred_ptrL.f = (system.finalization_root.root_controlled)list_link.all;
            ptrs[i - 1] = item;
            byte[] there = new byte[5];
            mgnat.adalib.GNAT_libc.getBytes("there", 0, 5, there, 0);
            ada.text_io_pkg.put_line__2(there, 1, 5);
            // Exits before the increment, so i cannot overflow when the bound is int.MaxValue.
            if (i >= tmp__T53b)
                break;
        }
        int tmp__T91b = 10;
        for (int j = 1; j <= tmp__T91b; j += 1)
        {
            if (ptrs[j - 1] != null)
            {
                try
                {
                    system.soft_links_pkg.abort_defer.Invoke();
                    // Checked again inside the abort-deferred region; a null slot raises
                    // constraint_error carrying the source location.
                    if (ptrs[j - 1] == null)
                        throw new mgnat.adalib.constraint_error("test_controlled.adb:21");
                    ptrs[j - 1].controlledDF(true);
                }
                catch (System.Exception ex75)
                {
                    system.soft_links_pkg.update_exception.Invoke(ex75);
                    object current_excep = null;
                    mgnat.adalib.Acc save_occ_out_link = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(save_occ_out_link, system.soft_links_pkg.get_current_excep.Invoke().all);
                    current_excep = save_occ_out_link.all;
                    system.standard_library_pkg.abort_undefer_direct();
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(current_excep);
                }
                system.standard_library_pkg.abort_undefer_direct();
                ptrs[j - 1] = null;
            }
            if (j >= tmp__T91b)
                break;
        }
    }

    /// <summary>
    /// Sets each element in the bound range to null, mapping index j to j - _init__first; bounds 1
    /// and 10 clear slots 0 through 9, and a last below first clears none.
    /// </summary>
    public static void B_1_TyBIP(test_controlled_pkg.fred[] _init, int _init__first, int _init__last, __AR_test_controlled_class __AR_SL)
    {
        int to = _init__last;
        for (int j = _init__first; j <= to; j += 1)
        {
            _init[j - _init__first] = null;
            if (j >= to)
                break;
        }
    }

    public static void _elabb()
    {
    }

    public static void main(string[] args)
    {
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "test_controlled";
        // Library elaboration has to run before run() uses fred_ptrL, and adafinal afterwards
        // finalizes whatever is still on the global list.
        ada_test_controlled_pkg.adainit();
        run();
        ada_test_controlled_pkg.adafinal();
    }
}
