// Stand-in for the Ada runtime that the compiled code calls: Ada.Text_IO.Enumeration_Aux, the
// text work of Enumeration_IO (Put of an image, reading of one literal for Get).
using System;
using mgnat.adalib;

namespace ada.text_io {
  public sealed partial class enumeration_aux_pkg {
    /// <summary>c in upper case (set 1) or lower case (set 0), Latin-1 letters included.</summary>
    internal static byte to_case(byte c, int set) {
      bool upper = c >= 'A' && c <= 'Z' || c >= 0xC0 && c <= 0xDE && c != 0xD7;
      bool lower = c >= 'a' && c <= 'z' || c >= 0xE0 && c <= 0xFE && c != 0xF7;
      return set == 0 && upper ? (byte) (c + 32) : set == 1 && lower ? (byte) (c - 32) : c;
    }

    static bool in_identifier(int c) {
      return c == '_' || c >= '0' && c <= '9' || to_case((byte) c, 0) != to_case((byte) c, 1);
    }

    /// <summary>Put: the image in lower case (set 0) or upper case (set 1), blanks after it up to width.</summary>
    public static void put(text_afcb file, byte[] item, int item__first, int item__last, int width, int set) {
      int n = item__last - item__first + 1;
      for (int i = 0; i < n; i++) file.put(item[0] == '\'' ? item[i] : to_case(item[i], set));
      for (int i = n; i < width; i++) file.put((byte) ' ');
    }

    /// <summary>Put into a string: the image at its start, blanks after it; layout_error if it does not fit.</summary>
    public static void puts(byte[] to, int to__first, int to__last, byte[] item, int item__first, int item__last, int set) {
      int n = item__last - item__first + 1;
      if (n > to__last - to__first + 1) throw new io_exceptions.layout_error("enumeration put: string too short");
      for (int i = 0; i <= to__last - to__first; i++)
        to[i] = i >= n ? (byte) ' ' : item[0] == '\'' ? item[i] : to_case(item[i], set);
    }

    /// <summary>
    /// Get's reading from a file: skips blanks and line ends, then reads the letters, digits and
    /// underscores of one identifier, which it gives back. end_error at the end of the file.
    /// </summary>
    public static byte[] get_enum_lit(text_afcb file) {
      int c;
      while ((c = file.peek(0)) == ' ' || c == '\t' || c == '\n') file.getc();
      if (c < 0) throw new io_exceptions.end_error("get: end of file " + file.name);
      var word = new System.Collections.Generic.List<byte>();
      while ((c = file.peek(0)) >= 0 && in_identifier(c)) word.Add((byte) file.getc());
      return word.ToArray();
    }

    /// <summary>
    /// Get's reading from a string: skips blanks, then takes one identifier, which it gives back;
    /// last is the index of its last character. end_error when only blanks are left.
    /// </summary>
    public static byte[] get_enum_lit(byte[] from, int from__first, int from__last, Int last) {
      int i = 0, n = from__last - from__first + 1;
      while (i < n && (from[i] == ' ' || from[i] == '\t')) i++;
      if (i == n) throw new io_exceptions.end_error("get: no literal in string");
      int start = i;
      while (i < n && in_identifier(from[i])) i++;
      last.all = from__first + i - 1;
      byte[] word = new byte[i - start];
      Array.Copy(from, start, word, 0, word.Length);
      return word;
    }
  }
}
