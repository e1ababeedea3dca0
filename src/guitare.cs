using System;
using mgnat.adalib;

/// <summary>
/// The main procedure: runs the commands of guitare.ini, then reads commands typed on standard
/// input and runs each until one ends the session.
/// </summary>
[Serializable]
public class guitare {
  public static void _elabs() {}

  public static void _elabb() {}

  public static void main(String[] args) {
    // Sets argv and the command name before adainit so the runtime can see them.
    GNAT_libc.gnat_argv = args;

    GNAT_libc.command_name = "guitare";

    ada_guitare_pkg.adainit();

    bool finished = commands_pkg.read_init_file();
    byte[] arguments = new byte[100];
    while (!finished) {
      Int command = new Int();
      Int last = new Int();
      try {
        commands_pkg.get__3(command, arguments, 1, 100, last);
      } catch (ada.io_exceptions.data_error E) {
        // A word that is no command is reported and the rest of its line dropped.
        system.soft_links_pkg.update_exception(E);
        io_pkg.clear_lower();
        io_pkg.new_line(1, 1);
        byte[] message = new byte[27];
        GNAT_libc.getBytes("*** ERROR : unknown command", 0, 27, message, 0);
        io_pkg.put_line(message, 1, 27, 1);
        io_pkg.new_line(1, 1);
        ada.text_io_pkg.skip_line__2(1);
        continue;
      }
      byte[] line_arguments = new byte[last.all];
      Array.Copy(arguments, 0, line_arguments, 0, line_arguments.Length);
      finished = commands_pkg.execute(command.all, line_arguments, 1, last.all);
    }

    ada_guitare_pkg.adafinal();
  }
}
