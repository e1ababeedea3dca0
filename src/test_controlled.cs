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

    public static void ag()
    {
        int n = 0;
        n = 3;
        byte[] tmp__M24b;
        byte[] tmp__M8b = new byte[2];
        mgnat.adalib.GNAT_libc.getBytes("hi", 0, 2, tmp__M8b, 0);
        tmp__M24b = tmp__M8b;
        ada.text_io_pkg.put_line__2(tmp__M24b, 1, 2);
        // Holds ten fred references; B_1_TyBIP below sets each slot to null before any fred is
        // stored.
        test_controlled_pkg.fred[] ptrs = new test_controlled_pkg.fred[10];
        B_1_TyBIP(ptrs, 1, 10, new __AR_test_controlled_class());
        int tmp__T31b = 1;
        int tmp__T53b = 10;
        for (int i = tmp__T31b; i <= tmp__T53b; i += 1)
        {
            test_controlled_pkg.fred tmp__M35b = new test_controlled_pkg.fred();
            mgnat.adalib.Acc tmp__M36b = new mgnat.adalib.Acc();
            test_controlled_pkg_pkg.fredIP(tmp__M35b, true);
            // The fred is linked into fred_ptrL's list via an Acc holding its head, then the new
            // head is stored back, so each new fred goes in at the front.
            ada.finalization.list_controller.list_controller tmp__S37b = test_controlled_pkg_pkg.fred_ptrL;
            mgnat.adalib.Acc tmp__S38b = tmp__M36b;
            ada.finalization.list_controller.list_controller tmp__S39b = tmp__S37b;
            tmp__S38b.all = tmp__S39b.f;
            // Priority 2 is passed here, while the list controllers were attached with 1.
            test_controlled_pkg_pkg.fredDI(tmp__M36b, tmp__M35b, 2);
            test_controlled_pkg_pkg.fred_ptrL.f = (system.finalization_root.root_controlled)tmp__M36b.all;
            ptrs[i - 1] = tmp__M35b;
            byte[] tmp__M52b;
            byte[] tmp__M30b = new byte[5];
            mgnat.adalib.GNAT_libc.getBytes("there", 0, 5, tmp__M30b, 0);
            tmp__M52b = tmp__M30b;
            ada.text_io_pkg.put_line__2(tmp__M52b, 1, 5);
            if (i >= tmp__T53b)
                break;
        }
        int tmp__T65b = 1;
        int tmp__T91b = 10;
        for (int j = tmp__T65b; j <= tmp__T91b; j += 1)
        {
            // Skipping null slots means any slot that was never filled gets no finalization.
            if ((object)ptrs[j - 1] != null)
            {
                try
                {
                    // Abort stays deferred while the object is finalized, and the handler lifts it
                    // again before re-raising.
                    system.soft_links_pkg.abort_defer.Invoke();
                    if ((object)ptrs[j - 1] == null)
                        throw new mgnat.adalib.constraint_error("test_controlled.adb:21");
                    ptrs[j - 1].controlledDF(true);
                }
                catch (System.Exception ex75)
                {
                    // The exception occurrence is saved first, so it survives abort_undefer_direct
                    // and is re-raised unchanged.
                    system.soft_links_pkg.update_exception.Invoke(ex75);
                    object MBacbody__K29s = null;
                    mgnat.adalib.Acc MBacelab__K31s = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(MBacelab__K31s, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
                    MBacbody__K29s = MBacelab__K31s.all;
                    system.standard_library_pkg.abort_undefer_direct();
                    mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(MBacbody__K29s);
                }
                system.standard_library_pkg.abort_undefer_direct();
                // Clearing the slot after finalization leaves no reference to a finalized object.
                ptrs[j - 1] = null;
                ptrs[j - 1] = null;
            }
            if (j >= tmp__T91b)
                break;
        }
    }

    public static void B_1_TyBIP(test_controlled_pkg.fred[] _init, int _init__first, int _init__last, __AR_test_controlled_class __AR_SL)
    {
        int T103b = _init__first;
        int to = _init__last;
        for (int j = T103b; j <= to; j += 1)
        {
            // Every slot in _init__first.._init__last maps to a zero-based index and is set to
            // null.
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
        // Library elaboration has to run before ag uses fred_ptrL, and adafinal afterwards
        // finalizes whatever is still on the global list.
        ada_test_controlled_pkg.adainit();
        ag();
        ada_test_controlled_pkg.adafinal();
    }
}
