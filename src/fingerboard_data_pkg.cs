/// <summary>
/// The fingerboard: one row of 25 cells (frets 0 to 24, 0 the open string) for each of the six
/// strings.
/// </summary>
public sealed class fingerboard_data_pkg
{
    public static void _elabs()
    {
    }

    /// <summary>
    /// Clears the board: no cell of the strings _init__first to _init__last is shown. The rows and
    /// cells must already exist.
    /// </summary>
    public static void _init_proc__3(fingerboard_data.note_type[][] _init, int _init__first, int _init__last)
    {
        for (int string_number = _init__first; string_number <= _init__last; string_number++)
        {
            fingerboard_data.note_type[] row = _init[string_number - _init__first];
            for (int fret = 0; fret < row.Length; fret++)
                row[fret].@set = false;
        }
    }

    /// <summary>
    /// Copies _srccount rows of the source board cell by cell into the target, reusing the target's
    /// rows and cells, so the callers' own board is filled. A null target gets a board of the
    /// source's size, and a null source gives null.
    /// </summary>
    public static fingerboard_data.note_type[][] fingerboard_data_Tfingerboard_typeB_deep_copy(fingerboard_data.note_type[][] _target, int _trgstart, fingerboard_data.note_type[][] _source, int _srccount, int _srcstart)
    {
        if (_source == null)
            return null;
        if (_target == null)
            _target = new fingerboard_data.note_type[_source.Length][];
        for (int row = _srccount - 1; row >= 0; row--)
        {
            fingerboard_data.note_type[] source_row = _source[_srcstart + row];
            if (_target[_trgstart + row] == null || _target[_trgstart + row].Length != source_row.Length)
                _target[_trgstart + row] = new fingerboard_data.note_type[source_row.Length];
            fingerboard_data.note_type[] target_row = _target[_trgstart + row];
            for (int fret = 0; fret < source_row.Length; fret++)
                target_row[fret] = fingerboard_data.note_type._deep_copy(target_row[fret], source_row[fret]);
        }
        return _target;
    }
}
