/*
 * Entry point that stores the arguments and command name in GNAT_libc, then calls adainit, run and
 * adafinal in that order.
 */
using mgnat.adalib;

[System.Serializable]
public partial class test_composite2
{
   public static void _elabs()
   {
   }

   public static void _elabb()
   {
   }

   public static void main(string[] args)
   {
      GNAT_libc.gnat_argv = args;
      GNAT_libc.command_name = "test_composite";
      ada_test_composite_pkg.adainit();
      run();
      ada_test_composite_pkg.adafinal();
   }
}
