// Stand-in for the Ada runtime that the compiled code calls: the parts of mgnat.adalib and
// mgnat.pilib that 013's files import (exception handling, the calendar support, the pilib
// namespace) and of which they call nothing. Each needs only to exist.
namespace mgnat.adalib {
  public static partial class eh {
  }
}

namespace mgnat.adalib.calendar {
  internal static class calendar_namespace {
  }
}

namespace mgnat.pilib {
  internal static class pilib_namespace {
  }
}
