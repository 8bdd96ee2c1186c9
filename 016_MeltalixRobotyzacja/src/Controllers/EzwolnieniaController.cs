/*
 * Holds the list of contractors loaded from the database, each wrapped as an item with a default
 * status, ready to be handed to the sick-leave download and import operations.
 */
using Meltalix.Business;
using Meltalix.Business.Logic;
using Meltalix.DB;
using Meltalix.Robotyzacja.Items;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Robotyzacja.Controllers;

public class EzwolnieniaController(ContextApp context) : ControllerCore(context)
{
    public List<EZlaItem> EZlaItems { get; private set; } = [];

    public void LoadSource()
    {
        EZlaItems = DataLoaders.LoadKontrahenci(Context.DbSession)
            .Select(x => new EZlaItem
            {
                Klient = x
            }).ToList();
    }
}
