namespace CommonHelper
{
    /// <summary>
    /// Names under which the program shows itself, e.g. as the caption of message boxes.
    /// </summary>
    public static class ApplicationNames
    {
        public const string RRDTitle = "CloudAdmin";
    }
}
