/*
 * Plain holder for a name and certificate number, each defaulting to an empty string.
 */
namespace Aml.Items
{
    public class CertData
    {
        public string ImieNazwisko { get; set; } = string.Empty;
        public string NrCertyfikatu { get; set; } = string.Empty;

        public CertData()
        {
        }
    }
}
