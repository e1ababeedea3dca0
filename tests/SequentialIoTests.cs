/*
 * Checks sequential files of Booleans in two ways: it runs the programs and reads the file they
 * leave with the same instance, and it calls create, open, write, read, reset, index, mode and
 * close directly. Every call gets the one shared activation record. Files are passed back through
 * an Acc box whose all field holds the file after open or create and is null after close.
 */
using System.IO;
using System.Linq;
using mgnat.adalib;
using Xunit;
using afcb = system.sequential_io.sequential_afcb;

/// <summary>Sequential files: 015 seq_io and 027 test_seq_file, and the rules their I/O rests on,
/// checked through 015's own Boolean_IO instance.</summary>
public class SequentialIoTests {
  static readonly __AR_seq_io_class ar = new __AR_seq_io_class();

  static byte[] bytes(string s) { return GNAT_libc.getBytes(s); }

  /// <summary>
  /// In these tests mode 0 reads and mode 2 writes, as the mode errors below show. The name goes in
  /// with bounds 1 to its length, and the empty array with bounds 1 to 0 is an empty string.
  /// </summary>
  static afcb open(int mode, string path, bool create = false) {
    Acc f = new Acc();
    if (create) seq_io.boolean_io_create(f, mode, bytes(path), 1, path.Length, new byte[0], 1, 0, ar);
    else seq_io.boolean_io_open(f, mode, bytes(path), 1, path.Length, new byte[0], 1, 0, ar);
    return (afcb) f.all;
  }

  static void close(afcb file) { seq_io.boolean_io_close(new Acc(file), ar); }

  /// <summary>
  /// The Boolean read back comes out as an integer, 1 for True and 0 for False.
  /// </summary>
  static int read(afcb file) {
    Int item = new Int();
    seq_io.boolean_io_read(file, item, ar);
    return item.all;
  }

  [Fact]
  public void seq_io_writes_true_to_data_file() {
    Run r = Run.Part("seq_io");
    Assert.Equal(0, r.Code);
    string path = Path.Combine(r.Dir, "Data_File");
    Assert.True(File.Exists(path));
    afcb f = open(0, path);
    Assert.Equal(1, read(f));
    // End of file right after the first read shows the program wrote exactly one element.
    Assert.True(seq_io.boolean_io_end_of_file(f, ar));
    close(f);
  }

  [Fact]
  public void test_seq_file_reads_back_0_to_255() {
    Run r = Run.Part("test_seq_file");
    Assert.Equal(0, r.Code);
    Assert.Equal(new[] { "-- reading --" }.Concat(Enumerable.Range(0, 256).Select(i => "character : " + i)),
      r.Lines);
  }

  [Fact]
  public void elements_follow_one_another_and_reset_goes_back_to_the_first() {
    string path = Path.Combine(Run.NewDir(), "f");
    afcb f = open(2, path, create: true);
    seq_io.boolean_io_write(f, true, ar);
    seq_io.boolean_io_write(f, false, ar);
    // Positions count from 1, so after two writes the next index is 3.
    Assert.Equal(3, seq_io.boolean_io_index(f, ar));
    Acc box = new Acc(f);
    // Reset goes through a box and, given mode 0, turns the file to reading and goes back to the
    // first element.
    seq_io.boolean_io_reset(box, 0, ar);
    Assert.Equal(0, seq_io.boolean_io_mode(f, ar));
    Assert.Equal(new[] { 1, 0 }, new[] { read(f), read(f) });
    // Reading past the two elements raises end_error.
    Assert.Throws<ada.io_exceptions.end_error>(() => read(f));
    close(f);
  }

  [Fact]
  public void wrong_mode_closed_file_and_missing_file_raise_the_io_errors() {
    string path = Path.Combine(Run.NewDir(), "f");
    afcb f = open(2, path, create: true);
    Assert.Throws<ada.io_exceptions.mode_error>(() => read(f));
    close(f);
    f = open(0, path);
    Assert.Throws<ada.io_exceptions.mode_error>(() => seq_io.boolean_io_write(f, true, ar));
    Acc box = new Acc(f);
    seq_io.boolean_io_close(box, ar);
    // Close clears the box, so closing that same box again raises status_error.
    Assert.Null(box.all);
    Assert.Throws<ada.io_exceptions.status_error>(() => seq_io.boolean_io_close(box, ar));
    Assert.Throws<ada.io_exceptions.status_error>(() => read(null));
    Assert.Throws<ada.io_exceptions.name_error>(() => open(0, path + "_missing"));
  }
}
