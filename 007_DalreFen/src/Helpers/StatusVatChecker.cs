/*
 * Asks the register API whether a tax number belongs to a VAT payer.
 */
using DalreFen.ExtApi;

namespace DalreFen.Helpers
{
    public class StatusVatChecker
    {
        readonly RejestrWLApi statusVat;

        public StatusVatChecker()
        {
            statusVat = new RejestrWLApi();
        }

        public bool CheckStatusVat(string nip)
        {
            try
            {        
                return statusVat.CzyJestPodatnikiemVat(nip);
            }
            catch
            {
                return false;
            }
        }

    }
}
