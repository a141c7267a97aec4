using System.IO;
using System.Text;

namespace Unity.Services.Core.Environments.Client
{
    static class Extensions
    {
        /// <summary>
        /// The UTF-8 bytes of a request body or a multipart boundary, so JSON text arrives intact.
        /// </summary>
        public static byte[] GetUTF8Bytes(this string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        public static string GetAsUTF8String(this byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Reads the stream from its current position to its end.
        /// </summary>
        public static byte[] ReadAllBytes(this Stream stream)
        {
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }
    }
}
