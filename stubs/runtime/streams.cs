// Stand-in for the Ada runtime that the compiled code calls: Ada.Streams' root stream type and
// the stream attributes of the elementary types ('Read and 'Write through a stream's own
// read and write). Integers travel as four little-endian bytes, characters as one byte.
using System;
using mgnat.adalib;

namespace ada.streams {
  public abstract partial class root_stream_type {
    /// <summary>Reads into item[first .. last]; last_read gets the index of the last byte read.</summary>
    public abstract void read(byte[] item, int item__first, int item__last, Lng last_read);
    public abstract void write(byte[] item, int item__first, int item__last);
  }
}

namespace system {
  public sealed partial class stream_attributes_pkg {
    static byte[] read_exactly(ada.streams.root_stream_type s, int n) {
      byte[] b = new byte[n];
      Lng last = new Lng();
      s.read(b, 1, n, last);
      if (last.all < n) throw new ada.io_exceptions.end_error("s-stratt.adb: end of stream");
      return b;
    }

    public static int i_i(ada.streams.root_stream_type s) {
      return BitConverter.ToInt32(read_exactly(s, 4), 0);
    }

    public static void w_i(ada.streams.root_stream_type s, int item) {
      byte[] b = BitConverter.GetBytes(item);
      s.write(b, 1, 4);
    }

    public static byte i_c(ada.streams.root_stream_type s) {
      return read_exactly(s, 1)[0];
    }

    public static void w_c(ada.streams.root_stream_type s, byte item) {
      s.write(new byte[] { item }, 1, 1);
    }
  }
}
