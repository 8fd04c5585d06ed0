using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// Writes file data to disk, first making sure the drive has room for it.
    /// </summary>
    public static class FileManager
    {
        /// <exception cref="NullFileDataException">There is no data.</exception>
        /// <exception cref="NotEnoughDiskSpaceException">The drive has too little free space.</exception>
        public static void CreateFile(byte[] data, string path)
        {
            if (data == null)
            {
                throw new NullFileDataException("The file " + path + " has no data.");
            }
            string fullPath = Path.GetFullPath(path);
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(fullPath));
            if (drive.IsReady && drive.AvailableFreeSpace < data.Length)
            {
                throw new NotEnoughDiskSpaceException("The drive " + drive.Name + " has too little free space for " + fullPath + ".");
            }
            File.WriteAllBytes(fullPath, data);
        }
    }
}
