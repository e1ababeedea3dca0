// Stand-in for the Ada runtime that the compiled code calls: Ada.Strings.Unbounded. An unbounded
// string is a controlled object holding its characters, index 1 in slot 0.
using System;
using mgnat.adalib;

namespace ada.strings.unbounded {
  [Serializable]
  public partial class unbounded_string : ada.finalization.controlled {
    public byte[] data = new byte[0];

    /// <summary>Initialize: the string starts empty.</summary>
    public static void Initialize(unbounded_string u) {
      u.data = new byte[0];
    }

    /// <summary>Copies the controlled part and the characters of source, sharing nothing.</summary>
    public static unbounded_string _deep_copy(unbounded_string _target, unbounded_string _source) {
      if (_source == null) return null;
      unbounded_string _this = _target ?? new unbounded_string();
      ada.finalization.controlled._deep_copy(_this, _source);
      _this.data = (byte[]) _source.data.Clone();
      return _this;
    }

    /// <summary>The characters as a String with bounds 1 .. length.</summary>
    public static byte[] __na1e13f2f1571071a76901653(unbounded_string u) {
      return (byte[]) u.data.Clone();
    }

    /// <summary>A new unbounded string: the characters of left followed by right[first .. last].</summary>
    public static unbounded_string __nbe40f6b594a6569a86fbad41(unbounded_string left, byte[] right, int right__first, int right__last) {
      unbounded_string result = new unbounded_string();
      result.data = system.string_ops_pkg.concat(left.data, 1, left.data.Length, right, right__first, right__last);
      return result;
    }

    /// <summary>Called where the controlled object is set up after its init proc: it starts empty.</summary>
    public static void __n7acba2178b7960ab610deea9(unbounded_string u) {
      Initialize(u);
    }

    /// <summary>A new unbounded string: the characters of left followed by right[first .. last]
    /// (the callers start from an empty left, making an unbounded string of a String).</summary>
    public static unbounded_string __n06139a0fed9059e9d79ad0d6(unbounded_string left, byte[] right, int right__first, int right__last) {
      return __nbe40f6b594a6569a86fbad41(left, right, right__first, right__last);
    }

    /// <summary>A new unbounded string: the characters of left followed by the character right.</summary>
    public static unbounded_string __nb13d078456d78a2468e11d4b(unbounded_string left, byte right) {
      return __nbe40f6b594a6569a86fbad41(left, new byte[] { right }, 1, 1);
    }

    /// <summary>Assignment: target takes a copy of the characters of source.</summary>
    public static void __n357e3fb530f1936d99197c04(unbounded_string target, system.finalization_root.empty_root_controlled source) {
      if (!ReferenceEquals(target, source)) target.data = (byte[]) ((unbounded_string) source).data.Clone();
    }

    /// <summary>Equality: the same characters.</summary>
    public static bool __n6ac7250c3b442788a3a0ddb1(unbounded_string left, unbounded_string right) {
      return left.data.AsSpan().SequenceEqual(right.data);
    }
  }
}

namespace ada.strings {
  public sealed partial class unbounded_pkg {
    /// <summary>Init proc: the controlled part stands on no list and the string is empty.</summary>
    public static void unbounded_stringIP(unbounded.unbounded_string _init, bool P) {
      ada.finalization_pkg.controlledIP(_init, false);
      _init.data = new byte[0];
    }

    public static void _init_proc(unbounded.unbounded_string _init, bool P) {
      unbounded_stringIP(_init, P);
    }
  }
}
