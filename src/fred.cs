/*
 * Entry point: main stores the arguments and command name in GNAT_libc, then calls adainit, run
 * and adafinal in that order.
 */
using System;

using mgnat.adalib;

[Serializable]
public class fred {
  public static void _elabs() {}

  public static void _elabb() {}

  public static void run() {
    float my_float = 0.0F;

    my_float = 5.0F;
  }

  public static void main(String[] args) {
    GNAT_libc.gnat_argv = args;

    GNAT_libc.command_name = "fred";

    ada_fred_pkg.adainit();

    fred.run();

    ada_fred_pkg.adafinal();
  }
}
