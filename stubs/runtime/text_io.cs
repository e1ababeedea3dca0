// Stand-in for the Ada runtime that the compiled code calls: Ada.Text_IO. Text is Latin-1 bytes
// written and read as they are; a line ends in LF. Standard output is buffered and flushed
// before the process ends.
using System;
using System.Collections.Generic;
using System.IO;
using mgnat.adalib;

namespace ada.text_io {
  /// <summary>An open text file: its name, mode, stream, and the position kept as it is written.</summary>
  public partial class text_afcb {
    public string name;
    public int mode;            // 0 In_File, 1 Inout_File, 2 Out_File, 3 Append_File
    public Stream stream;
    public int col = 1, line = 1, page = 1;
    public bool is_standard;

    public text_afcb(string name, int mode, Stream stream, bool is_standard) {
      this.name = name;
      this.mode = mode;
      this.stream = stream;
      this.is_standard = is_standard;
    }

    public void put(byte c) {
      stream.WriteByte(c);
      if (c == (byte) '\n') {
        col = 1;
        line++;
      } else {
        col++;
      }
    }

    public void put(byte[] s, int first, int last) {
      for (int i = 0; i <= last - first; i++) put(s[i]);
    }
  }
}

namespace ada {
  public sealed partial class text_io_pkg {
    internal static readonly List<text_io.text_afcb> open_files = new List<text_io.text_afcb>();

    static readonly text_io.text_afcb std_out = new text_io.text_afcb("*stdout", 2,
      new BufferedStream(Console.OpenStandardOutput(), 1 << 16), true);

    /// <summary>Current_Output and Current_Input: the all of each is a text_afcb.</summary>
    public static Acc current_out = new Acc(std_out);

    static text_io_pkg() {
      AppDomain.CurrentDomain.ProcessExit += (sender, e) => flush_all();
    }

    /// <summary>Flushes standard output and every open file.</summary>
    public static void flush_all() {
      lock (open_files) {
        std_out.stream.Flush();
        foreach (text_io.text_afcb f in open_files) f.stream.Flush();
      }
    }

    public static text_io.text_afcb standard_output() { return std_out; }

    /// <summary>Set_Output: the file that later output without a file goes to.</summary>
    public static text_io.text_afcb output {
      get { return (text_io.text_afcb) current_out.all; }
      set { current_out.all = value; }
    }

    static text_io.text_afcb cur_out { get { return (text_io.text_afcb) current_out.all; } }

    public static void put(text_io.text_afcb file, byte item) { file.put(item); }

    /// <summary>Put of one character to the current output.</summary>
    public static void put__2(byte item) { cur_out.put(item); }

    /// <summary>Put of a string to the current output.</summary>
    public static void put__4(byte[] item, int item__first, int item__last) {
      cur_out.put(item, item__first, item__last);
    }

    /// <summary>Put_Line of a string to the current output.</summary>
    public static void put_line__2(byte[] item, int item__first, int item__last) {
      cur_out.put(item, item__first, item__last);
      cur_out.put((byte) '\n');
    }

    /// <summary>New_Line on the current output: spacing line ends.</summary>
    public static void new_line__2(int spacing) {
      for (int i = 0; i < spacing; i++) cur_out.put((byte) '\n');
    }
  }
}
