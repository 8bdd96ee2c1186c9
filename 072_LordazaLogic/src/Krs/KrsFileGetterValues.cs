/*
 * Returns the main template values by forwarding to the schema helper's GetDaneGlowne.
 */
using BIRService.Models;
using Common.ApiServices;
using Lordaza.Schema.Core;
using System.Collections.Generic;

namespace Lordaza.Logic.Krs
{
    public static class KrsFileGetterValues
    {
        public static Dictionary<string, object> GetDaneGlowne(ISchemaHelper schemaHelper)
        {
            return schemaHelper.GetDaneGlowne();
        }
    }
}
