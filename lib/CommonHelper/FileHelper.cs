using System.IO;

namespace CommonHelper
{
    public static class FileHelper
    {
        /// <summary>
        /// Reads a file whole so that its bytes can be stored with the data (e.g. an SVG icon kept
        /// in the data source instead of its path). A file that does not exist gives null.
        /// </summary>
        public static byte[] ReadFileResource(string fileName)
        {
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }
    }
}
