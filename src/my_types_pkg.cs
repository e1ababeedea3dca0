/*
 * The only member, _elabs, is empty; adainit calls it last.
 */
using System;

using mgnat.adalib;

[Serializable]
public sealed class my_types_pkg {
  public static void _elabs() {}
}
