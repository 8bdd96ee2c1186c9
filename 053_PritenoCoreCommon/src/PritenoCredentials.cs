using Priteno.Core.Abstractions;

namespace Priteno.Core.Common
{
    /// <summary>
    /// Wraps the credentials required for Priteno login.
    /// </summary>
    public class PritenoCredentials : ICredentialsContainer
    {
        /// <inheritdoc />
        public string ConfigurationDatabaseName { get; }

        /// <inheritdoc />
        public string ConfigurationDatabaseServer { get; }

        /// <inheritdoc />
        public string CompanyDatabaseName { get; }

        /// <inheritdoc />
        public string CompanyName { get; }

        /// <inheritdoc />
        public string OperatorName { get; }

        /// <inheritdoc />
        public string Password { get; }

        /// <inheritdoc />
        public byte[] Modules => _modules.ToByteArray();

        /// <summary>
        /// Modules are kept as a collection and converted to bytes on each read of the Modules
        /// property.
        /// </summary>
        private readonly ModuleCollection _modules;

        /// <summary>
        /// Initializes a new instance of <see cref="PritenoCredentials"/>.
        /// </summary>
        /// <param name="configurationDatabaseName">Name of a configuration database.</param>
        /// <param name="configurationDatabaseServer">Name of a configuration database server.</param>
        /// <param name="companyDatabaseName">Name of a the company database.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="operatorName">Name of the operator.</param>
        /// <param name="password">Password of the operator.</param>
        /// <param name="modules">Priteno modules.</param>
        public PritenoCredentials(
            string configurationDatabaseName,
            string configurationDatabaseServer,
            string companyDatabaseName,
            string companyName,
            string operatorName,
            string password,
            string modules)
        {
            ConfigurationDatabaseName = configurationDatabaseName;
            ConfigurationDatabaseServer = configurationDatabaseServer;
            CompanyDatabaseName = companyDatabaseName;
            CompanyName = companyName;
            OperatorName = operatorName;
            Password = password;

            // Parsing runs in the constructor, so a bad module list fails when the credentials are
            // created, not later at login.
            _modules = ParseModules(modules);
        }

        /// <summary>
        /// Expects comma-separated integers such as "1,5,7". A null string throws
        /// NullReferenceException, and an empty or non-numeric item throws FormatException. Values
        /// are cast to Module without a range check, and duplicates are kept.
        /// </summary>
        private ModuleCollection ParseModules(string modules)
        {
            var moduleCollection = new ModuleCollection();

            foreach (var item in modules.Split(','))
            {
                moduleCollection.Add((Module)int.Parse(item));
            }

            return moduleCollection;
        }
    }
}
