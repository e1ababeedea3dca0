/*
 * main stores the arguments and command name in GNAT_libc, then calls adainit and run. run always
 * throws _abort_signal with a source position, so adafinal is not reached.
 */
using System;
using Ada = mgnat.adalib;
[System.Serializable]
public class test_device_error {
  public static void _elabs() {
  }
  public static void _elabb() {
  }
  public static void run() {
    throw new Ada._abort_signal("test_device_error.adb:8");
  }
  public static void main(string[] args) {
    Ada.GNAT_libc.gnat_argv = args;
    Ada.GNAT_libc.command_name = "test_device_error";
    ada_test_device_error_pkg.adainit();
    run();
    ada_test_device_error_pkg.adafinal();
  }
}
