// Stand-in for the Ada runtime that the compiled code calls: Ada.Text_IO.Integer_Aux, the text
// work of Integer_IO (Put to a file or into a string, Get from a string).
using System;
using mgnat.adalib;

namespace ada.text_io {
  public sealed partial class integer_aux_pkg {
    /// <summary>The image of item in base: no leading blank, a based literal such as 16#FF# when the base is not 10.</summary>
    static byte[] image(int item, int @base) {
      long v = Math.Abs((long) item);
      string text = "";
      do {
        text = "0123456789ABCDEF"[(int) (v % @base)] + text;
        v /= @base;
      } while (v > 0);
      if (@base != 10) text = @base + "#" + text + "#";
      if (item < 0) text = "-" + text;
      return System.Text.Encoding.Latin1.GetBytes(text);
    }

    /// <summary>Put: the image right-justified in a field of at least width characters.</summary>
    public static void put_int(text_afcb file, int item, int width, int @base) {
      byte[] text = image(item, @base);
      for (int i = text.Length; i < width; i++) file.put((byte) ' ');
      file.put(text, 1, text.Length);
    }

    /// <summary>Put into a string: the image right-justified in it; layout_error if it does not fit.</summary>
    public static void puts_int(byte[] to, int to__first, int to__last, int item, int @base) {
      byte[] text = image(item, @base);
      int n = to__last - to__first + 1;
      if (text.Length > n) throw new io_exceptions.layout_error("integer put: string too short");
      for (int i = 0; i < n; i++) to[i] = i < n - text.Length ? (byte) ' ' : text[i - (n - text.Length)];
    }

    /// <summary>
    /// Get from a string: skips blanks, then reads an optional sign and the digits of a decimal
    /// literal; last is the index of its last character. data_error when no number starts there
    /// or it is too large, end_error when only blanks are left.
    /// </summary>
    public static void gets_int(byte[] from, int from__first, int from__last, Int item, Int last) {
      int i = 0, n = from__last - from__first + 1;
      while (i < n && (from[i] == ' ' || from[i] == '\t')) i++;
      if (i == n) throw new io_exceptions.end_error("get: no number in string");
      bool negative = from[i] == '-';
      if (from[i] == '-' || from[i] == '+') i++;
      int start = i;
      long value = 0;
      while (i < n && from[i] >= '0' && from[i] <= '9') {
        value = value * 10 + (from[i] - '0');
        if (value > (long) int.MaxValue + 1) throw new io_exceptions.data_error("get: number too large");
        i++;
      }
      if (i == start) throw new io_exceptions.data_error("get: no number in string");
      if (negative) value = -value;
      if (value > int.MaxValue) throw new io_exceptions.data_error("get: number too large");
      item.all = (int) value;
      last.all = from__first + i - 1;
    }
  }
}
