namespace Telrivan.API.Items
{
    // Request and reply bodies of the invoice-recognition web service (EvaAPI).

    public class BiuroApiModel
    {
        public string Name { get; set; }
        public string NIP { get; set; }
        public string SerialKey { get; set; }
    }

    public class ClientApiModel
    {
        public string BiuroId { get; set; }
        public string IdFK { get; set; }
        public string LoginFK { get; set; }
        public string Nazwa { get; set; }
        public string Nip { get; set; }
        public int RodzajKsiegowosci { get; set; }
    }

    public class ClientRemoveModel
    {
        public string Id { get; set; }
    }

    public class InvoiceFileApiModel
    {
        public string ClientId { get; set; }
        public string ClientNip { get; set; }
        public int DocType { get; set; }
        public string FileBase64 { get; set; }
        public string FileExt { get; set; }
        public string FileName { get; set; }
        public int OnlyOcr { get; set; }
        public int LocalIndex { get; set; }
        public string WebId { get; set; }
        public bool WyslijPonownie { get; set; }
        public string ScaningDate { get; set; }
    }

    public class InvoicekModel
    {
        public string Id { get; set; }
        public string CorrectXml { get; set; }
        public int StatusDoc { get; set; }
    }

    /// <summary>
    /// A recognised document: its XML, status in the program (DaneFakturyStatus) and on the
    /// service (DocumentStatusWWW), and the recognition and checking times in ticks.
    /// </summary>
    public class CorrectXmlModel
    {
        public string CorrectXml { get; set; }
        public int Status { get; set; }
        public int StatusEva { get; set; }
        public long OcrTime { get; set; }
        public long WorkingTime { get; set; }
    }

    public class InfoInvoicesByClientModel
    {
    }

    public class UpdateDocIdFkModel
    {
        public string Id { get; set; }
        public string IdFk { get; set; }
        public string CommitInvoice { get; set; }
    }

    public class BiuroSprUsersModel
    {
        public string BiuroUserId { get; set; }
    }

    public class ChangeDocClientModel
    {
        public string ClientId { get; set; }
        public string DocumentId { get; set; }
    }

    public class StatModel
    {
        public string BiuroId { get; set; }
        public string DataStart { get; set; }
        public string DataStop { get; set; }
    }

    public class StatClientModel
    {
        public string BiuroId { get; set; }
        public string ClientId { get; set; }
        public string DataStart { get; set; }
        public string DataStop { get; set; }
    }

    public class UserStatModel
    {
        public string UserEmail { get; set; }
        public string DataOd { get; set; }
        public string DataDo { get; set; }
    }

    public class StatItem
    {
    }

    public class UserStatItem
    {
    }

    public class OcrResultApiModel
    {
        public string FileTxtBase64 { get; set; }
        public string FileXmlBase64 { get; set; }
    }

    public class SearchModel
    {
        public string SearchText { get; set; }
        public string Ids { get; set; }
    }
}
