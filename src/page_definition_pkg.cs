using mgnat.adalib;

/// <summary>
/// The layout of the pages of the OUTPUT file: each page of 66 lines starts with a header naming
/// the program, its version and the page number.
/// </summary>
public sealed class page_definition_pkg
{
    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Writes the header of the page the file is on, then a blank line; the current output is set
    /// back as it was.
    /// </summary>
    public static void print_header(ada.text_io.text_afcb file)
    {
        ada.text_io.text_afcb previous = ada.text_io_pkg.current_output();
        ada.text_io_pkg.output = file;
        byte[] name = new byte[8];
        GNAT_libc.getBytes("Guitare ", 0, 8, name, 0);
        byte[] title = system.string_ops_pkg.str_concat(name, 1, 8, defines_pkg.version, 1, defines_pkg.version.Length);
        ada.text_io_pkg.put__4(title, 1, title.Length);
        ada.text_io_pkg.col__2 = 70;
        byte[] page = new byte[4];
        GNAT_libc.getBytes("Page", 0, 4, page, 0);
        byte[] number = system.img_int_pkg.image_integer(ada.text_io_pkg.page(file));
        byte[] page_number = system.string_ops_pkg.str_concat(page, 1, 4, number, 1, number.Length);
        ada.text_io_pkg.put_line__2(page_number, 1, page_number.Length);
        ada.text_io_pkg.new_line__2(1);
        ada.text_io_pkg.output = previous;
    }
}
