namespace __AR_commands {
    /// <summary>
    /// Frame objects for nested routines; __AR_Link points to the enclosing routine's frame so
    /// inner code can reach its state.
    /// </summary>
    public class change_output_class {
    }
    public class command_io {
        public class put_class {
        }
        public class put__3_class {
        }
    }
    public class instrument_io {
        public class put_class {
        }
        public class put__3_class {
        }
    }
    public class get_fingerboard_mode_class {
    }
    public class get_fingerboard_mode {
        public class fingerboard_io {
            public class put_class {
                public get_fingerboard_mode_class __AR_Link;
            }
            public class put__3_class {
                public get_fingerboard_mode_class __AR_Link;
            }
        }
    }
    public class get_transpose_class {
    }
    public class get_transpose {
        public class scale_mode_io {
            public class put_class {
                public get_transpose_class __AR_Link;
            }
            public class put__3_class {
                public get_transpose_class __AR_Link;
            }
        }
    }
    public class set_without_class {
    }
    public class set_without {
        public class option_io {
            public class put_class {
                public set_without_class __AR_Link;
            }
            public class put__3_class {
                public set_without_class __AR_Link;
            }
        }
    }
    public class display_positions_class {
    }
    public class display_positions {
        public class position_mode_io {
            public class put_class {
                public display_positions_class __AR_Link;
            }
            public class put__3_class {
                public display_positions_class __AR_Link;
            }
        }
    }
    public class display_fingerboard_class {
    }
    public class display_fingerboard {
        public class display_scale_class {
            public display_fingerboard_class __AR_Link;
        }
        public class display_chord_class {
            public display_fingerboard_class __AR_Link;
        }
    }
    /// <summary>
    /// State shared with find_chord_name_get_notes: the text, its 1-based bounds, where reading
    /// stopped, the last note read, and the note set being filled.
    /// </summary>
    public class find_chord_name_class {
        public byte[] from;
        public int from__first;
        public int from__last;
        public int last;
        public int note;
        public bool[] set;
    }
    /// <summary>
    /// State shared with find_scale_name_get_notes; scale_notes needs one spare slot after the
    /// notes read so the root can be repeated.
    /// </summary>
    public class find_scale_name_class {
        public byte[] from;
        public int from__first;
        public int from__last;
        public int[] scale_notes;
    }
    public class print_info_class {
    }
}
