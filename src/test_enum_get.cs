/*
 * Reads colour words from standard input and from color.txt and writes each one back as its
 * literal text. run also echoes the file's first line as read. run builds a frame holding the
 * literal text REDGREENBLUE and a start-index table, and every color_io routine takes that frame
 * to map between text and position. color_io_get turns a word into a position through
 * value_enumeration_8. color_io_put and color_io_put__3 go the other way through
 * image_enumeration_8, writing to a file or into a byte array, and the __2 variants use the
 * current default input or output. main must run adainit before run, because run calls into the
 * Text_IO packages adainit elaborates.
 */
using System;
using mgnat.adalib;

[Serializable]
public partial class test_enum_get
{
	public static void _elabs ()
	{
	}

	public static void _elabb ()
	{
	}

	public static void run ()
	{
		// Every color_io call below receives this same frame, so all of them see one copy of the
		// literal tables.
		__AR_test_enum_get_class frame = new __AR_test_enum_get_class ();
		byte[] literals = new byte[12];
		mgnat.adalib.GNAT_libc.getBytes ("REDGREENBLUE", 0, 12, literals, 0);

		byte[] colorsS = new byte[literals.Length];
		System.Array.Copy (literals, 0, colorsS, 0, colorsS.Length);
		// Holds the start of each literal in colorsS counting from 1, plus one past the end. RED
		// spans 1..3, GREEN spans 4..8 (9-1=8) and BLUE spans 9..12, which gives the final 13.
		byte[] colorsN = new byte[4];
		colorsN[0] = 1;
		colorsN[1] = 4;
		colorsN[2] = 9;
		colorsN[3] = 13;
		// width and set are never changed, so every color_io_put__2 call below gets the same 0 and
		// 1.
		int width = 0;
		int set = 1;
		frame.colorsS = colorsS;
		frame.colorsN = colorsN;
		int color = 0;
		ada.text_io.text_afcb fd = null;
		byte[] buffer = new byte[80];
		int last = 0;
		byte[] prompt = new byte[24];
		mgnat.adalib.GNAT_libc.getBytes ("enter red, green or blue", 0, 24, prompt, 0);
		ada.text_io_pkg.put_line__2 (prompt, 1, 24);
		Int num10 = new Int ();
		// Reads from the default input. A word that is not a colour ends run here, after the
		// prompt but before color.txt is opened.
		color_io_get__2 (num10, frame);
		color = num10.all;
		color_io_put__2 (color, width, set, frame);
		ada.text_io_pkg.new_line__2 (1);
		// open receives the handle through an Acc box, so fd is read back from acc.all after the
		// call. The same pattern is used for each close and reopen below.
		Acc acc = new Acc ();
		acc.all = fd;
		byte[] array12 = new byte[9];
		mgnat.adalib.GNAT_libc.getBytes ("color.txt", 0, 9, array12, 0);
		ada.text_io_pkg.open (acc, 0, array12, 1, 9, new byte[0], 1, 0);
		fd = (ada.text_io.text_afcb)acc.all;
		Int num11 = new Int ();
		ada.text_io_pkg.get_line (fd, buffer, 1, 80, num11);
		last = num11.all;
		// A last beyond the 80-byte buffer raises constraint_error, while a negative last gives an
		// empty copy. For a first line "green", last is 5 and line holds those 5 bytes.
		if (last > 80)
			throw new constraint_error ("test_enum_get.adb:17");
		int length = last;
		if (last < 0) {
			length = 0;
		}
		byte[] line = new byte[length];
		System.Array.Copy (buffer, 0, line, 0, line.Length);
		ada.text_io_pkg.put_line__2 (line, 1, last);
		Acc acc2 = new Acc ();
		acc2.all = fd;
		// Closing and reopening the file makes the three reads below start again at its beginning,
		// rather than after the line get_line consumed.
		ada.text_io_pkg.close (acc2);
		fd = (ada.text_io.text_afcb)acc2.all;
		Acc acc3 = new Acc ();
		acc3.all = fd;
		byte[] array13 = new byte[9];
		mgnat.adalib.GNAT_libc.getBytes ("color.txt", 0, 9, array13, 0);
		ada.text_io_pkg.open (acc3, 0, array13, 1, 9, new byte[0], 1, 0);
		fd = (ada.text_io.text_afcb)acc3.all;
		Int num14 = new Int ();
		// Three words are read and each is printed straight away. A bad second or third word
		// therefore stops run only after the earlier colours are printed, and the file is left
		// open.
		color_io_get (fd, num14, frame);
		color = num14.all;
		color_io_put__2 (color, width, set, frame);
		Int num15 = new Int ();
		color_io_get (fd, num15, frame);
		color = num15.all;
		color_io_put__2 (color, width, set, frame);
		Int num16 = new Int ();
		color_io_get (fd, num16, frame);
		color = num16.all;
		color_io_put__2 (color, width, set, frame);
		Acc acc4 = new Acc ();
		acc4.all = fd;
		ada.text_io_pkg.close (acc4);
		fd = (ada.text_io.text_afcb)acc4.all;
	}

	/// <summary>
	/// Reads one colour word from file, in any case, and gives its position. A word that is not a
	/// colour raises data_error.
	/// </summary>
	public static void color_io_get (ada.text_io.text_afcb file, Int item, __AR_test_enum_get_class __AR_SL)
	{
		// get_enum_lit reads the next word from file outside the try, so errors from the read
		// itself are not converted. value_enumeration_8 then looks the word up within
		// colorsS(1..12) using colorsN.
		byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit (file);
		try {
			item.all = system.val_enum_pkg.value_enumeration_8 (__AR_SL.colorsS, 1, 12, __AR_SL.colorsN, 2, word, 1, word.Length);
		} catch (constraint_error serious_error) {
			throw new ada.io_exceptions.data_error (serious_error.Message);
		}
	}

	/// <summary>
	/// Works like color_io_get but reads from the current default input. The result lands in a
	/// fresh Int first and is copied into item only after the read returns normally.
	/// </summary>
	public static void color_io_get__2 (Int item, __AR_test_enum_get_class __AR_SL)
	{
		ada.text_io.text_afcb c = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
		Int num = new Int ();
		color_io_get (c, num, __AR_SL);
		item.all = num.all;
	}

	/// <summary>
	/// image_enumeration_8 produces the literal text for item, which is wrapped with bounds
	/// 1..length, copied, and passed with width and set to enumeration_aux put for output to file.
	/// </summary>
	public static void color_io_put (ada.text_io.text_afcb file, int item, int width, int set, __AR_test_enum_get_class __AR_SL)
	{
		__AR_test_enum_get.color_io.put_class frame = new __AR_test_enum_get.color_io.put_class ();
		frame.__AR_Link = __AR_SL;
		try {
			mgnat.adalib.standard.access_string image, image_ptr;
			int image_first, image_last;
			mgnat.adalib.standard.access_string last_holder;
			mgnat.adalib.standard.access_string first_holder;
			mgnat.adalib.standard.access_string data_holder;
			byte[] data;

			mgnat.adalib.standard.access_string source;
			int first, last;
			byte[] array, copy;
			int offset, length;
			image_ptr = new mgnat.adalib.standard.access_string ();
			byte[] array2 = system.img_enum_pkg.image_enumeration_8 (item, __AR_SL.colorsS, 1, 12, __AR_SL.colorsN);
			byte[] array3 = array2;
			int num = array3.Length;
			image_first = 1;
			image_last = num;
			last_holder = image_ptr;
			int num2 = image_last;
			last_holder.last = num2;
			first_holder = image_ptr;
			int num3 = image_first;
			first_holder.first = num3;
			data_holder = image_ptr;
			data = array3;
			data_holder.all = data;
			image = image_ptr;
			source = image;
			first = source.first;
			last = source.last;
			byte[] all = source.all;
			int num5 = all.Length;
			offset = 0;
			length = num5;
			int srcOffset = offset;
			int num6 = length;
			byte[] src = all;
			int num7 = srcOffset;
			byte[] dest = (copy = new byte[num6]);
			System.Array.Copy (src, num7, dest, 0, copy.Length);
			array = copy;
			ada.text_io.enumeration_aux_pkg.put (file, array, first, last, width, set);
			color_io_put__clean (frame);
		} catch (Exception serious_error) {
			system.soft_links_pkg.update_exception.Invoke (serious_error);
			object return_node = null;
			Acc acc = new Acc ();
			ada.exceptions_pkg.save_occurrence (acc, system.soft_links_pkg.get_current_excep.Invoke ().all);
			return_node = acc.all;
			color_io_put__clean (frame);
			GNAT_libc.reraise_occurrence_no_defer (return_node);
			color_io_put__clean (frame);
		}
	}

	public static void color_io_put__2 (int item, int width, int set, __AR_test_enum_get_class __AR_SL)
	{
		color_io_put ((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
	}

	/// <summary>
	/// Same image steps as color_io_put, but the literal is written into to(to__first..to__last)
	/// through puts rather than to a file, and there is no width argument.
	/// </summary>
	public static void color_io_put__3 (byte[] to, int to__first, int to__last, int item, int set, __AR_test_enum_get_class __AR_SL)
	{
		__AR_test_enum_get.color_io.put__3_class frame = new __AR_test_enum_get.color_io.put__3_class ();
		frame.__AR_Link = __AR_SL;
		try {
			mgnat.adalib.standard.access_string image, image_ptr;
			int image_first, image_last;
			mgnat.adalib.standard.access_string last_holder;
			mgnat.adalib.standard.access_string first_holder;
			mgnat.adalib.standard.access_string data_holder;
			byte[] data;

			mgnat.adalib.standard.access_string source;
			int first, last;
			byte[] array, copy;
			int offset, length;
			image_ptr = new mgnat.adalib.standard.access_string ();
			byte[] array2 = system.img_enum_pkg.image_enumeration_8 (item, __AR_SL.colorsS, 1, 12, __AR_SL.colorsN);
			byte[] array3 = array2;
			int num = array3.Length;
			image_first = 1;
			image_last = num;
			last_holder = image_ptr;
			int num2 = image_last;
			last_holder.last = num2;
			first_holder = image_ptr;
			int num3 = image_first;
			first_holder.first = num3;
			data_holder = image_ptr;
			data = array3;
			data_holder.all = data;
			image = image_ptr;
			source = image;
			first = source.first;
			last = source.last;
			byte[] all = source.all;
			int num4 = all.Length;
			offset = 0;
			length = num4;
			int srcOffset = offset;
			int num5 = length;
			byte[] src = all;
			int num6 = srcOffset;
			byte[] dest = (copy = new byte[num5]);
			System.Array.Copy (src, num6, dest, 0, copy.Length);
			array = copy;
			ada.text_io.enumeration_aux_pkg.puts (to, to__first, to__last, array, first, last, set);
			color_io_put__3__clean (frame);
		} catch (Exception serious_error) {
			system.soft_links_pkg.update_exception.Invoke (serious_error);
			object return_node = null;
			Acc acc = new Acc ();
			ada.exceptions_pkg.save_occurrence (acc, system.soft_links_pkg.get_current_excep.Invoke ().all);
			return_node = acc.all;
			color_io_put__3__clean (frame);
			GNAT_libc.reraise_occurrence_no_defer (return_node);
			color_io_put__3__clean (frame);
		}
	}

	/// <summary>
	/// Has an empty body, so the cleanup calls in color_io_put, on both the normal and the
	/// exception path, have no effect.
	/// </summary>
	public static void color_io_put__clean (__AR_test_enum_get.color_io.put_class __AR_SL)
	{
	}

	public static void color_io_put__3__clean (__AR_test_enum_get.color_io.put__3_class __AR_SL)
	{
	}

	/// <summary>
	/// Stores the arguments and command name before adainit runs. If run throws, the exception
	/// leaves main before adafinal is reached.
	/// </summary>
	public static void main (string[] args)
	{
		mgnat.adalib.GNAT_libc.gnat_argv = args;
		mgnat.adalib.GNAT_libc.command_name = "test_enum_get";
		ada_test_enum_get_pkg.adainit ();
		run ();
		ada_test_enum_get_pkg.adafinal ();
	}
}
