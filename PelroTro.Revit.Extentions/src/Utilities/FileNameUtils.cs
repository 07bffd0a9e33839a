using System.IO;

namespace PelroTro.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        /// <summary>
        /// True for a name that holds no character invalid in a file name; an empty or null name is
        /// valid only when allowEmpty is set.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(fileName))
                return allowEmpty;

            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
