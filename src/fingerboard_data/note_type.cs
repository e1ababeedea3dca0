namespace fingerboard_data
{
    /// <summary>
    /// One cell of the fingerboard: the note sounding at that fret of that string, and whether it
    /// is one of the notes shown.
    /// </summary>
    public class note_type
    {
        public int note;
        public bool @set;

        /// <summary>
        /// Copies note and set into _target, reusing it when it is given; a null source gives null.
        /// </summary>
        public static note_type _deep_copy(note_type _target, note_type _source)
        {
            if (_source == null)
                return null;
            note_type _result = _target;
            if (_result == null)
                _result = new note_type();
            _result.note = _source.note;
            _result.@set = _source.@set;
            return _result;
        }

        public virtual note_type _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
