// Stand-in for the Ada runtime that the compiled code calls: Ada.Tags. A tagged type's tag is
// its .NET type.
using System;

namespace ada {
  public sealed partial class tags_pkg {
    /// <summary>
    /// T'External_Tag: the expanded name of the tagged type, its units and its own name joined by
    /// dots, in upper case, as Latin-1 bytes.
    /// </summary>
    public static byte[] external_tag(Type t) {
      return System.Text.Encoding.Latin1.GetBytes(t.FullName.Replace('+', '.').ToUpperInvariant());
    }
  }
}
