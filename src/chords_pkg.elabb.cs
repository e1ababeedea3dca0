public sealed partial class chords_pkg
{
    /// <summary>
    /// The body has nothing left to set up: every table of the package is filled by _elabs.
    /// </summary>
    public static void _elabb()
    {
    }
}
