using System;

/// <summary>
/// Task procedure type that keeps a link to the enclosing frame in _static_link.
/// </summary>
[Serializable]
public class system_tasking_task_procedure_access_test_task_termination_testTKB_test_task_termination_adb0 : global::system.tasking.task_procedure_access
{
    public __AR_test_task_termination_class _static_link;

    /// <summary>
    /// Runs the task body for the task object _task, inside the frame it was declared in.
    /// </summary>
    public override void Invoke(object _task)
    {
        global::test_task_termination2.testTKB(_static_link, (global::test_task_termination.testTKV)_task);
    }
}
