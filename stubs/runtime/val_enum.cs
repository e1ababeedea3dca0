// Stand-in for the Ada runtime that the compiled code calls: System.Val_Enum, the 'Value of an
// enumeration type, matched against the type's packed literal names.
using System;
using mgnat.adalib;

namespace system {
  public sealed partial class val_enum_pkg {
    /// <summary>
    /// The position of the literal that str names, in any case, leading and trailing blanks
    /// ignored; names and indexes as for img_enum_pkg, num the last position. constraint_error
    /// when no literal matches.
    /// </summary>
    public static int value_enumeration_8(byte[] names, int names__first, int names__last, object indexes, int num,
        byte[] str, int str__first, int str__last) {
      int f = 0, l = str__last - str__first;
      while (f <= l && (str[f] == ' ' || str[f] == '\t')) f++;
      while (l >= f && (str[l] == ' ' || str[l] == '\t')) l--;
      byte[] text = new byte[l - f + 1];
      for (int i = 0; i < text.Length; i++)
        text[i] = str[f] == '\'' ? str[f + i] : ada.text_io.enumeration_aux_pkg.to_case(str[f + i], 1);
      for (int pos = 0; pos <= num; pos++)
        if (text.AsSpan().SequenceEqual(img_enum_pkg.image_enumeration_8(pos, names, names__first, names__last, indexes)))
          return pos;
      throw new constraint_error("bad input for 'Value: \"" + System.Text.Encoding.Latin1.GetString(str, f, text.Length) + "\"");
    }

    /// <summary>As value_enumeration_8, for types whose start table needs 16 bits.</summary>
    public static int value_enumeration_16(byte[] names, int names__first, int names__last, object indexes, int num,
        byte[] str, int str__first, int str__last) {
      return value_enumeration_8(names, names__first, names__last, indexes, num, str, str__first, str__last);
    }
  }
}
