/*
 * Declares string_array, which holds an int array with first and last fields, and a set of
 * _init_proc routines for int, byte and bool arrays whose try blocks are empty.
 */
using System;
using mgnat.adalib;

namespace msil_types {
[Serializable]
      public class string_array {
        public int[] all;
        public int first;
        public int last;
      }
    }

public sealed partial class msil_types_pkg {
  /// <summary>
  /// Each _init_proc variant leaves its array untouched and returns at once, whatever the first and
  /// last values are.
  /// </summary>
  public static void _init_proc__3(int[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__4(byte[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__5(bool[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__6(byte[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__7(int[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__8(int[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
}
