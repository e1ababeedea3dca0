/*
 * Sets up finalization for the fred and larry controlled types and provides stream read and write
 * helpers for a byte string. _elabs creates two list controllers, and run passes fred_ptrL to
 * fredDI for each new fred. fredIP builds a fred's components and links its larry onto the fred's
 * own record controller, and fredDI then initializes the record and links it onto a
 * caller-supplied list. Every attachment copies a list head into an Acc box, calls
 * attach_to_final_list, and stores the box's value back as the head. The stream helpers put the
 * lower and upper bounds ahead of the elements.
 */
using ada.finalization.list_controller;
using system.finalization_implementation;

[System.Serializable]
public sealed class test_controlled_pkg_pkg
{
    public test_controlled_pkg_pkg()
    {
    }

    /// <summary>
    /// Heads of finalization lists; run attaches each new fred to fred_ptrL, and _elabs links both
    /// controllers into the global final list.
    /// </summary>
    public static ada.finalization.list_controller.list_controller larry_ptrL;
    public static ada.finalization.list_controller.list_controller fred_ptrL;

    /// <summary>
    /// Must run before any fred is attached to fred_ptrL; each controller is created,
    /// default-initialized and Initialized before it is linked into global_final_list.
    /// </summary>
    public static void _elabs()
    {
        larry_ptrL = new list_controller();
        ada.finalization.list_controller_pkg.list_controllerIP(larry_ptrL, true);
        ada.finalization.list_controller.list_controller.Initialize(larry_ptrL);
        mgnat.adalib.Acc tmp__S43b = new mgnat.adalib.Acc();
        tmp__S43b.all = system.finalization_implementation_pkg.global_final_list;
        system.finalization_implementation_pkg.attach_to_final_list(tmp__S43b, (system.finalization_root.root_controlled)larry_ptrL, 1);
        // The head is taken back from the box after the call, so whatever attach_to_final_list
        // left there becomes the global list.
        system.finalization_implementation_pkg.global_final_list = (system.finalization_root.root_controlled)tmp__S43b.all;
        fred_ptrL = new list_controller();
        ada.finalization.list_controller_pkg.list_controllerIP(fred_ptrL, true);
        ada.finalization.list_controller.list_controller.Initialize(fred_ptrL);
        mgnat.adalib.Acc tmp__S47b = new mgnat.adalib.Acc();
        tmp__S47b.all = system.finalization_implementation_pkg.global_final_list;
        system.finalization_implementation_pkg.attach_to_final_list(tmp__S47b, (system.finalization_root.root_controlled)fred_ptrL, 1);
        system.finalization_implementation_pkg.global_final_list = (system.finalization_root.root_controlled)tmp__S47b.all;
    }

    /// <summary>
    /// The record controller is initialized and attached to l before do_initialize runs on v, and v
    /// itself is attached last; the same b goes to both attachments, and run passes 2.
    /// </summary>
    public static void fredDI(mgnat.adalib.Acc l, test_controlled_pkg.fred v, byte b)
    {
        system.finalization_implementation.record_controller.Initialize(v._controller);
        mgnat.adalib.Acc tmp__S7b = new mgnat.adalib.Acc();
        tmp__S7b.all = l.all;
        system.finalization_implementation_pkg.attach_to_final_list(tmp__S7b, (system.finalization_root.root_controlled)v._controller, b);
        l.all = (system.finalization_root.root_controlled)tmp__S7b.all;
        test_controlled_pkg.fred.do_initialize(v);
        mgnat.adalib.Acc tmp__S14b = new mgnat.adalib.Acc();
        tmp__S14b.all = l.all;
        system.finalization_implementation_pkg.attach_to_final_list(tmp__S14b, (system.finalization_root.root_controlled)v, b);
        l.all = (system.finalization_root.root_controlled)tmp__S14b.all;
    }

    /// <summary>
    /// Allocates every component before any initialization call, then runs the IP routines,
    /// Initialize for y and larryIP plus do_initialize for z; only z is then attached, to the
    /// controller's f list.
    /// </summary>
    public static void fredIP(test_controlled_pkg.fred _init, bool P29s)
    {
        _init._controller = new system.finalization_implementation.record_controller();
        _init.y = new ada.strings.unbounded.unbounded_string();
        _init.z = new test_controlled_pkg.larry();
        ada.finalization_pkg.controlledIP((ada.finalization.controlled)_init, false);
        system.finalization_implementation_pkg.record_controllerIP(_init._controller, true);
        ada.strings.unbounded_pkg.unbounded_stringIP(_init.y, true);
        ada.strings.unbounded.unbounded_string.Initialize(_init.y);
        larryIP(_init.z, true);
        test_controlled_pkg.larry.do_initialize(_init.z);
        mgnat.adalib.Acc tmp__S53b = new mgnat.adalib.Acc();
        system.finalization_implementation.record_controller tmp__S30b = _init._controller;
        // f is reached through the limited_record_controller view, and the updated head is stored
        // back through the same view.
        tmp__S53b.all = ((system.finalization_implementation.limited_record_controller)tmp__S30b).f;
        system.finalization_implementation_pkg.attach_to_final_list(tmp__S53b, (system.finalization_root.root_controlled)_init.z, 1);
        ((system.finalization_implementation.limited_record_controller)tmp__S30b).f = (system.finalization_root.root_controlled)tmp__S53b.all;
    }

    public static void larryIP(test_controlled_pkg.larry _init, bool P5s)
    {
        ada.finalization_pkg.controlledIP((ada.finalization.controlled)_init, false);
    }

    /// <summary>
    /// Finalizes the list held in the activation record with abort deferred for the whole call.
    /// </summary>
    public static void fredSR_B31s__clean(__AR_test_controlled_pkg.fredSR_class __AR_SL)
    {
        system.soft_links_pkg.abort_defer.Invoke();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.test_controlled_pkg_fredSR_B31s_F42s);
        system.soft_links_pkg.abort_undefer.Invoke();
    }

    public static byte[] fredSR_B31s_stringSI_32(ada.streams.root_stream_type s, int sF, __AR_test_controlled_pkg.fredSR_class __AR_SL)
    {
        __AR_test_controlled_pkg.fredSR.B31s.stringSI_32_class procedure_identity = new __AR_test_controlled_pkg.fredSR.B31s.stringSI_32_class();
        procedure_identity.__AR_Link = __AR_SL;
        int v__first__V47b = system.stream_attributes_pkg.i_i(s);
        int v__last__V48b = system.stream_attributes_pkg.i_i(s);
        // Element count from the bounds, clamped at zero: first 3 and last 7 give 5, first 1 and
        // last 0 give 0.
        int T44b = (v__last__V48b - v__first__V47b) + 1;
        if (T44b < 0)
        {
            T44b = 0;
        }
        byte[] v = new byte[T44b];
        fredSR_B31s_stringSI_32_stringSR_34(s, v, v__first__V47b, v__last__V48b, sF, procedure_identity);
        byte[] copy = new byte[v.Length];
        System.Array.Copy(v, 0, copy, 0, copy.Length);
        return copy;
    }

    /// <summary>
    /// Reads one character per index into v[j - v__first]; with last below first nothing is read.
    /// </summary>
    public static void fredSR_B31s_stringSI_32_stringSR_34(ada.streams.root_stream_type s, byte[] v, int v__first, int v__last, int sF, __AR_test_controlled_pkg.fredSR.B31s.stringSI_32_class __AR_SL)
    {
        int to = v__last;
        for (int j = v__first; j <= to; j += 1)
        {
            v[j - v__first] = system.stream_attributes_pkg.i_c(s);
            if (j >= to)
                break;
        }
    }

    public static void fredSW_B53s_stringSO_54(ada.streams.root_stream_type s, byte[] v, int v__first, int v__last, int sF, __AR_test_controlled_pkg.fredSW_class __AR_SL)
    {
        __AR_test_controlled_pkg.fredSW.B53s.stringSO_54_class procedure_identity = new __AR_test_controlled_pkg.fredSW.B53s.stringSO_54_class();
        procedure_identity.__AR_Link = __AR_SL;
        // Bounds go out before the elements, in the order fredSR_B31s_stringSI_32 reads them back.
        system.stream_attributes_pkg.w_i(s, v__first);
        system.stream_attributes_pkg.w_i(s, v__last);
        fredSW_B53s_stringSO_54_stringSW_57(s, v, v__first, v__last, sF, procedure_identity);
    }

    public static void fredSW_B53s_stringSO_54_stringSW_57(ada.streams.root_stream_type s, byte[] v, int v__first, int v__last, int sF, __AR_test_controlled_pkg.fredSW.B53s.stringSO_54_class __AR_SL)
    {
        int to = v__last;
        for (int j = v__first; j <= to; j += 1)
        {
            system.stream_attributes_pkg.w_c(s, v[j - v__first]);
            if (j >= to)
                break;
        }
    }

    public static void _elabb()
    {
    }
}
