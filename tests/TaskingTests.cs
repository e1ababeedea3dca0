/*
 * Runs three tasking programs and checks their exit code and output: one counts until a deadline
 * aborts it, one ends once its main part completes, and one dies on an unhandled exception.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

/// <summary>Tasks, the asynchronous select and the last-chance handler: 004, 029, 006.</summary>
public class TaskingTests {
  [Fact]
  public void test_atc_counts_until_the_deadline_aborts_it() {
    Run r = Run.Part("test_atc");
    Assert.Equal(0, r.Code);
    string[] lines = r.Lines;
    Assert.Equal("Aborted", lines.Last());
    string[] numbers = lines.Take(lines.Length - 1).ToArray();
    // Somewhere from 1 to 19 counts fit before the abort, and they must run 1, 2, 3 in order with
    // the leading space of an integer image.
    Assert.InRange(numbers.Length, 1, 19);
    Assert.Equal(Enumerable.Range(1, numbers.Length).Select(i => " " + i), numbers);
  }

  [Fact]
  public void test_task_termination_ends_when_its_master_completes() {
    Stopwatch clock = Stopwatch.StartNew();
    Run r = Run.Part("test_task_termination");
    // A run well under 10 seconds shows the program does not wait forever on its task.
    Assert.True(clock.Elapsed.TotalSeconds < 10);
    Assert.Equal(0, r.Code);
    Assert.Equal("Task started\n", r.Out);
  }

  [Fact]
  public void test_device_error_reports_the_unhandled_exception() {
    Run r = Run.Part("test_device_error");
    Assert.Equal(1, r.Code);
    Assert.Equal("", r.Out);
    // The report goes to stderr with exit code 1 and names the source location.
    Assert.Contains("_ABORT_SIGNAL", r.Err);
    Assert.Contains("test_device_error.adb:8", r.Err);
  }
}
