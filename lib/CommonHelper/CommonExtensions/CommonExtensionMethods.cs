namespace CommonHelper.CommonExtensions
{
    /// <summary>
    /// Home of CommonHelper's extension methods; src imports the namespace but calls none of them.
    /// </summary>
    public static class CommonExtensionMethods
    {
    }
}
