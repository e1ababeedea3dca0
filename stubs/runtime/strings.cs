// Stand-in for the Ada runtime that the compiled code calls: Integer'Image and the "&" operators
// on strings, each operand an array with its Ada bounds; results are 1-based.
using System;

namespace system {
  public sealed partial class img_int_pkg {
    /// <summary>Integer'Image: a leading blank for values >= 0, '-' otherwise.</summary>
    public static byte[] image_integer(int v) {
      string s = v >= 0 ? " " + v : v.ToString(System.Globalization.CultureInfo.InvariantCulture);
      return System.Text.Encoding.Latin1.GetBytes(s);
    }
  }

  public sealed partial class string_ops_pkg {
    /// <summary>Joins any number of (array, first, last) slices into one new array.</summary>
    internal static byte[] concat(params object[] parts) {
      int length = 0;
      for (int i = 0; i < parts.Length; i += 3) length += Math.Max(0, (int) parts[i + 2] - (int) parts[i + 1] + 1);
      byte[] result = new byte[length];
      int at = 0;
      for (int i = 0; i < parts.Length; i += 3) {
        int n = Math.Max(0, (int) parts[i + 2] - (int) parts[i + 1] + 1);
        if (n > 0) Array.Copy((byte[]) parts[i], 0, result, at, n);
        at += n;
      }
      return result;
    }

    public static byte[] str_concat(byte[] l, int l__first, int l__last, byte[] r, int r__first, int r__last) {
      return concat(l, l__first, l__last, r, r__first, r__last);
    }

    /// <summary>A string and one character.</summary>
    public static byte[] str_concat_sc(byte[] l, int l__first, int l__last, byte r) {
      return concat(l, l__first, l__last, new byte[] { r }, 1, 1);
    }
  }

  public sealed partial class string_ops_concat_3_pkg {
    public static byte[] str_concat_3(byte[] s1, int s1__first, int s1__last, byte[] s2, int s2__first, int s2__last,
        byte[] s3, int s3__first, int s3__last) {
      return string_ops_pkg.concat(s1, s1__first, s1__last, s2, s2__first, s2__last, s3, s3__first, s3__last);
    }
  }

  public sealed partial class string_ops_concat_4_pkg {
    public static byte[] str_concat_4(byte[] s1, int s1__first, int s1__last, byte[] s2, int s2__first, int s2__last,
        byte[] s3, int s3__first, int s3__last, byte[] s4, int s4__first, int s4__last) {
      return string_ops_pkg.concat(s1, s1__first, s1__last, s2, s2__first, s2__last, s3, s3__first, s3__last,
        s4, s4__first, s4__last);
    }
  }

  public sealed partial class string_ops_concat_5_pkg {
    public static byte[] str_concat_5(byte[] s1, int s1__first, int s1__last, byte[] s2, int s2__first, int s2__last,
        byte[] s3, int s3__first, int s3__last, byte[] s4, int s4__first, int s4__last,
        byte[] s5, int s5__first, int s5__last) {
      return string_ops_pkg.concat(s1, s1__first, s1__last, s2, s2__first, s2__last, s3, s3__first, s3__last,
        s4, s4__first, s4__last, s5, s5__first, s5__last);
    }
  }
}
