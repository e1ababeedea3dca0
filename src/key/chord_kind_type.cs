/*
 * Holds a chord's two byte-string labels, one for the plain triad and one for its seventh form,
 * with a copy that reuses the target's storage.
 */
namespace key
{
    public class chord_kind_type
    {
        public byte[] regular;
        public byte[] seventh;

        /// <summary>
        /// A null source gives null and a null target gets a new object. Each target array is
        /// reused when its length matches and replaced otherwise, so two six-byte labels are copied
        /// in place with no allocation. A null source array makes the target's array null.
        /// </summary>
        public static chord_kind_type _deep_copy(chord_kind_type _target, chord_kind_type _source)
        {
            if (_source == null)
                return null;
            chord_kind_type _result = _target;
            if (_result == null)
                _result = new chord_kind_type();
            if (_source.regular == null)
            {
                _result.regular = null;
            }
            else
            {
                if (_result.regular == null || _result.regular.Length != _source.regular.Length)
                    _result.regular = new byte[_source.regular.Length];
                System.Array.Copy(_source.regular, 0, _result.regular, 0, _result.regular.Length);
            }
            if (_source.seventh == null)
            {
                _result.seventh = null;
            }
            else
            {
                if (_result.seventh == null || _result.seventh.Length != _source.seventh.Length)
                    _result.seventh = new byte[_source.seventh.Length];
                System.Array.Copy(_source.seventh, 0, _result.seventh, 0, _result.seventh.Length);
            }
            return _result;
        }

        /// <summary>
        /// Passes a null target, so the clone never shares the object or its arrays with this one.
        /// </summary>
        public virtual chord_kind_type _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
