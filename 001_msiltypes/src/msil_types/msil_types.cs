using System;
using mgnat.adalib;

namespace msil_types {
/// <summary>
/// Wraps a .NET array together with its language-level bounds. For example, first = 1 and last = 10
/// describe ten elements held in all[0..9].
/// </summary>
[Serializable]
      public class float32_array {
        public float[] all;
        public int first;
        public int last;
      }
    

[Serializable]
      public class float64_array {
        public double[] all;
        public int first;
        public int last;
      }
    

[Serializable]
      public class int32_array {
        public int[] all;
        public int first;
        public int last;
      }
    

[Serializable]
      public class bool_array {
        public bool[] all;
        public int first;
        public int last;
      }
    

[Serializable]
      public class unsigned_int8_array {
        public byte[] all;
        public int first;
        public int last;
      }
    

[Serializable]
      public class string_array {
        public int[] all;
        public int first;
        public int last;
      }
    }

/// <summary>
/// The runtime calls these procedures to elaborate and default-initialize arrays of the wrapper
/// types. Each _init_proc variant matches one element type by its suffix.
/// </summary>
[Serializable]
public sealed class msil_types_pkg {
  public static void _elabs()
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  /// <summary>
  /// The _init__first and _init__last arguments give the bounds of the range to initialize in
  /// _init.
  /// </summary>
  public static void _init_proc(float[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
  public static void _init_proc__2(double[] _init, int _init__first, int _init__last)
  {
    try {
    }
    catch (System.Exception E1) {
    }
  }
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
