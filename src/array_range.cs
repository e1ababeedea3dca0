/*
 * Fills a 256-byte buffer with the byte for 'a', builds a two-element boolean array and a 10-by-10
 * int array, then passes every buffer byte in turn to text_io_pkg.put__2. main stores the
 * arguments and command name, then wraps run between adainit and adafinal.
 */
using System;
using mgnat.adalib;
using ada;
using msil_types;

        [Serializable]
        public class array_range {
          public static void _elabs()
          {
            return;
          }
          public static void _elabb()
          {
            return;
          }
          public static void run()
          {
            byte[] y;
            y = new byte[256];
            int B1s = 0;
            byte b;
            byte B2s = 255;
              b = (byte) B1s;
              if (b <= B2s) {
                // The bound test comes before b++ because b is a byte: at b = 255 the loop writes
                // y[255] and breaks, while incrementing first would wrap b to 0 and the loop would
                // never exit.
                while (true) {
                  y[b] = (byte) 'a';
                  if (b >= B2s) {
                    break;
                  }
                  b++;
                }
              }
            bool[] k = new bool[2];
            bool[] aa;
            // aaa and aa refer to the same array as k, so writes made through aaa are visible
            // through k and aa.
            bool[] aaa = k;
            aaa[0] = false;
            aaa[1] = false;
            aa = k;
            int B3s = 10;
            int B4s = 10;
            array_constructor.type_name = "System.Int32";
            int[][] z = (int[][]) array_constructor.make_array(B3s, B4s);
            int B5s = 0;
            int c;
            byte B6s = 255;
              c = (byte) B5s;
              if (c <= B6s) {
                while (true) {
                  text_io_pkg.put__2(y[c]);
                  if (c >= B6s) {
                    break;
                  }
                  c++;
                }
              }
          }
          public static int[][] array_range_Ta_recB_deep_copy(int[][] _target, int _trgstart, int[][] _source, int _srccount, int _srcstart)
          {
            if (_source == null) {
              return null;
            }
            int[][] _target2;
            if ((_target2 = _target) == null) {
                int B7s = _source.GetLength(0);
                int B8s = _source[0].GetLength(0);
                array_constructor.type_name = "int32";
                _target2 = (int[][]) array_constructor.make_array(B7s, B8s);
            }
            // The row count comes from _target2 and each row's copy length from that target row,
            // so _source needs at least as many rows, and as many elements per row, as the target.
            for (int row = 0, rows = _target2.Length; row != rows; row++) {
              Array.Copy(_source[row], 0, _target2[row], 0, _target2[row].GetLength(0));
            }
            return _target2;
          }
          public static void main(string[] args)
          {
            GNAT_libc.gnat_argv = args;
            GNAT_libc.command_name = "array_range";
            // adainit must come before run so that the units it sets up are ready, and adafinal
            // follows once run returns.
            ada_array_range_pkg.adainit();
            run();
            ada_array_range_pkg.adafinal();
          }
        }
