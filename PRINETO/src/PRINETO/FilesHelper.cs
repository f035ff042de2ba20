using System.IO;
using Android.Content;

namespace PRINETO
{
    public static class FilesHelper
    {
        /// <summary>
        /// The file behind a picture picked in the gallery. Only a uri naming a file on the device
        /// gives a path; any other throws, and the DoPhotoActivity* screens then fall back to the
        /// uri's own path.
        /// </summary>
        public static string GetActualPathForFile(Android.Net.Uri uri, Context context)
        {
            string path = uri.Path;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new FileNotFoundException("Файл изображения не найден", uri.ToString());
            }
            return path;
        }
    }
}
