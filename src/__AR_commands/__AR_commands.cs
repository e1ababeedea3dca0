using mgnat.adalib;

// Frame objects for nested routines; __AR_Link points to the enclosing routine's frame so inner
// code can reach its state.
namespace __AR_commands
{
  namespace command_io
  {
    /// <summary>
    /// These frame classes have no fields. Their procedures keep no state in a frame.
    /// </summary>
    public class put_class : Ada_AR
    {
    }

    public class put__3_class : Ada_AR
    {
    }
  }

  namespace instrument_io
  {
    public class put_class : Ada_AR
    {
    }

    public class put__3_class : Ada_AR
    {
    }
  }

  namespace get_fingerboard_mode
  {
    namespace fingerboard_io
    {
      public class put_class : Ada_AR
      {
      }

      public class put__3_class : Ada_AR
      {
      }
    }
  }

  public class get_fingerboard_mode_class : Ada_AR
  {
  }

  namespace get_transpose
  {
    namespace scale_mode_io
    {
      public class put_class : Ada_AR
      {
      }

      public class put__3_class : Ada_AR
      {
      }
    }
  }

  public class get_transpose_class : Ada_AR
  {
  }

  namespace set_without
  {
    namespace option_io
    {
      public class put_class : Ada_AR
      {
      }

      public class put__3_class : Ada_AR
      {
      }
    }
  }

  public class set_without_class : Ada_AR
  {
  }

  public class change_output_class : Ada_AR
  {
  }

  /// <summary>
  /// This is the frame for finding a chord name, shared with find_chord_name_get_notes. from holds
  /// the input text with its Ada bounds from__first and from__last, last is where reading stopped,
  /// note the last note read, and set holds the notes found in it.
  /// </summary>
  public class find_chord_name_class : Ada_AR
  {
    public int last;
    public int from__last;
    public int from__first;
    public byte[] from;
    public int note;
    public bool[] set;
  }

  /// <summary>
  /// This is the frame for finding a scale name, shared with find_scale_name_get_notes. from holds
  /// the input text with its Ada bounds, and scale_notes holds the notes of the scale; it needs one
  /// spare slot after the notes read so the root can be repeated.
  /// </summary>
  public class find_scale_name_class : Ada_AR
  {
    public int from__first;
    public int from__last;
    public byte[] from;
    public int[] scale_notes;
  }

  namespace display_fingerboard
  {
    public class display_scale_class : Ada_AR
    {
    }

    public class display_chord_class : Ada_AR
    {
    }
  }

  public class display_fingerboard_class : Ada_AR
  {
  }

  namespace display_positions
  {
    namespace position_mode_io
    {
      public class put_class : Ada_AR
      {
      }

      public class put__3_class : Ada_AR
      {
      }
    }
  }

  public class display_positions_class : Ada_AR
  {
  }

  public class print_info_class : Ada_AR
  {
  }
}
