using System.IO;
using System.Linq;
using System.Net;

namespace Common.Functions
{
    public static class FileDownloader
    {
        public static MemoryStream DownloadFile(string url)
        {
            using (var client = new WebClient())
            {
                return new MemoryStream(client.DownloadData(url));
            }
        }

        /// <summary>
        /// Recognises JPEG, PNG, GIF, BMP and TIFF by the first bytes of the stream; the position is kept.
        /// </summary>
        public static bool IsImage(MemoryStream ms)
        {
            var b = ms.ToArray().Take(4).ToArray();
            if (b.Length < 4) return false;
            return (b[0] == 0xFF && b[1] == 0xD8)
                || (b[0] == 0x89 && b[1] == 0x50 && b[2] == 0x4E && b[3] == 0x47)
                || (b[0] == 0x47 && b[1] == 0x49 && b[2] == 0x46)
                || (b[0] == 0x42 && b[1] == 0x4D)
                || (b[0] == 0x49 && b[1] == 0x49 && b[2] == 0x2A) || (b[0] == 0x4D && b[1] == 0x4D && b[2] == 0x00);
        }
    }
}
