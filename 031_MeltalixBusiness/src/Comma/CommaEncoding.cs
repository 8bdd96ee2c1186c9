using System.Text;

namespace Meltalix.Business.Comma
{
    /// <summary>
    /// The DOS text encoding of Comma files: ASCII with the Polish letters in their Mazovia places.
    /// </summary>
    public class CommaEncoding : Encoding
    {
        private const string Polskie = "ĄĆĘŁŃÓŚŹŻąćęłńóśźż";
        private static readonly byte[] Kody = { 0x8F, 0x95, 0x90, 0x9C, 0xA5, 0xA3, 0x98, 0xA0, 0xA1, 0x86, 0x8D, 0x91, 0x92, 0xA4, 0xA2, 0x9E, 0xA6, 0xA7 };

        public override int GetByteCount(char[] chars, int index, int count)
        {
            return count;
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
            {
                char c = chars[charIndex + i];
                int p = Polskie.IndexOf(c);
                bytes[byteIndex + i] = p >= 0 ? Kody[p] : c < 0x80 ? (byte)c : (byte)'?';
            }
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                byte b = bytes[byteIndex + i];
                int p = System.Array.IndexOf(Kody, b);
                chars[charIndex + i] = p >= 0 ? Polskie[p] : b < 0x80 ? (char)b : '?';
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }
    }
}
