namespace CommonHelper.Helper
{
    public static class Files
    {
        /// <summary>
        /// The folder part of a file path ("" when the path has none).
        /// </summary>
        public static string GetDirectoryFromPath(string path)
        {
            return System.IO.Path.GetDirectoryName(path) ?? string.Empty;
        }
    }
}
