// Stand-in for the Ada runtime that the compiled code calls: Ada.Integer_Text_IO and
// Ada.Float_Text_IO, Put of a number to the current output of Ada.Text_IO.
using System;
using System.Globalization;
using System.Text;

namespace ada {
  public sealed partial class integer_text_io_pkg {
    /// <summary>Default_Base: the base of Put when the caller gives none.</summary>
    public static int default_base = 10;

    /// <summary>Put(Item, Width, Base): no leading blank, a based literal such as 16#FF# when the
    /// base is not 10, right-justified in a field of at least Width characters.</summary>
    public static void put__2(int item, int width, int @base) {
      text_io.integer_aux_pkg.put_int(text_io_pkg.output, item, width, @base);
    }

    internal static void put_text(string text) {
      byte[] bytes = Encoding.Latin1.GetBytes(text);
      text_io_pkg.put__4(bytes, 1, bytes.Length);
    }
  }

  public sealed partial class float_text_io_pkg {
    /// <summary>Put(Item, Fore, Aft, Exp): Aft digits after the point (at least one), the part
    /// before it padded with blanks to Fore characters. Exp 0 gives fixed notation; otherwise one
    /// digit before the point and an exponent of E, its sign and at least Exp - 1 digits.</summary>
    public static void put__2(float item, int fore, int aft, int exp) {
      aft = Math.Max(aft, 1);
      string text, exponent = "";
      if (exp == 0) {
        text = ((double) item).ToString("F" + aft, CultureInfo.InvariantCulture);
      } else {
        string[] parts = ((double) item).ToString("E" + aft, CultureInfo.InvariantCulture).Split('E');
        int e = int.Parse(parts[1], CultureInfo.InvariantCulture);
        text = parts[0];
        exponent = "E" + (e < 0 ? "-" : "+") + Math.Abs(e).ToString(CultureInfo.InvariantCulture)
          .PadLeft(Math.Max(exp - 1, 1), '0');
      }
      integer_text_io_pkg.put_text(new string(' ', Math.Max(0, fore - text.IndexOf('.'))) + text + exponent);
    }
  }
}
