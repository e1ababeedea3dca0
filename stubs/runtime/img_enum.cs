// Stand-in for the Ada runtime that the compiled code calls: System.Img_Enum, the 'Image of an
// enumeration value cut out of the type's packed literal names.
using System;

namespace system {
  public sealed partial class img_enum_pkg {
    /// <summary>
    /// The literal at pos: names holds every literal in upper case one after the other (bounds
    /// names__first .. names__last); indexes holds each literal's 1-based start, and one more
    /// entry one past the last literal's end.
    /// </summary>
    public static byte[] image_enumeration_8(int pos, byte[] names, int names__first, int names__last, object indexes) {
      Array starts = (Array) indexes;
      int start = Convert.ToInt32(starts.GetValue(pos)), next = Convert.ToInt32(starts.GetValue(pos + 1));
      byte[] image = new byte[next - start];
      Array.Copy(names, start - names__first, image, 0, image.Length);
      return image;
    }

    /// <summary>As image_enumeration_8, for types whose start table needs 16 bits.</summary>
    public static byte[] image_enumeration_16(int pos, byte[] names, int names__first, int names__last, object indexes) {
      return image_enumeration_8(pos, names, names__first, names__last, indexes);
    }
  }
}
