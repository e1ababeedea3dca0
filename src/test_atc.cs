/*
 * Wraps a loop that prints 1 to 20, pausing after each number, in a one-second asynchronous time
 * limit, then prints Aborted if the limit expired. main starts the runtime with adainit, runs
 * test_atc_P7b and then calls adafinal.
 */
using System;
using mgnat.adalib;
using ada;
using system;

/// <summary>
/// Carries the delay block into the cleanup methods, which receive only this object.
/// </summary>
[Serializable]
public class __AR_test_atc_class: Ada_AR
{
    public system.tasking.async_delays.delay_block test_atc_B8b_D7b;
}


[Serializable]
public class test_atc
{
    public static void _elabs()
    {
    }
    
    public static void _elabb()
    {
    }

    /// <summary>
    /// delay_blockIP must set up the delay block before enqueue_duration uses it. If
    /// enqueue_duration returns false, the loop is skipped and only the timed_out check runs.
    /// </summary>
    public static void test_atc_P7b()
    {
        __AR_test_atc_class __AR_SL = new __AR_test_atc_class();
        system.tasking.async_delays.delay_block B_7b = new system.tasking.async_delays.delay_block();
        system.tasking.async_delays_pkg.delay_blockIP(B_7b);

        // Abortable part, cancelled after one second
        if (system.tasking.async_delays_pkg.enqueue_duration(1000000000L, B_7b))
        {
            try
            {
                // Stored before the loop so B8b_B10b_A6b__clean can cancel the pending delay on
                // both the normal path and the exception path.
                __AR_SL.test_atc_B8b_D7b = B_7b;
        
                try
                {
                    system.soft_links_pkg.abort_undefer.Invoke();
        
                    // Each pass waits 100000000 against a limit of 1000000000 in the same unit, so
                    // the waits alone reach the limit after ten passes and the 20-pass loop cannot
                    // finish first.
                    for (int I = 1; I <= 20; I++) 
                    {
                        try
                        {
                            byte[] image = system.img_int_pkg.image_integer(I);
                            ada.text_io_pkg.put_line__2(image, 1, image.Length);
                        }
                        catch (Exception E)
                        {
                            // Saves the occurrence and runs the per-pass cleanup, then re-raises
                            // it so the outer handler also cancels the delay.
                            system.soft_links_pkg.update_exception.Invoke(E);
                            object __process_dependents_occurrence = null;
                            Acc SSL = new Acc();
                            ada.exceptions_pkg.save_occurrence(SSL, system.soft_links_pkg.get_current_excep.Invoke().all);
                            __process_dependents_occurrence = SSL.all;
                            L_1_B2b__clean(__AR_SL);
                            GNAT_libc.reraise_occurrence_no_defer(__process_dependents_occurrence);
                        }
                    
                        L_1_B2b__clean(__AR_SL);
                        ada.calendar.delays_pkg.delay_for(100000000L);
                    }
                }
                catch (Exception E)
                {
                    system.soft_links_pkg.update_exception.Invoke(E);
                    object __process_dependents_occurrence0 = null;
                    Acc SSL0 = new Acc();
                    ada.exceptions_pkg.save_occurrence(SSL0, system.soft_links_pkg.get_current_excep.Invoke().all);
                    __process_dependents_occurrence0 = SSL0.all;
                    B8b_B10b_A6b__clean(__AR_SL);
                    GNAT_libc.reraise_occurrence_no_defer(__process_dependents_occurrence0);
                }
                
                B8b_B10b_A6b__clean(__AR_SL);
            }
            catch (_abort_signal B_10b)
            {
                // Reached when the limit expires during the loop. The abort signal is absorbed
                // here and abort is undeferred, so execution continues to the timed_out check.
                system.soft_links_pkg.update_exception.Invoke(B_10b);
                system.soft_links_pkg.abort_undefer.Invoke();
            }
        }
        
        if (system.tasking.async_delays_pkg.timed_out(B_7b))
        {
            byte[] aborted = new byte[7];
            GNAT_libc.getBytes("Aborted", 0, 7, aborted, 0);
            ada.text_io_pkg.put_line__2(aborted, 1, 7);
        }
    }
    
    public static void B8b_B10b_A6b__clean(__AR_test_atc_class __AR_SL)
    {
        system.tasking.async_delays_pkg.cancel_async_delay(__AR_SL.test_atc_B8b_D7b);
    }
    
    public static void L_1_B2b__clean(__AR_test_atc_class __AR_SL)
    {
    }
    
    public static void main(string[] args)
    {
        // Call the Ada runtime system start-up
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "test_atc";
        ada_test_atc_pkg.adainit();
        
        // Call the real Ada main subprogram
        test_atc_P7b();
        // Call the Ada runtime system shut-down
        ada_test_atc_pkg.adafinal();
    }
}
