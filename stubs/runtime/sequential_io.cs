// Stand-in for the Ada runtime that the compiled code calls: System.Sequential_IO (create and
// open of a sequential file) and Object_File, which reads and writes the elements of such a file
// on its stream. The elements the parts store are discrete values boxed in Int; in the file each
// is four little-endian bytes, element N (from 1) at byte 4 * (N - 1).
using System;
using System.IO;
using mgnat.adalib;

namespace system.sequential_io {
  /// <summary>An open sequential file.</summary>
  public partial class sequential_afcb : file_control_block.afcb {
  }
}

namespace system {
  public sealed partial class sequential_io_pkg {
    static sequential_io.sequential_afcb new_file(Acc file, byte[] form, int form__first, int form__last) {
      if (file.all != null) throw new ada.io_exceptions.status_error("file already open");
      sequential_io.sequential_afcb f = new sequential_io.sequential_afcb();
      f.form = new byte[Math.Max(0, form__last - form__first + 1)];
      Array.Copy(form, f.form, f.form.Length);
      return f;
    }

    static string to_string(byte[] s, int first, int last) {
      char[] c = new char[Math.Max(0, last - first + 1)];
      for (int i = 0; i < c.Length; i++) c[i] = (char) s[i];
      return new string(c);
    }

    /// <summary>Creates the named file (a temporary one when the name is empty); the new file
    /// comes back in the Acc.</summary>
    public static void create(Acc file, int mode, byte[] name, int name__first, int name__last,
        byte[] form, int form__first, int form__last) {
      sequential_io.sequential_afcb f = new_file(file, form, form__first, form__last);
      string n = to_string(name, name__first, name__last);
      f.is_temporary = n.Length == 0;
      file_io_pkg.open_file(f, mode, f.is_temporary ? Path.GetTempFileName() : n, true);
      file.all = f;
    }

    /// <summary>Opens the existing named file; the file comes back in the Acc.</summary>
    public static void open(Acc file, int mode, byte[] name, int name__first, int name__last,
        byte[] form, int form__first, int form__last) {
      sequential_io.sequential_afcb f = new_file(file, form, form__first, form__last);
      file_io_pkg.open_file(f, mode, to_string(name, name__first, name__last), false);
      file.all = f;
    }
  }
}

namespace mgnat.adalib {
  /// <summary>The elements of a sequential file, read and written at the file index, which only
  /// set_file_index moves: the callers step it on after each element themselves.</summary>
  public sealed partial class Object_File {
    const int size = 4;

    public static object read_element(Stream s) {
      byte[] b = new byte[size];
      long at = s.Position;
      int n = 0, got;
      while (n < size && (got = s.Read(b, n, size - n)) > 0) n += got;
      s.Position = at;
      if (n < size) throw new ada.io_exceptions.end_error("end of file");
      return new Int(BitConverter.ToInt32(b, 0));
    }

    public static void write_element(Stream s, object item) {
      long at = s.Position;
      s.Write(BitConverter.GetBytes(((Int) item).all), 0, size);
      s.Position = at;
    }

    public static bool object_eof(Stream s) { return s.Position >= s.Length; }

    /// <summary>Moves to element to (from 1).</summary>
    public static void set_file_index(Stream s, long to) {
      if (to < 1) throw new constraint_error("file index below 1");
      s.Position = (to - 1) * size;
    }

    public static long file_index(Stream s) { return s.Position / size + 1; }
  }
}
