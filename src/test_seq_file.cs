/*
 * Writes every value from 0 to 255 as one element to a sequential file named test_seq_file.out and
 * closes it. It then prints a header, reopens the file and prints each element it reads back as a
 * label followed by its integer image. run drives this through the fileio_ helpers, which wrap
 * system.sequential_io_pkg, system.file_io_pkg and Object_File. Handles pass through an Acc box: a
 * helper reads the handle from .all, gives its own box to the library, and writes back whatever
 * returns, after which run reloads its local. Reads and writes move the stream index forward by
 * one per element.
 */
using System;
using mgnat.adalib;

/// <summary>
/// Empty subclass of Ada_AR. run creates one and passes it to every helper as __AR_SL, and none of
/// the helpers here reads it.
/// </summary>
[Serializable]
public class __AR_test_seq_file_class : Ada_AR{

}

[Serializable]
public class test_seq_file
{

public static void _elabs()
{
}

public static void _elabb()
{
}

   public static void run()
   {
      int __S2;
      int __SI3;
      mgnat.adalib.Acc _aggregate_6;
      mgnat.adalib.Int item;
      int type__first;
      int type__last;
      byte[] file_name;
      byte[] header;
      system.sequential_io.sequential_afcb fileofchar;
      byte input;

      __AR_test_seq_file_class __AR=new __AR_test_seq_file_class();

          // The handle starts null and is filled in by fileio_create through the Acc box.
          fileofchar = null;

            // The name buffer holds exactly 17 bytes and is passed with bounds 1 to 17; the open
            // below reuses the same buffer.
            file_name = new byte[17];
            mgnat.adalib.GNAT_libc.getBytes("test_seq_file.out", 0, 17, file_name, 0);

            _aggregate_6 = new mgnat.adalib.Acc();

            _aggregate_6.all = fileofchar;

            // Creates with mode 2 and an empty form; bounds 1 to 0 with a zero-length array give
            // an empty string.
            fileio_create(_aggregate_6,2,file_name,1,17,new byte[0],1,0,__AR);

            fileofchar = (system.sequential_io.sequential_afcb)_aggregate_6.all;

          type__first = 0;

          type__last = 255;

            // Counts from 0 to 255 inclusive, writing each value as a byte. The break exits right
            // after the last value is written, so __S2 is never advanced past type__last, and 256
            // elements are written.
            __S2 = type__first;
            __SI3 = type__last;
            while (__S2 <= __SI3)
            {                   fileio_write(fileofchar,(byte)__S2,__AR);
            
              if (__S2 == __SI3)
                  {
                    break;
                  }
                __S2 = __S2 + 1;   }


            _aggregate_6 = new mgnat.adalib.Acc();

            _aggregate_6.all = fileofchar;

            // Closes before reopening. The close result is copied back into fileofchar, so the
            // later open starts from whatever handle close left.
            fileio_close(_aggregate_6,__AR);

            fileofchar = (system.sequential_io.sequential_afcb)_aggregate_6.all;

            header = new byte[13];
            mgnat.adalib.GNAT_libc.getBytes("-- reading --", 0, 13, header, 0);
            ada.text_io_pkg.put_line__2(header,1,13);


            _aggregate_6 = new mgnat.adalib.Acc();

            _aggregate_6.all = fileofchar;

            // Reopens the same name with mode 0, then reads until fileio_end_of_file reports the
            // end.
            fileio_open(_aggregate_6,0,file_name,1,17,new byte[0],1,0,__AR);

            fileofchar = (system.sequential_io.sequential_afcb)_aggregate_6.all;

            while (((!fileio_end_of_file(fileofchar,__AR))))
            {
               // Each pass gets a fresh Int box to receive the element. Its value is narrowed to a
               // byte, so the 256 values written come back as 0 to 255.
               item = new mgnat.adalib.Int();

               fileio_read(fileofchar,item,__AR);

               input = (byte)item.all;

               try
               {
                  byte[] label = new byte[11];
                  mgnat.adalib.GNAT_libc.getBytes("character :", 0, 11, label, 0);
                  // Builds the line by joining the 11-byte label with the integer image of input,
                  // then prints it using the result's full length.
                  byte[] image = system.img_int_pkg.image_integer(input);
                  byte[] line = system.string_ops_pkg.str_concat(label,1,11,image,1,image.Length);

                  ada.text_io_pkg.put_line__2(line,1,line.Length);
               }
               catch (Exception _ex_5)
               {
                  // On any exception, reports it to soft links, saves a copy of the current
                  // occurrence, runs the cleanup and reraises the saved occurrence. This way
                  // cleanup runs on both the normal and the failing path.
                  system.soft_links_pkg.update_exception.Invoke(_ex_5);
                  object occurrence = null;

                  Acc save_occ_7 = new Acc();
                  ada.exceptions_pkg.save_occurrence(save_occ_7, system.soft_links_pkg.get_current_excep.Invoke().all);
                  occurrence = save_occ_7.all;

                  L_2_B19b__clean(__AR);

                  GNAT_libc.reraise_occurrence_no_defer(occurrence);
               }

               L_2_B19b__clean(__AR);
            }
            // Final close after the read loop ends, with the resulting handle copied back as
            // before.
            _aggregate_6 = new mgnat.adalib.Acc();

            _aggregate_6.all = fileofchar;

            fileio_close(_aggregate_6,__AR);

            fileofchar = (system.sequential_io.sequential_afcb)_aggregate_6.all;

}
   /// <summary>
   /// Maps a mode code: 0 gives 0, 2 gives 1 and 3 gives 2. Any other code, such as 1, raises
   /// constraint_error when F is true and returns -1 otherwise.
   /// </summary>
   public static int fileio_file_modeRP(int A,bool F, __AR_test_seq_file_class __AR_SL)
   {




      switch (A)
      {
         case 0:
            return 0;
         case 2:
            return 1;
         case 3:
            return 2;
         default:
            if ((F))
            {
               throw new constraint_error("a-sequio.ads:51 instantiated at test_seq_file.adb:6");
            };
            return -1;
      }
   }

   /// <summary>
   /// Unboxes the handle, passes a fresh box to the library create and copies the resulting handle
   /// back into the caller's box; fileio_open below does the same with open.
   /// </summary>
   public static void fileio_create(mgnat.adalib.Acc file,int mode, byte[] name,int name__first,int name__last, byte[] form,int form__first,int form__last, __AR_test_seq_file_class __AR_SL)
   {
      system.sequential_io.sequential_afcb A1;

      A1 = (system.sequential_io.sequential_afcb)file.all;

      mgnat.adalib.Acc T2b = new mgnat.adalib.Acc();
      T2b.all=A1;
system.sequential_io_pkg.create(T2b,mode,name,name__first,name__last,form,form__first,form__last);
      A1 = (system.sequential_io.sequential_afcb)T2b.all;

      file.all = A1;

   }

   public static void fileio_open(mgnat.adalib.Acc file,int mode, byte[] name,int name__first,int name__last, byte[] form,int form__first,int form__last, __AR_test_seq_file_class __AR_SL)
   {
      system.sequential_io.sequential_afcb A1;

      A1 = (system.sequential_io.sequential_afcb)file.all;

      mgnat.adalib.Acc T2b = new mgnat.adalib.Acc();
      T2b.all=A1;
system.sequential_io_pkg.open(T2b,mode,name,name__first,name__last,form,form__first,form__last);
      A1 = (system.sequential_io.sequential_afcb)T2b.all;

      file.all = A1;

   }

   /// <summary>
   /// Close, delete and both resets share one pattern. The handle is held as the base afcb type for
   /// the file_io call and cast back to sequential_afcb when stored. A null handle passes through
   /// both casts.
   /// </summary>
   public static void fileio_close(mgnat.adalib.Acc file, __AR_test_seq_file_class __AR_SL)
   {
     system.file_control_block.afcb A2;

      A2 = (system.sequential_io.sequential_afcb)file.all;
      mgnat.adalib.Acc T2b = new mgnat.adalib.Acc();
      T2b.all=A2;
system.file_io_pkg.close(T2b);
      A2 = (system.file_control_block.afcb)T2b.all;

      file.all = (system.sequential_io.sequential_afcb)A2;

   }

   public static void fileio_delete(mgnat.adalib.Acc file, __AR_test_seq_file_class __AR_SL)
   {
     system.file_control_block.afcb A2;

      A2 = (system.sequential_io.sequential_afcb)file.all;
      mgnat.adalib.Acc T2b = new mgnat.adalib.Acc();
      T2b.all=A2;
system.file_io_pkg.delete(T2b);
      A2 = (system.file_control_block.afcb)T2b.all;

      file.all = (system.sequential_io.sequential_afcb)A2;

   }

   public static void fileio_reset(mgnat.adalib.Acc file,int mode, __AR_test_seq_file_class __AR_SL)
   {
     system.file_control_block.afcb A2;

      A2 = (system.sequential_io.sequential_afcb)file.all;
      mgnat.adalib.Acc T2b = new mgnat.adalib.Acc();
      T2b.all=A2;
system.file_io_pkg.reset(T2b,mode);
      A2 = (system.file_control_block.afcb)T2b.all;

      file.all = (system.sequential_io.sequential_afcb)A2;

   }

   public static void fileio_reset__2(mgnat.adalib.Acc file, __AR_test_seq_file_class __AR_SL)
   {
     system.file_control_block.afcb A2;

      A2 = (system.sequential_io.sequential_afcb)file.all;
      mgnat.adalib.Acc T4b = new mgnat.adalib.Acc();
      T4b.all=A2;
system.file_io_pkg.reset__2(T4b);
      A2 = (system.file_control_block.afcb)T4b.all;

      file.all = (system.sequential_io.sequential_afcb)A2;

   }

   /// <summary>
   /// These queries cast the handle to the base afcb type and return the file_io result unchanged.
   /// </summary>
   public static int fileio_mode(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {
      return system.file_io_pkg.mode((system.file_control_block.afcb)file);
   }

   public static byte[] fileio_name(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {
      return system.file_io_pkg.name((system.file_control_block.afcb)file);
   }

   public static byte[] fileio_form(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {
      return system.file_io_pkg.form((system.file_control_block.afcb)file);
   }

   public static bool fileio_is_open(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {
      return system.file_io_pkg.is_open((system.file_control_block.afcb)file);
   }

   /// <summary>
   /// Checks that the file can be read, sets the stream to its current index, reads one element,
   /// copies its value into the caller's item, then advances the index by one. For an index of 5,
   /// the element is read at 5 and the index becomes 6.
   /// </summary>
   public static void fileio_read(system.sequential_io.sequential_afcb file,mgnat.adalib.Int item, __AR_test_seq_file_class __AR_SL)
   {
      mgnat.adalib.Int loc_3;
      system.sequential_io.sequential_afcb _selector_1;



      system.file_io_pkg.check_read_status((system.file_control_block.afcb)file);
      _selector_1 = file;

      fileio_set_index(_selector_1,fileio_index(_selector_1,__AR_SL),__AR_SL);
      loc_3 = (mgnat.adalib.Int)Object_File.read_element(((system.file_control_block.afcb)_selector_1).stream);
      item.all = loc_3.all;
      fileio_set_index(_selector_1,fileio_index(_selector_1,__AR_SL) + 1L,__AR_SL);
   }

   /// <summary>
   /// Follows the same order as fileio_read: status check, then set index. The byte is boxed in a
   /// new Int, written as one element, and the index moves forward by one.
   /// </summary>
   public static void fileio_write(system.sequential_io.sequential_afcb file,byte item, __AR_test_seq_file_class __AR_SL)
   {
      system.sequential_io.sequential_afcb _selector_3;
      mgnat.adalib.Int _aggregate_5;



      system.file_io_pkg.check_write_status((system.file_control_block.afcb)file);
      _selector_3 = file;

      fileio_set_index(_selector_3,fileio_index(_selector_3,__AR_SL),__AR_SL);
      _aggregate_5 = new mgnat.adalib.Int();

      _aggregate_5.all = item;

      Object_File.write_element(((system.file_control_block.afcb)_selector_3).stream,_aggregate_5);
      fileio_set_index(_selector_3,fileio_index(_selector_3,__AR_SL) + 1L,__AR_SL);
   }

   /// <summary>
   /// Checks read status before asking the stream whether it is at its end; run's read loop uses
   /// this to stop after the last element.
   /// </summary>
   public static bool fileio_end_of_file(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {



      system.file_io_pkg.check_read_status((system.file_control_block.afcb)file);
      return Object_File.object_eof(((system.file_control_block.afcb)file).stream);
   }

   /// <summary>
   /// Works directly on the stream held in the control block; fileio_read and fileio_write use it
   /// together with fileio_index to move one element at a time.
   /// </summary>
   public static void fileio_set_index(system.sequential_io.sequential_afcb file, long to, __AR_test_seq_file_class __AR_SL)
   {
      Object_File.set_file_index(((system.file_control_block.afcb)file).stream,to);
   }

   public static long fileio_index(system.sequential_io.sequential_afcb file, __AR_test_seq_file_class __AR_SL)
   {
      return Object_File.file_index(((system.file_control_block.afcb)file).stream);
   }

   /// <summary>
   /// Cleanup for the read loop's block. Its body is empty, but run calls it on both the normal and
   /// the exception path.
   /// </summary>
   public static void L_2_B19b__clean(__AR_test_seq_file_class __AR_SL)
   {

   }

/// <summary>
/// Entry point: stores the arguments and command name for the runtime, then runs adainit, run and
/// adafinal in that order.
/// </summary>
public static void main(string[] args){
GNAT_libc.gnat_argv = args;
GNAT_libc.command_name = "test_seq_file";
ada_test_seq_file_pkg.adainit();
run();
ada_test_seq_file_pkg.adafinal();
}
}
