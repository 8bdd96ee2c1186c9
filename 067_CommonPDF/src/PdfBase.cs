namespace Common.PDF
{
    /// <summary>
    /// Byte classes of the PDF syntax.
    /// </summary>
    public class PdfBase
    {
        /// <summary>
        /// The six white-space characters of PDF: NUL, TAB, LF, FF, CR and space.
        /// </summary>
        public static bool IsWhiteSpace(int c)
        {
            return c == ' ' || c == '\n' || c == '\r' || c == '\t' || c == '\f' || c == '\0';
        }
    }
}
