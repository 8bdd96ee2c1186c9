using Common.Core.Interfaces;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Common.Kadry.Options
{
    /// <summary>
    /// Employees chosen for sending to or downloading from the service.
    /// </summary>
    public class KadryOptions : IProgressOption
    {
        public List<PracownikItem> SelectedPrac { get; set; } = new List<PracownikItem>();
    }
}
