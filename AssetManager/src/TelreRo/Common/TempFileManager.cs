using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// Writes file data into a sub-folder of the user's temporary folder so that it can be opened
    /// by another program. The identifier goes into the file's name, so two files of the same
    /// name get two temporary files.
    /// </summary>
    public static class TempFileManager
    {
        public static string SubFolderName { get; set; } = "TEMP";

        public static string TempFileIdentifier { get; set; } = "tmp";

        /// <summary>
        /// Writes the data as "identifier_fileName" in the sub-folder and returns its path.
        /// </summary>
        public static string CreateFile(byte[] data, string fileName)
        {
            string folder = Path.Combine(Path.GetTempPath(), SubFolderName);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, TempFileIdentifier + "_" + Path.GetFileName(fileName));
            FileManager.CreateFile(data, path);
            return path;
        }
    }
}
