/*
 * Runs a console self-check of integer case selection and prints one line for each checked value.
 * The main entry stores the command-line arguments and program name, calls adainit to set the
 * runtime globals and elaborate each library package in a fixed order, runs the checks, and then
 * calls adafinal. The run method walks three loops over the values 0 to 1001, and each iteration
 * prints either "good" or a numbered "bad" line. Lastly it prints a summary line that tells how
 * many "good" lines a correct run gives.
 */
using System;
using mgnat.adalib;
using mgnat;
using ada;

/// <summary>
/// Holds the start-up and shutdown routines for the program, plus one integer per library unit that
/// _elabs sets to a fixed constant.
/// </summary>
[Serializable]
public sealed class ada_test_case_pkg {
  /// <summary>
  /// Each of these fields has a B or S suffix and receives a fixed value from _elabs below. Nothing
  /// in this class reads them back.
  /// </summary>
  public static  int test_caseB;
  public static  int system__standard_libraryB;
  public static  int system__standard_libraryS;
  public static  int adaS;
  public static  int ada__text_ioB;
  public static  int ada__text_ioS;
  public static  int ada__streamsS;
  public static  int ada__tagsB;
  public static  int ada__tagsS;
  public static  int ada__exceptionsB;
  public static  int ada__exceptionsS;
  public static  int systemS;
  public static  int system__secondary_stackB;
  public static  int system__secondary_stackS;
  public static  int system__soft_linksB;
  public static  int system__soft_linksS;
  public static  int system__parametersB;
  public static  int system__parametersS;
  public static  int system__stack_checkingB;
  public static  int system__stack_checkingS;
  public static  int system__storage_elementsB;
  public static  int system__storage_elementsS;
  public static  int interfacesS;
  public static  int interfaces__c_streamsB;
  public static  int interfaces__c_streamsS;
  public static  int system__file_ioB;
  public static  int system__file_ioS;
  public static  int ada__finalizationB;
  public static  int ada__finalizationS;
  public static  int system__finalization_rootB;
  public static  int system__finalization_rootS;
  public static  int system__stream_attributesB;
  public static  int system__stream_attributesS;
  public static  int ada__io_exceptionsS;
  public static  int system__unsigned_typesS;
  public static  int system__finalization_implementationB;
  public static  int system__finalization_implementationS;
  public static  int system__file_control_blockS;
  public static  int ada__finalization__list_controllerB;
  public static  int ada__finalization__list_controllerS;
  public static  int system__memoryB;
  public static  int system__memoryS;

  /// <summary>
  /// Only assigns constants. It reads no state and calls nothing, so calling it again sets the same
  /// values.
  /// </summary>
  public static  void _elabs() {
    test_caseB = -1921959335;
    system__standard_libraryB = -1828583173;
    system__standard_libraryS = -1928255651;
    adaS = -1609531261;
    ada__text_ioB = 1455380328;
    ada__text_ioS = 62910479;
    ada__streamsS = 821380724;
    ada__tagsB = -468227144;
    ada__tagsS = 319925105;
    ada__exceptionsB = 673976039;
    ada__exceptionsS = -324843490;
    systemS = 1794270857;
    system__secondary_stackB = -1779410470;
    system__secondary_stackS = -1072823322;
    system__soft_linksB = 779081869;
    system__soft_linksS = -170555173;
    system__parametersB = -708512589;
    system__parametersS = 22052810;
    system__stack_checkingB = -878801734;
    system__stack_checkingS = 1653937050;
    system__storage_elementsB = 502496223;
    system__storage_elementsS = -1404266972;
    interfacesS = 1854250406;
    interfaces__c_streamsB = -1154871854;
    interfaces__c_streamsS = 1477550867;
    system__file_ioB = -1435548882;
    system__file_ioS = 1079185039;
    ada__finalizationB = 1794955012;
    ada__finalizationS = 582288824;
    system__finalization_rootB = 886846065;
    system__finalization_rootS = 1021955381;
    system__stream_attributesB = -1984318528;
    system__stream_attributesS = 177700420;
    ada__io_exceptionsS = 1967034889;
    system__unsigned_typesS = 1868517819;
    system__finalization_implementationB = 2120504791;
    system__finalization_implementationS = -82820883;
    system__file_control_blockS = -1024944960;
    ada__finalization__list_controllerB = 1492380017;
    ada__finalization__list_controllerS = 27263867;
    system__memoryB = -1488979710;
    system__memoryS = 1728098361;
  }


  /// <summary>
  /// The shutdown step that main calls after run. Its body is empty, so nothing is finalized here.
  /// </summary>
  public static  void adafinal() {
  }

    // This routine is a mainprogram procedure. It must be called at the start of
    // the execution of any Ada main program. This procedure must be called once
    // before the execution of any Ada code.

    public static  void adainit() {
      // GNAT_Version is true and every flag below starts false. So `flag ^ GNAT_Version` is true
      // until the flag is set, and each guarded block runs once per call. The flags are locals, so
      // a second call to adainit would elaborate everything again.
      bool GNAT_Version = true;
      bool adaE = false;
      bool ada__io_exceptionsE = false;
      bool interfacesE = false;
      bool systemE = false;
      bool ada__exceptionsE = false;
      bool ada__tagsE = false;
      bool ada__streamsE = false;
      bool system__parametersE = false;
      bool interfaces__c_streamsE = false;
      bool system__secondary_stackE = false;
      bool system__standard_libraryE = false;
      bool system__storage_elementsE = false;
      bool system__stack_checkingE = false;
      bool system__soft_linksE = false;
      bool system__memoryE = false;
      bool system__unsigned_typesE = false;
      bool system__stream_attributesE = false;
      bool system__finalization_rootE = false;
      bool system__finalization_implementationE = false;
      bool ada__finalizationE = false;
      bool ada__finalization__list_controllerE = false;
      bool system__file_control_blockE = false;
      bool system__file_ioE = false;
      bool ada__text_ioE = false;

      // The 56-byte string is copied into a buffer, and then into a second array of the same
      // length. That second array is what gets passed on as the restrictions argument.
      byte[] restrictionsBuffer = new byte[56];
      GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnnnvnvnnnnnnnnvvnnnnnnvvvnnnnvvnv", 0, 56, restrictionsBuffer, 0);
      byte[] restrictions = new byte[restrictionsBuffer.Length];
      System.Array.Copy(restrictionsBuffer, 0, restrictions, 0, restrictions.Length);
      // Sets the runtime globals before any package is elaborated, so that elaboration code sees
      // them.
      GNAT_libc.__gnat_set_globals(-1, -1,
                  98, 32, 32, 32, restrictions, 0, 0, 0);

      // Installs the runtime handler only when none is installed yet, so it is not installed
      // twice.
      if (GNAT_libc.__gnat_handler_installed == 0) {
        GNAT_libc.__gnat_install_handler ();
      }

      if (adaE ^ GNAT_Version) {
        ada_pkg._elabs ();
        adaE = true;
      }

      if (ada__io_exceptionsE ^ GNAT_Version) {
        ada.io_exceptions_pkg._elabs ();
        ada__io_exceptionsE = true;
      }

      if (interfacesE ^ GNAT_Version) {
        interfaces_pkg._elabs ();
        interfacesE = true;
      }

      if (systemE ^ GNAT_Version) {
        system_pkg._elabs ();
        systemE = true;
      }

      // Only the spec part runs here and the flag stays false. This lets the matching _elabb call
      // further down still run, after system.soft_links has been elaborated.
      if (ada__exceptionsE ^ GNAT_Version) {
        ada.exceptions_pkg._elabs ();
      }

      // As with ada.exceptions, the flag is left unset. The body step for ada.tags then runs
      // later, once its dependencies are elaborated.
      if (ada__tagsE ^ GNAT_Version) {
        ada.tags_pkg._elabs ();
      }

      if (ada__streamsE ^ GNAT_Version) {
        ada.streams_pkg._elabs ();
        ada__streamsE = true;
      }

      // When a package has both a spec and a body step, _elabs leaves the flag false. The next
      // block, with the same test, runs _elabb and only then sets the flag. For example,
      // system__parametersE is false here and still false at the next test, so both calls run.
      if (system__parametersE ^ GNAT_Version) {
        system.parameters_pkg._elabs ();
      }

      if (system__parametersE ^ GNAT_Version) {
        system.parameters_pkg._elabb ();
        system__parametersE = true;
      }

      if (interfaces__c_streamsE ^ GNAT_Version) {
        interfaces.c_streams_pkg._elabs ();
      }

      if (interfaces__c_streamsE ^ GNAT_Version) {
        interfaces.c_streams_pkg._elabb ();
        interfaces__c_streamsE = true;
      }

      if (system__secondary_stackE ^ GNAT_Version) {
        system.secondary_stack_pkg._elabs ();
      }

      if (system__secondary_stackE ^ GNAT_Version) {
        system.secondary_stack_pkg._elabb ();
        system__secondary_stackE = true;
      }

      // Only the spec step runs here. The body step of system.standard_library waits until after
      // system.memory below.
      if (system__standard_libraryE ^ GNAT_Version) {
        system.standard_library_pkg._elabs ();
      }

      if (system__storage_elementsE ^ GNAT_Version) {
        system.storage_elements_pkg._elabs ();
      }

      if (system__storage_elementsE ^ GNAT_Version) {
        system.storage_elements_pkg._elabb ();
        system__storage_elementsE = true;
      }

      if (system__stack_checkingE ^ GNAT_Version) {
        system.stack_checking_pkg._elabs ();
      }

      if (system__stack_checkingE ^ GNAT_Version) {
        system.stack_checking_pkg._elabb ();
        system__stack_checkingE = true;
      }

      if (system__soft_linksE ^ GNAT_Version) {
        system.soft_links_pkg._elabs ();
      }

      if (system__soft_linksE ^ GNAT_Version) {
        system.soft_links_pkg._elabb ();
        system__soft_linksE = true;
      }

      // This is the deferred body step for ada.tags. Its spec step ran earlier, and the flag has
      // stayed false until this point.
      if (ada__tagsE ^ GNAT_Version) {
        ada.tags_pkg._elabb ();
        ada__tagsE = true;
      }

      if (ada__exceptionsE ^ GNAT_Version) {
        ada.exceptions_pkg._elabb ();
        ada__exceptionsE = true;
      }

      if (system__memoryE ^ GNAT_Version) {
        system.memory_pkg._elabs ();
      }

      if (system__memoryE ^ GNAT_Version) {
        system.memory_pkg._elabb ();
        system__memoryE = true;
      }

      // Completes system.standard_library. Its body step runs only after system.memory has been
      // fully elaborated.
      if (system__standard_libraryE ^ GNAT_Version) {
        system.standard_library_pkg._elabb ();
        system__standard_libraryE = true;
      }

      if (system__unsigned_typesE ^ GNAT_Version) {
        system.unsigned_types_pkg._elabs ();
        system__unsigned_typesE = true;
      }

      if (system__stream_attributesE ^ GNAT_Version) {
        system.stream_attributes_pkg._elabs ();
      }

      if (system__stream_attributesE ^ GNAT_Version) {
        system.stream_attributes_pkg._elabb ();
        system__stream_attributesE = true;
      }

      if (system__finalization_rootE ^ GNAT_Version) {
        system.finalization_root_pkg._elabs ();
      }

      if (system__finalization_rootE ^ GNAT_Version) {
        system.finalization_root_pkg._elabb ();
        system__finalization_rootE = true;
      }

      if (system__finalization_implementationE ^ GNAT_Version) {
        system.finalization_implementation_pkg._elabs ();
      }

      if (system__finalization_implementationE ^ GNAT_Version) {
        system.finalization_implementation_pkg._elabb ();
        system__finalization_implementationE = true;
      }

      if (ada__finalizationE ^ GNAT_Version) {
        ada.finalization_pkg._elabs ();
      }

      if (ada__finalizationE ^ GNAT_Version) {
        ada.finalization_pkg._elabb ();
        ada__finalizationE = true;
      }

      if (ada__finalization__list_controllerE ^ GNAT_Version) {
        ada.finalization.list_controller_pkg._elabs ();
      }

      if (ada__finalization__list_controllerE ^ GNAT_Version) {
        ada.finalization.list_controller_pkg._elabb ();
        ada__finalization__list_controllerE = true;
      }

      if (system__file_control_blockE ^ GNAT_Version) {
        system.file_control_block_pkg._elabs ();
        system__file_control_blockE = true;
      }

      if (system__file_ioE ^ GNAT_Version) {
        system.file_io_pkg._elabs ();
      }

      if (system__file_ioE ^ GNAT_Version) {
        system.file_io_pkg._elabb ();
        system__file_ioE = true;
      }

      // ada.text_io is elaborated last. run uses text_io_pkg.put_line__2, so output is only ready
      // once adainit has returned.
      if (ada__text_ioE ^ GNAT_Version) {
        ada.text_io_pkg._elabs ();
      }

      if (ada__text_ioE ^ GNAT_Version) {
        ada.text_io_pkg._elabb ();
        ada__text_ioE = true;
      }
    }

  /// <summary>
  /// Empty body step for this class. Nothing in the shown code calls it.
  /// </summary>
  public static  void _elabb() {
  }
}

/// <summary>
/// Holds the check procedure and the program entry point. Its package steps are empty.
/// </summary>
[Serializable]
public class test_case {

  /* The package body */

  public static  void _elabs() { }


  /// <summary>
  /// Both package steps of test_case are empty, and adainit does not call them.
  /// </summary>
  public static  void _elabb() { }

  /* The procedure body */

  public static  void run() {
    // selector holds the value each switch or if branched on. P1, P2 and P3 are the counters of
    // the three loops.
    int selector;
    int P1;
    int P2;
    int P3;

    // Visits 0 through 1001, which is 1002 iterations, and prints exactly one line in each.
    for(P1 = 0, selector = 1001; P1 <= 1001; P1++) {
      // The value is kept in selector, so the branches can check both the original counter and
      // the value the case acted on. Its initial value of 1001 is always overwritten before it is
      // read.
      switch (selector = P1) {
        // Value 1 lands here, so the check P1 != 1 is false and "good" is printed. Any other text
        // would mean the switch sent a wrong value to this case.
        case (1):
          if (P1 != 1) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 1", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;

        // Only P1 == 1000 reaches this case, so a correct run prints "good" once here.
        case (1000):
          if (P1 != 1000) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 2", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;

        default:
          // The default case gets every value except 1 and 1000. The non-short-circuit `|`
          // evaluates both comparisons, and since neither has side effects the result is the same
          // as with `||`. For example, P1 = 0 or P1 = 1001 prints "good".
          if (P1 == 1 | P1 == 1000) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 3", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;
      }

      // The loop leaves at 1001 before the increment runs, so the counter never goes past the last
      // value. The loop condition would end the loop at the same point anyway.
      if (P1 >= 1001) {
        break;
      }
    }

    // Does the same kind of check with an if/else chain instead of a switch, again 1002 iterations
    // with one line each.
    for(P2 = 0, selector = 1001; P2 <= 1001; P2++) {
      if ((selector = P2) == 1000) {
        if (P2 != 1000) {
          byte[] message = new byte[5];
          GNAT_libc.getBytes("bad 4", 0, 5, message, 0);

          text_io_pkg.put_line__2(message, 1, 5);
        } else {
          byte[] message = new byte[4];
          GNAT_libc.getBytes("good", 0, 4, message, 0);

          text_io_pkg.put_line__2(message, 1, 4);
        }
      } else {
        // The else branch is only reached when P2 is not 1000. Reassigning selector and testing
        // again therefore gives false, and "good" is printed.
        if ((selector = P2) == 1000) {
          byte[] message = new byte[5];
          GNAT_libc.getBytes("bad 5", 0, 5, message, 0);

          text_io_pkg.put_line__2(message, 1, 5);
        } else {
          byte[] message = new byte[4];
          GNAT_libc.getBytes("good", 0, 4, message, 0);

          text_io_pkg.put_line__2(message, 1, 4);
        }
      }

      if (P2 >= 1001) {
        break;
      }
    }

    // Extends the check to three single-value cases, 1, 2 and 1000, with a default that is split
    // into a range and a remainder.
    for(P3 = 0, selector = 1001; P3 <= 1001; P3++) {
      switch (selector = P3) {
        case (1):
          if (P3 != 1) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 6", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;

        case (2):
          if (P3 != 2) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 7", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;

        // The labels jump from 7 to 9 here, and "bad 8" belongs to the range check in the default
        // case. Each label still names one distinct failure.
        case (1000):
          if (P3 != 1000) {
            byte[] message = new byte[5];
            GNAT_libc.getBytes("bad 9", 0, 5, message, 0);

            text_io_pkg.put_line__2(message, 1, 5);
          } else {
            byte[] message = new byte[4];
            GNAT_libc.getBytes("good", 0, 4, message, 0);

            text_io_pkg.put_line__2(message, 1, 4);
          }
          break;

        default:
          // The default case reaches this test with the values 0, 3 to 999, and 1001. Values 3 to
          // 999 take the range branch, where P3 < 3 or P3 >= 1000 would be a failure. For example,
          // P3 = 500 gives "good".
          if (selector >= 3 && selector <= 999) {
            if (P3 < 3 | P3 >= 1000) {
              byte[] message = new byte[5];
              GNAT_libc.getBytes("bad 8", 0, 5, message, 0);

              text_io_pkg.put_line__2(message, 1, 5);
            } else {
              byte[] message = new byte[4];
              GNAT_libc.getBytes("good", 0, 4, message, 0);

              text_io_pkg.put_line__2(message, 1, 4);
            }
          } else {
            // Only 0 and 1001 reach this branch. For example, P3 = 0 fails the test 0 >= 1 and
            // prints "good". Any value from 1 to 1000 here would mean it was sent to the wrong
            // case.
            if (P3 >= 1 & P3 <= 1000) {
              byte[] message = new byte[6];
              GNAT_libc.getBytes("bad 10", 0, 6, message, 0);

              text_io_pkg.put_line__2(message, 1, 6);
            } else {
              byte[] message = new byte[4];
              GNAT_libc.getBytes("good", 0, 4, message, 0);

              text_io_pkg.put_line__2(message, 1, 4);
            }
          }
          break;
      }

      if (P3 >= 1001) {
        break;
      }
    }

    // Three loops of 1002 iterations each, with one line per iteration, give the 3006 "good" lines
    // that the summary names. The summary line itself is printed either way.
    byte[] summary = new byte[45];
    GNAT_libc.getBytes("no news is good news-- should have 3006 goods", 0, 45, summary, 0);
    // Like every put_line__2 call here, it passes the byte array with the bounds 1 and its length.
    text_io_pkg.put_line__2(summary, 1, 45);
  }

  /// <summary>
  /// Entry point. It fills in the runtime's argument and name globals before adainit, so they are
  /// set before any package elaborates.
  /// </summary>
  public static void main (string[] args) {
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "test_case";

    // adainit has to finish before run, because run prints through text_io_pkg. adafinal follows
    // run.
    ada_test_case_pkg.adainit ();
    run();
    ada_test_case_pkg.adafinal ();
  }
}
