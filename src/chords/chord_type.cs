/*
 * Defines a chord record holding a name reference, four integer fields and two integer arrays,
 * with a deep copy that fills either an existing target or a new object. _deep_clone makes a copy
 * through _deep_copy with a null target, so it always gets a fresh object.
 */
using mgnat.adalib;
using static mgnat.adalib.eh;

namespace chords
{
    public class chord_type
    {
        public mgnat.adalib.standard.access_string name;
        public int root;
        public int bass;
        public int kind;
        public int inversion;
        public int[] scale;
        public int[] scale_state;
        
        /// <summary>
        /// A null source returns null and leaves _target untouched. Otherwise a non-null _target is
        /// changed in place and returned, so the caller's object is overwritten.
        /// </summary>
        public static chord_type _deep_copy(chord_type _target, chord_type _source)
        {
            if (_source == null) return null;
            chord_type _Result;
            if ((_Result = _target) == null) _Result = new chord_type();
            // name is copied as a reference, so the source and the result share the same string
            // access.
            _Result.name = _source.name;
            _Result.root = _source.root;
            _Result.bass = _source.bass;
            _Result.kind = _source.kind;
            _Result.inversion = _source.inversion;
            // A target array whose length already matches is reused. Any other length is replaced,
            // e.g. a 7-element target copying a 5-element source gets a new 5-element array.
            if (_source.scale == null) _Result.scale = null;
            else { if (_Result.scale == null ||
                     _Result.scale.Length != _source.scale.Length)
                     _Result.scale = new int[_source.scale.Length];
                   System.Array.Copy((_source.scale), 0, (_Result.scale), 0, (_Result.scale).Length);
            };
            if (_source.scale_state == null) _Result.scale_state = null;
            else { if (_Result.scale_state == null || _Result.scale_state.Length != _source.scale_state.Length) _Result.scale_state = new int[_source.scale_state.Length];
                   System.Array.Copy((_source.scale_state), 0, (_Result.scale_state), 0, (_Result.scale_state).Length);
            };
            return _Result;
        }
        
        public virtual chord_type _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
