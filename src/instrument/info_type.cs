namespace instrument
{
    /// <summary>
    /// The strings of an instrument (numbered from 1, the lowest) and the number of frets a hand
    /// spans in one fingering.
    /// </summary>
    public class info_type
    {
        public int first_string;
        public int last_string;
        public int number_string;
        public int fret_range;
    }
}
