/*
 * Runs one of a fixed table of entry actions, chosen by an exact match of the first command-line
 * argument, and passes it the remaining arguments. A missing or unknown name writes the sorted
 * list of names to standard error and exits with 1; otherwise the chosen action runs and Main
 * returns 0.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The program's one start: runs the part named by the first argument with the remaining
/// arguments. The names are those each part gives GNAT_libc.command_name.
/// </summary>
public static class program {
  /// <summary>
  /// Ordinal comparison makes lookup case-sensitive, so "Hello_ada" finds nothing, and it makes the
  /// usage list come out in ordinal order of the names.
  /// </summary>
  static readonly SortedDictionary<string, Action<string[]>> parts =
    new SortedDictionary<string, Action<string[]>>(StringComparer.Ordinal) {
    { "array_range", array_range.main },
    { "bug200301271", SampleRunner.Main },
    { "test_generic_enum_main", test_generic_enum_main.main },
    { "test_atc", test_atc.main },
    { "test_device_error", test_device_error.main },
    { "test_enum_attrib", test_enum_attrib.main },
    { "test_file", test_file.main },
    { "test_record_layout", test_record_layout2.main },
    { "test_array_bounds", test_array_bounds2.main },
    { "test_assembly", test_assembly.main },
    { "hello_ada", hello_ada.main },
    { "fred", fred.main },
    { "guitare", guitare.main },
    { "ternary_tree", ternary_tree_example.main },
    { "seq_io", seq_io.main },
    { "test_assign2", test_assign22.main },
    { "test_byte_array", test_byte_array.main },
    { "test_calendar", test_calendar.main },
    { "test_case", test_case.main },
    { "test_case3", test_case3.main },
    { "test_enum_get", test_enum_get.main },
    { "test_pkg_const_native", test_pkg_const_native.main },
    { "test_procedure_access", test_procedure_access.main },
    { "test_seq_file", test_seq_file.main },
    { "test_task_termination", test_task_termination2.main },
    { "test_composite", test_composite2.main },
    { "test_record_array", test_record_array2.main },
    { "test_controlled", test_controlled.main },
    { "test_tag_attribute", test_tag_attribute.main },
  };

  public static int Main(string[] args) {
    Action<string[]> entry;
    // The length test comes first so that args[0] is never read when there are no arguments.
    if (args.Length == 0 || !parts.TryGetValue(args[0], out entry)) {
      Console.Error.WriteLine(args.Length == 0 ? "no part named" : "unknown part: " + args[0]);
      Console.Error.WriteLine("usage: program <name> [args]; names:");
      foreach (string name in parts.Keys) Console.Error.WriteLine("  " + name);
      return 1;
    }
    // With "guitare a b" rest is {"a", "b"}; with the name alone it is an empty array, never null.
    string[] rest = new string[args.Length - 1];
    Array.Copy(args, 1, rest, 0, rest.Length);
    entry(rest);
    // 0 is reached only when the entry returns normally; an exception from it leaves Main without
    // a return code.
    return 0;
  }
}
