// Stand-in for the Ada runtime that the compiled code calls: System.File_Control_Block (the open
// file) and System.File_IO (the operations common to every kind of file: close, delete, reset,
// the queries and the status checks). A file is a real file on disk behind a FileStream.
// Modes are the file-control-block codes: 0 In_File, 1 Inout_File, 2 Out_File, 3 Append_File.
using System;
using System.Collections.Generic;
using System.IO;
using mgnat.adalib;

namespace system.file_control_block {
  /// <summary>An open file: its full name, mode, form and the stream of its bytes.</summary>
  public partial class afcb {
    public string name;
    public int mode;
    public byte[] form;
    public Stream stream;
    public bool is_temporary;
  }
}

namespace system {
  public sealed partial class file_io_pkg {
    static readonly List<file_control_block.afcb> open_files = new List<file_control_block.afcb>();

    static file_io_pkg() {
      // Files still open when the program ends are closed, so what was written reaches the disk.
      AppDomain.CurrentDomain.ProcessExit += (sender, e) => {
        lock (open_files) foreach (file_control_block.afcb f in open_files.ToArray()) f.stream.Dispose();
      };
    }

    /// <summary>Opens (or, when create, creates) the named file in the mode and fills file in.</summary>
    internal static void open_file(file_control_block.afcb file, int mode, string name, bool create) {
      FileMode fm = create ? FileMode.Create : mode == 2 ? FileMode.Truncate : FileMode.Open;
      FileAccess fa = mode == 0 && !create ? FileAccess.Read : FileAccess.ReadWrite;
      FileOptions fo = file.is_temporary ? FileOptions.DeleteOnClose : FileOptions.None;
      try {
        file.stream = new FileStream(name, fm, fa, FileShare.ReadWrite | FileShare.Delete, 4096, fo);
      } catch (FileNotFoundException e) {
        throw new ada.io_exceptions.name_error(e.Message);
      } catch (DirectoryNotFoundException e) {
        throw new ada.io_exceptions.name_error(e.Message);
      } catch (ArgumentException e) {
        throw new ada.io_exceptions.name_error(e.Message);
      } catch (UnauthorizedAccessException e) {
        throw new ada.io_exceptions.use_error(e.Message);
      } catch (IOException e) {
        throw new ada.io_exceptions.use_error(e.Message);
      }
      if (mode == 3) file.stream.Seek(0, SeekOrigin.End);
      file.name = Path.GetFullPath(name);
      file.mode = mode;
      lock (open_files) if (!open_files.Contains(file)) open_files.Add(file);
    }

    static file_control_block.afcb check_open(object file) {
      if (file == null) throw new ada.io_exceptions.status_error("file not open");
      return (file_control_block.afcb) file;
    }

    /// <summary>Flushes and closes the file; the Acc's all becomes null.</summary>
    public static void close(Acc file) {
      file_control_block.afcb f = check_open(file.all);
      f.stream.Dispose();
      lock (open_files) open_files.Remove(f);
      file.all = null;
    }

    /// <summary>Closes the file and deletes it from the disk.</summary>
    public static void delete(Acc file) {
      file_control_block.afcb f = check_open(file.all);
      string name = f.name;
      close(file);
      if (!f.is_temporary) File.Delete(name);
    }

    /// <summary>Goes back to the start of the file in the given mode (Out_File empties it,
    /// Append_File goes to its end).</summary>
    public static void reset(Acc file, int mode) {
      file_control_block.afcb f = check_open(file.all);
      if (mode != 0 && !f.stream.CanWrite) {
        f.stream.Dispose();
        open_file(f, mode, f.name, false);
        return;
      }
      f.stream.Flush();
      if (mode == 2) f.stream.SetLength(0);
      f.stream.Seek(0, mode == 3 ? SeekOrigin.End : SeekOrigin.Begin);
      f.mode = mode;
    }

    /// <summary>Reset keeping the file's mode.</summary>
    public static void reset__2(Acc file) {
      reset(file, check_open(file.all).mode);
    }

    public static bool is_open(file_control_block.afcb file) { return file != null; }

    public static int mode(file_control_block.afcb file) { return check_open(file).mode; }

    /// <summary>The file's full name.</summary>
    public static byte[] name(file_control_block.afcb file) {
      return GNAT_libc.getBytes(check_open(file).name);
    }

    public static byte[] form(file_control_block.afcb file) { return check_open(file).form; }

    /// <summary>Raises status_error on a closed file, mode_error on one not open for reading.</summary>
    public static void check_read_status(file_control_block.afcb file) {
      if (check_open(file).mode >= 2) throw new ada.io_exceptions.mode_error("file not readable");
    }

    /// <summary>Raises status_error on a closed file, mode_error on one open for reading only.</summary>
    public static void check_write_status(file_control_block.afcb file) {
      if (check_open(file).mode == 0) throw new ada.io_exceptions.mode_error("file not writable");
    }
  }
}
