using mgnat.adalib;

namespace positions_io
{
    /// <summary>
    /// One fingering diagram waiting to be printed: its header line (nut or fret line with the open
    /// and muted marks), one grid row per fret, the note names and the short notation under it, each
    /// string two characters wide, and the fret of its first row.
    /// </summary>
    public class string_fingering_type
    {
        public byte[] head_line;
        public byte[][] string_position;
        public byte[] notes;
        public byte[] short_notation;
        public int rank;

        private static byte[] copy(byte[] _target, byte[] _source)
        {
            if (_source == null)
                return null;
            if (_target == null || _target.Length != _source.Length)
                _target = new byte[_source.Length];
            System.Array.Copy(_source, 0, _target, 0, _target.Length);
            return _target;
        }

        /// <summary>
        /// Copies every line into _target, reusing it and its arrays when their lengths match; a
        /// null source gives null.
        /// </summary>
        public static string_fingering_type _deep_copy(string_fingering_type _target, string_fingering_type _source)
        {
            if (_source == null)
                return null;
            string_fingering_type _result = _target;
            if (_result == null)
                _result = new string_fingering_type();
            _result.head_line = copy(_result.head_line, _source.head_line);
            if (_source.string_position == null)
                _result.string_position = null;
            else
            {
                if (_result.string_position == null || _result.string_position.Length != _source.string_position.Length)
                    _result.string_position = new byte[_source.string_position.Length][];
                for (int row = 0; row < _source.string_position.Length; row++)
                    _result.string_position[row] = copy(_result.string_position[row], _source.string_position[row]);
            }
            _result.notes = copy(_result.notes, _source.notes);
            _result.short_notation = copy(_result.short_notation, _source.short_notation);
            _result.rank = _source.rank;
            return _result;
        }

        public virtual string_fingering_type _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}

namespace __AR_positions_io
{
    /// <summary>
    /// Frame of put; it keeps no locals.
    /// </summary>
    public class put_class : Ada_AR
    {
    }
}
