// Stand-in for the Ada runtime that the compiled code calls: System.Finalization_Root, the root of
// the controlled types that activation records hold for finalization.
namespace system.finalization_root {
  public partial class root_controlled {
  }
}
