// Stand-in for the Ada runtime that the compiled code calls: Ada.Text_IO. Text is Latin-1 bytes
// written and read as they are; a line ends in LF. Standard output is buffered and flushed
// before the process ends and before standard input is waited on.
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

    byte[] ahead = new byte[4096];
    int ahead_pos, ahead_len;

    /// <summary>
    /// The byte k places past the reading position, or -1 beyond the end, read without moving.
    /// Standard output is flushed before standard input is waited on.
    /// </summary>
    public int peek(int k) {
      while (ahead_len - ahead_pos <= k) {
        Array.Copy(ahead, ahead_pos, ahead, 0, ahead_len - ahead_pos);
        ahead_len -= ahead_pos;
        ahead_pos = 0;
        if (is_standard) ada.text_io_pkg.standard_output().stream.Flush();
        int n = stream.Read(ahead, ahead_len, ahead.Length - ahead_len);
        if (n <= 0) return -1;
        ahead_len += n;
      }
      return ahead[ahead_pos + k];
    }

    /// <summary>Reads one byte, or -1 at the end; a LF ends the line.</summary>
    public int getc() {
      int c = peek(0);
      if (c < 0) return c;
      ahead_pos++;
      if (c == '\n') {
        col = 1;
        line++;
      } else {
        col++;
      }
      return c;
    }
  }
}

namespace ada {
  public sealed partial class text_io_pkg {
    internal static readonly List<text_io.text_afcb> open_files = new List<text_io.text_afcb>();

    static readonly text_io.text_afcb std_out = new text_io.text_afcb("*stdout", 2,
      new BufferedStream(Console.OpenStandardOutput(), 1 << 16), true);

    static readonly text_io.text_afcb std_in = new text_io.text_afcb("*stdin", 0,
      Console.OpenStandardInput(), true);

    /// <summary>Current_Output and Current_Input: the all of each is a text_afcb.</summary>
    public static Acc current_out = new Acc(std_out);
    public static Acc current_in = new Acc(std_in);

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

    public static text_io.text_afcb standard_input() { return std_in; }

    /// <summary>Set_Input: the file that later input without a file comes from.</summary>
    public static text_io.text_afcb input {
      get { return (text_io.text_afcb) current_in.all; }
      set { current_in.all = value; }
    }

    static text_io.text_afcb cur_out { get { return (text_io.text_afcb) current_out.all; } }

    /// <summary>Create: a new file (an existing one is emptied); the file comes back in file.all.</summary>
    public static void create(Acc file, int mode, byte[] name, int name__first, int name__last,
        byte[] form, int form__first, int form__last) {
      file.all = open_file(name, name__first, name__last, mode, true);
    }

    /// <summary>Open: an existing file, read from the start, emptied (Out_File) or added to (Append_File).</summary>
    public static void open(Acc file, int mode, byte[] name, int name__first, int name__last,
        byte[] form, int form__first, int form__last) {
      file.all = open_file(name, name__first, name__last, mode, false);
    }

    static text_io.text_afcb open_file(byte[] name, int first, int last, int mode, bool create) {
      string path = System.Text.Encoding.Latin1.GetString(name, 0, Math.Max(0, last - first + 1));
      try {
        path = Path.GetFullPath(path);
        if (!create && !File.Exists(path)) throw new io_exceptions.name_error("file not found: " + path);
        FileMode how = create ? FileMode.Create : mode == 0 ? FileMode.Open
          : mode == 3 ? FileMode.Append : FileMode.Truncate;
        text_io.text_afcb f = new text_io.text_afcb(path, mode,
          new FileStream(path, how, mode == 0 ? FileAccess.Read : FileAccess.Write), false);
        lock (open_files) open_files.Add(f);
        return f;
      } catch (ArgumentException e) {
        throw new io_exceptions.name_error(e.Message);
      } catch (DirectoryNotFoundException e) {
        throw new io_exceptions.name_error(e.Message);
      } catch (IOException e) {
        throw new io_exceptions.use_error(e.Message);
      } catch (UnauthorizedAccessException e) {
        throw new io_exceptions.use_error(e.Message);
      }
    }

    /// <summary>Close: ends an open last line with LF, closes the stream and sets file.all to null.</summary>
    public static void close(Acc file) {
      text_io.text_afcb f = (text_io.text_afcb) file.all;
      if (!is_open(f)) throw new io_exceptions.status_error("close: file not open");
      if (f.mode != 0 && f.col > 1) f.put((byte) '\n');
      lock (open_files) open_files.Remove(f);
      f.stream.Dispose();
      f.stream = null;
      file.all = null;
    }

    public static bool is_open(text_io.text_afcb file) { return file != null && file.stream != null; }

    /// <summary>The file's full name.</summary>
    public static byte[] name(text_io.text_afcb file) {
      return System.Text.Encoding.Latin1.GetBytes(file.name);
    }

    /// <summary>Get of one character: line ends are skipped; end_error at the end of the file.</summary>
    public static void get(text_io.text_afcb file, Int item) {
      int c;
      do c = file.getc(); while (c == '\n');
      if (c < 0) throw new io_exceptions.end_error("get: end of file " + file.name);
      item.all = c;
    }

    /// <summary>
    /// Get_Line: reads up to the end of the line (which is skipped) or until item is full; last is
    /// the index of the last character read. end_error when the file is already at its end.
    /// </summary>
    public static void get_line(text_io.text_afcb file, byte[] item, int item__first, int item__last, Int last) {
      int n = 0, c;
      if (item__last >= item__first && file.peek(0) < 0)
        throw new io_exceptions.end_error("get_line: end of file " + file.name);
      while (n <= item__last - item__first && (c = file.getc()) >= 0 && c != '\n') item[n++] = (byte) c;
      last.all = item__first + n - 1;
    }

    /// <summary>End_Of_File: nothing left but at most one line end.</summary>
    public static bool end_of_file(text_io.text_afcb file) {
      int c = file.peek(0);
      return c < 0 || c == '\n' && file.peek(1) < 0;
    }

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

    public static text_io.text_afcb current_output() { return cur_out; }

    /// <summary>
    /// Col and Set_Col on the current output: setting it writes blanks up to that column, after a
    /// new line when the line is already past it.
    /// </summary>
    public static int col__2 {
      get { return cur_out.col; }
      set {
        if (value < cur_out.col) cur_out.put((byte) '\n');
        while (cur_out.col < value) cur_out.put((byte) ' ');
      }
    }

    /// <summary>The line of the page the file is on, from 1.</summary>
    public static int line(text_io.text_afcb file) { return file.line; }

    public static int line__2() { return cur_out.line; }

    public static int page(text_io.text_afcb file) { return file.page; }

    /// <summary>
    /// New_Page: ends the line if it is open or the page still empty, writes a page end (form
    /// feed), and goes on at line 1 of the next page.
    /// </summary>
    public static void new_page(text_io.text_afcb file) {
      if (file.col > 1 || file.line == 1) file.put((byte) '\n');
      file.put((byte) '\f');
      file.page++;
      file.line = 1;
      file.col = 1;
    }

    public static void new_page__2() { new_page(cur_out); }

    /// <summary>Skip_Line on the current input: drops the rest of spacing lines; end_error at the end.</summary>
    public static void skip_line__2(int spacing) {
      text_io.text_afcb f = input;
      for (int i = 0; i < spacing; i++) {
        int c = f.getc();
        if (c < 0) throw new io_exceptions.end_error("skip_line: end of file " + f.name);
        while (c >= 0 && c != '\n') c = f.getc();
      }
    }

    public static void flush__2() { cur_out.stream.Flush(); }

    /// <summary>Get_Line from the current input.</summary>
    public static void get_line__2(byte[] item, int item__first, int item__last, Int last) {
      get_line(input, item, item__first, item__last, last);
    }
  }
}
