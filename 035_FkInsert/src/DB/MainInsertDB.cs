using System;
using System.Data.Entity.Core.EntityClient;
using Fk.Insert.DB.V180;

namespace Fk.Insert.DB
{
    /// <summary>
    /// Opens the context of the InsERT GT database model for a version of GT. The company databases are
    /// served by the GT stand-in (InsERT.GT), so the entity connection names its provider and the model
    /// of Fk.Insert.DB.V180.
    /// </summary>
    public static class MainInsertDB
    {
        public static string GetProviderName()
        {
            return "InsERT.GT";
        }

        public static string GetModelName()
        {
            return typeof(RewizorGtDemoEntities).Namespace;
        }

        /// <summary>
        /// connectionString is an entity connection string (LoadParams) or the plain connection string of the
        /// company database (GetPracownicy); the caller disposes the context.
        /// </summary>
        public static object GetDbInstance(string wersja, string connectionString)
        {
            if (connectionString.IndexOf("provider connection string", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                connectionString = new EntityConnectionStringBuilder(connectionString).ProviderConnectionString;
            }

            switch (wersja)
            {
                case "180":
                    return new RewizorGtDemoEntities(connectionString);
                default:
                    throw new NotSupportedException("InsERT GT " + wersja);
            }
        }
    }
}
