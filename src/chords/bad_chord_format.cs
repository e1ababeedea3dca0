/*
 * Declares an exception type deriving from SystemException that can be built with or without a
 * message.
 */
using mgnat.adalib;
using static mgnat.adalib.eh;

namespace chords
{
    public class bad_chord_format : System.SystemException
    {
        public bad_chord_format() : base() {}
        public bad_chord_format(string message) : base(message) {}
    }
}
