using System;

public partial class test_task_termination2
{
    /// <summary>
    /// Initializes a task object of type testTK: creates its task under master _master of the
    /// current task and puts it on _chain, to be activated with the others declared beside it.
    /// </summary>
    public static void testTKVIP(global::test_task_termination.testTKV _init, int _master, global::system.tasking.activation_chain _chain, __AR_test_task_termination_class __AR_SL)
    {
        system_tasking_task_procedure_access_test_task_termination_testTKB_test_task_termination_adb0 state = new system_tasking_task_procedure_access_test_task_termination_testTKB_test_task_termination_adb0();
        state._static_link = __AR_SL;
        _init._task_id = global::system.tasking.stages_pkg.create_task(__AR_SL.testTKZ, _master, state, _init, __AR_SL.testTKE, _chain);
    }

    /// <summary>
    /// The body of task type testTK: accepts calls on its entry (entry 1) again and again, with a
    /// terminate alternative, so that it ends when its master completes.
    /// </summary>
    public static void testTKB(__AR_test_task_termination_class __AR_Link, global::test_task_termination.testTKV _task)
    {
        __AR_test_task_termination.testTKB_class __AR_SL = new __AR_test_task_termination.testTKB_class();
        __AR_SL.__AR_Link = __AR_Link;
        try
        {
            global::system.soft_links_pkg.abort_undefer.Invoke();
            global::system.tasking.stages_pkg.complete_activation();
            while (true)
            {
                global::mgnat.adalib.Acc data = new global::mgnat.adalib.Acc();
                global::mgnat.adalib.Int index = new global::mgnat.adalib.Int();
                global::system.tasking.rendezvous_pkg.selective_wait(new int[] { 1 }, global::system.tasking_pkg.terminate_mode, data, index);
                if (index.all == 1)
                {
                    global::system.tasking.rendezvous_pkg.complete_rendezvous();
                }
            }
        }
        catch (Exception E)
        {
            global::system.soft_links_pkg.update_exception.Invoke(E);
            testTK__clean(__AR_SL);
            global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(E);
        }
    }

    /// <summary>
    /// The main procedure: declares a task of type testTK, activates it, calls its entry, reports
    /// that the task started, and completes its master, which ends the task.
    /// </summary>
    public static void run_body()
    {
        __AR_test_task_termination_class __AR_SL = new __AR_test_task_termination_class();
        global::system.tasking.activation_chain _chain = new global::system.tasking.activation_chain();
        global::system.soft_links_pkg.enter_master.Invoke();
        try
        {
            __AR_SL.testTKE = new global::mgnat.adalib.Int(0);
            __AR_SL.testTKZ = global::system.parameters_pkg.unspecified_size;
            global::test_task_termination.testTKV t = new global::test_task_termination.testTKV();
            testTKVIP(t, global::system.soft_links_pkg.current_master.Invoke(), _chain, __AR_SL);
            __AR_SL.testTKE.all = 1;
            global::system.tasking.stages_pkg.activate_tasks(_chain);
            global::system.tasking.rendezvous_pkg.call_simple(t._task_id, 1, null);
            byte[] started = new byte[12];
            global::mgnat.adalib.GNAT_libc.getBytes("Task started", 0, 12, started, 0);
            global::ada.text_io_pkg.put_line__2(started, 1, 12);
        }
        catch (Exception E)
        {
            global::system.soft_links_pkg.update_exception.Invoke(E);
            _clean(__AR_SL);
            global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(E);
        }

        _clean(__AR_SL);
    }
}
