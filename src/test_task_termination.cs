/*
 * Defines testTKV, a serializable holder for a task control block, along with its copy helpers and
 * the test_task_termination2 entry points. main stores the arguments and then calls adainit,
 * run_body and adafinal in that order.
 */
using System;

namespace test_task_termination
{
    [Serializable]
    public class testTKV
    {
        public global::system.tasking.ada_task_control_block _task_id;

        /// <summary>
        /// Returns null whenever _source is null, even if _target is given; otherwise it fills
        /// _target, or a new instance when _target is null, and returns it.
        /// </summary>
        public static testTKV _deep_copy(testTKV _target, testTKV _source)
        {
            if (_source == null)
            {
                return null;
            }

            testTKV result = _target;
            if (result == null)
            {
                result = new testTKV();
            }

            result._task_id = _source._task_id;
            return result;
        }

        public virtual testTKV _deep_clone()
        {
            // Passing null as the target makes _deep_copy allocate a new testTKV.
            return _deep_copy(null, this);
        }
    }
}
[Serializable]
public partial class test_task_termination2
{
    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Both cleanup methods put a single completion call between abort_defer and abort_undefer, and
    /// neither uses its __AR_SL argument.
    /// </summary>
    public static void _clean(__AR_test_task_termination_class __AR_SL)
    {
        global::system.soft_links_pkg.abort_defer.Invoke();
        global::system.soft_links_pkg.complete_master.Invoke();
        global::system.soft_links_pkg.abort_undefer.Invoke();
    }

    public static void testTK__clean(__AR_test_task_termination.testTKB_class __AR_SL)
    {
        global::system.soft_links_pkg.abort_defer.Invoke();
        global::system.tasking.stages_pkg.complete_task();
        global::system.soft_links_pkg.abort_undefer.Invoke();
    }

    /// <summary>
    /// The arguments and command name are stored before adainit, so they are already in place when
    /// elaboration runs.
    /// </summary>
    public static void main(string[] args)
    {
        global::mgnat.adalib.GNAT_libc.gnat_argv = args;
        global::mgnat.adalib.GNAT_libc.command_name = "test_task_termination";
        global::ada_test_task_termination_pkg.adainit();
        run_body();
        global::ada_test_task_termination_pkg.adafinal();
    }
}
