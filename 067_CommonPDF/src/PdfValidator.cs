/*
 * Checks that a file looks like a PDF by inspecting its first and last 1024 bytes. The constructor
 * opens a BinaryReader that stays open until Close or Dispose, so an instance belongs in a using
 * block. ValidateFile checks the size range, the %PDF-1. signature after any leading whitespace,
 * and a trailing startxref, number and %%EOF sequence. It throws ApplicationException at the first
 * check that fails. StartPosition and EndPosition record where the header begins and where the
 * tail window starts.
 */
using Common.PDF.Items;
using System;
using System.IO;
using System.Text;

namespace Common.PDF
{
    public class PdfValidator : IDisposable
    {
        internal BinaryReader PdfBinaryReader;
        internal int StartPosition = 0;
        internal int EndPosition = 0;

        public PdfValidator(string file_path)
        {
            OpenPdfFile(file_path);
        }

        /// <summary>
        /// Dispose releases the file handle, as Close does.
        /// </summary>
        public void Dispose()
        {
            Close();
        }


        public void Close()
        {
            try
            {
                PdfBinaryReader?.Close();
            }
            catch { }
        }


        public bool OpenPdfFile(string FileName)
        {
            // Only the extension and existence are checked before opening; FileShare.Read lets
            // others read but not write while this reader is open.
            if (!FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("PDF file must have .pdf extension");
            if (!File.Exists(FileName))
                throw new ArgumentException("PDF file does not exist");

            PdfBinaryReader = new BinaryReader(new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.UTF8);

            return true;
        }

        public void ValidateFile()
        {
            // Accepted sizes run from 32 bytes to 1 GiB (1,073,741,824 bytes).
            if (PdfBinaryReader.BaseStream.Length > 1024 * 1024 * 1024) // > 1 gb
                throw new ApplicationException("Plik jest za duży (Max 1GB)");
            if (PdfBinaryReader.BaseStream.Length < 32)
                throw new ApplicationException("Plik jest za mały");

            // read the first 1024 bytes
            byte[] buffer = new byte[PdfBinaryReader.BaseStream.Length > 1024 ? 1024 : PdfBinaryReader.BaseStream.Length];
            PdfBinaryReader.Read(buffer, 0, buffer.Length);

            int pos = 0;
            while (PdfBase.IsWhiteSpace(buffer[pos])) pos++;
            // Because the first buffer is read from offset 0, this index is also the file offset
            // where the header begins.
            StartPosition = pos;

            // check the start header "%PDF-1."
            if (buffer[pos++] != '%' || buffer[pos++] != 'P' || buffer[pos++] != 'D' || buffer[pos++] != 'F' || buffer[pos++] != '-' || buffer[pos++] != '1' || buffer[pos++] != '.' || (buffer[pos] < '0' && buffer[pos] > '7'))
            {
                throw new ApplicationException("Invalid PDF file (bad signature: must be %PDF-1.x)");
            }

            // read the last 1024 bytes
            PdfBinaryReader.BaseStream.Position = PdfBinaryReader.BaseStream.Length - buffer.Length;
            // The tail window starts at Length minus the buffer size: 3976 for a 5000-byte file,
            // and 0 for files of 1024 bytes or less, whose bytes are then read again.
            EndPosition = (int)PdfBinaryReader.BaseStream.Position;
            PdfBinaryReader.Read(buffer, 0, buffer.Length);

            // The scan moves backward for an F preceded by an end-of-line and %%EO; reaching index
            // 32 means no such %%EOF lies in the window past that point.
            pos = buffer.Length - 1;
            //find last '%%EOF'
            while (true)
            {
                while (pos > 32 && buffer[pos] != 'F') pos--;
                if (pos == 32)
                {
                    throw new ApplicationException("Invalid PDF file (Missing %%EOF at end of the file)");
                }

                if ((buffer[pos - 5] == 10 || buffer[pos - 5] == 13) && (buffer[pos - 4] == '%' && buffer[pos - 3] == '%' && buffer[pos - 2] == 'E' && buffer[pos - 1] == 'O'))
                    break;
                pos--;
            }

            // This moves from the F of %%EOF to the byte before its leading end-of-line, so in
            // startxref\n1234\n%%EOF it lands on the 4.
            pos -= 6;

            //then skip any eol
            while (PdfBase.IsWhiteSpace(buffer[pos])) pos--;

            //get startxref value
            int xref_pos = 0;
            int pow = 1;

            // Digits are read right to left, each weighted by a growing power of ten: 1234 gives 4
            // + 30 + 200 + 1000.
            while (char.IsDigit((char)buffer[pos]))
            {
                xref_pos += (buffer[pos] - '0') * pow;
                pow *= 10;
                pos--;
            }

            //then skip any eol (there can only be one)
            while (PdfBase.IsWhiteSpace(buffer[pos])) pos--;

            // The nine bytes ending at pos must spell startxref.
            if (buffer[pos - 8] != 's' || buffer[pos - 7] != 't' || buffer[pos - 6] != 'a' || buffer[pos - 5] != 'r' || buffer[pos - 4] != 't' || buffer[pos - 3] != 'x' || buffer[pos - 2] != 'r' || buffer[pos - 1] != 'e' || buffer[pos] != 'f')
            {
                throw new ApplicationException("Missing startxref at end of the file");
            }
        }
    }
}
