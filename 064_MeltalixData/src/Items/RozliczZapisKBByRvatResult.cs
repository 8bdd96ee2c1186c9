/*
 * Pairs a settlement status with a list of ZdarzenieBnkItem entries. The list starts empty.
 */
using Meltalix.DB;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    public class RozliczZapisKBByRvatResult
    {
        public StatusRozliczeniaKB StautsRozl { get; set; }
        public List<ZdarzenieBnkItem> Items { get; set; } = new List<ZdarzenieBnkItem>();
    }
}
