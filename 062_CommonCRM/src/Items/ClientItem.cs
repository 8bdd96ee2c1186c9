/*
 * Holds only a name, which starts as an empty string.
 */
using Common.CRM.Interfaces;
using Meltalix.DB.Model;

namespace Common.CRM.Items
{
    public class ClientItem
    {
        public string Nazwa { get; set; } = string.Empty;
    }
}
