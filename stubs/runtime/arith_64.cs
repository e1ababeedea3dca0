// Stand-in for the Ada runtime that the compiled code calls: System.Arith_64, 64-bit arithmetic
// whose overflow raises constraint_error.
using mgnat.adalib;

namespace system {
  public sealed partial class arith_64_pkg {
    public static long multiply_with_ovflo_check(long x, long y) {
      try {
        return checked(x * y);
      } catch (System.OverflowException) {
        throw new constraint_error("64-bit arithmetic overflow");
      }
    }
  }
}
