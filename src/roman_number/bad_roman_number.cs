namespace roman_number
{
    /// <summary>
    /// Raised for a number with no roman numeral (outside 1 to 12) and for text that is no numeral.
    /// </summary>
    public class bad_roman_number : System.SystemException
    {
        public bad_roman_number() : base() {}
        public bad_roman_number(string message) : base(message) {}
    }
}
