// Stand-in for the Ada runtime that the compiled code calls: Ada.IO_Exceptions.
using System;

namespace ada.io_exceptions {
  [Serializable] public partial class status_error : SystemException { public status_error(string message) : base(message) {} }
  [Serializable] public partial class mode_error : SystemException { public mode_error(string message) : base(message) {} }
  [Serializable] public partial class name_error : SystemException { public name_error(string message) : base(message) {} }
  [Serializable] public partial class use_error : SystemException { public use_error(string message) : base(message) {} }
  [Serializable] public partial class device_error : SystemException { public device_error(string message) : base(message) {} }
  [Serializable] public partial class end_error : SystemException { public end_error(string message) : base(message) {} }
  [Serializable] public partial class data_error : SystemException { public data_error(string message) : base(message) {} }
  [Serializable] public partial class layout_error : SystemException { public layout_error(string message) : base(message) {} }
}
