/*
 * Declares plain data holders: a jagged int array with separate first and last values, field sets
 * for a search over int-array rows and for an analysis of fretted strings, and a fret/note pair.
 * Only position_note has behaviour, a field-by-field copy; every static constructor is empty.
 */
namespace fingerings
{
    public class array_of_position_ptr
    {
        /// <summary>
        /// Nothing here ties first and last to the length of all, so callers must keep them
        /// consistent.
        /// </summary>
        public int[][] all;
        public int first;
        public int last;

        static array_of_position_ptr()
        {
        }
    }
}

namespace __AR_fingerings
{
    namespace search_position
    {
        namespace search
        {
            public class binary_search_class : mgnat.adalib.Ada_AR
            {
                static binary_search_class()
                {
                }
            }
        }

        public class search_class : mgnat.adalib.Ada_AR
        {
            public int search_array__last;
            public int search_array__first;
            public int[][] search_array;
            public int[] component;
            public long local_comparisons;
            public mgnat.adalib.Int location_found;
            public mgnat.adalib.Int component_found;
            public int no_match_index;

            static search_class()
            {
            }
        }
    }

    public class analyse_class : mgnat.adalib.Ada_AR
    {
        public int number_of_fretted_string;
        public bool is_common;
        public int number_of_fret;
        public mgnat.adalib.Int exist;
        public mgnat.adalib.Int level;

        static analyse_class()
        {
        }
    }
}

namespace fingerings
{
    public class position_note
    {
        public int fret;
        public int note;

        /// <summary>
        /// Writes fret and note into _target and returns it, allocating only when _target is null;
        /// a null _source returns null and leaves _target unchanged.
        /// </summary>
        public static position_note _deep_copy(position_note _target, position_note _source)
        {
            if (_source == null) return null;

            position_note _result;
            if ((_result = _target) == null)
                _result = new position_note();

            _result.fret = _source.fret;
            _result.note = _source.note;
            return _result;
        }

        public virtual position_note _deep_clone()
        {
            // A null target forces a fresh instance, so the clone is never this object.
            return _deep_copy(null, this);
        }

        static position_note()
        {
        }
    }
}
