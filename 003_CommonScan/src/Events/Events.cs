/*
 * Declares delegates that each take one event object, for scan download, PDF text selection and
 * contractor change or creation.
 */
namespace Common.Scan.Events
{
    public delegate void ScanDownloaderDelegate(ScanDownloaderEvent e);
    public delegate void PdfSelectTextDelegate(PdfSelectTextEvent e);
    public delegate void KontrahentChangeDelegate(KontrahentChangeEvent e);
    public delegate void KontrahentCreateDelegate(KontrahentCreateEvent e);
}
