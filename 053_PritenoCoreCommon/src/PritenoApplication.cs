/*
 * Starts a COM application against the configuration database, locks it, and logs an operator into
 * a company, all during construction, so a built instance is already logged in. Sessions, the
 * operator id and company details all go through the login object. Once Disconnect clears that
 * object, Login throws InvalidOperationException. If the company login fails, the constructor
 * unlocks the application before rethrowing. Dispose logs out and then unlocks.
 */
using System;
using System.Globalization;
using System.Threading;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common.Exceptions;

namespace Priteno.Core.Common;

public sealed class PritenoApplication : IPritenoApplication
{
    private bool _appLocked;

    private readonly ILogger<PritenoApplication> _logger;
    private readonly ICredentialsContainer _credentials;
    private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;

    private CDNBase.ILogin? login;
    private CDNBase.Application? application;

    public CDNBase.ILogin Login => login ?? throw new InvalidOperationException("Application has not been initialized yet.");

    public PritenoApplication(ILogger<PritenoApplication> logger, ICredentialsContainer credentials, IPritenoDbConnectionFactory pritenoDbConnectionFactory)
    {
        _logger = logger;
        _credentials = credentials;
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;

        //First, get a connection to configuration serwer and database
        Connect(credentials.ConfigurationDatabaseName, credentials.ConfigurationDatabaseServer);

        //Then, login to company database
        try
        {
            // A null password is sent as an empty string. On any failure, the lock taken by
            // Connect is released before the exception propagates.
            LoginToCompany(credentials.CompanyName, credentials.OperatorName, credentials.Password ?? string.Empty, credentials.Modules);
        }
        catch
        {
            Disconnect();
            throw;
        }
    }

    private void Connect(string dbName, string serwerName)
    {
        try
        {
            var culture = CultureInfo.CreateSpecificCulture("pl");
            var app = new CDNBase.ApplicationClass
            {
                KonfigConnectStr = $"NET:{dbName},{serwerName},NT=1",
            };
            application = app;
            _logger.LogDebug("Application Locked");
            
            // The Polish culture goes to the default for new threads, to the current thread, and
            // to the application by name and LCID, all before the lock is taken.
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            app.UILanguage = culture.Name;
            app.UILCID = culture.LCID;
    
            app.LockApp(1, 5000);
            // Set only after LockApp returns, so Disconnect does nothing when Connect failed
            // before the lock.
            _appLocked = true;
        }
        catch (Exception e)
        {
            throw new ApplicationInitializationException($"Failed to initialize application for '{dbName}' on '{serwerName}'", e);
        }
    }

    private void Disconnect()
    {
        // The _appLocked guard turns a second call into a no-op. Clearing login makes IsLoggedIn
        // false and makes Login throw.
        if (application != null && _appLocked)
        {
            application.UnlockApp();
            _appLocked = false;
            application = null;
            login = null;
        }
    }

    private void LoginToCompany(string companyName, string operatorName, string password, byte[] modules)
    {
        _logger.LogInformation("Application login to {CompanyDbName} by operator {Operator}", _credentials.CompanyName, _credentials.OperatorName);

        // The 18 module flags are passed by position, so modules needs at least 18 entries or the
        // indexing throws IndexOutOfRangeException; if application is null, login stays null.
        login = application?.Login(operatorName, password, companyName, modules[0], modules[1], modules[2], modules[3], modules[4], modules[5], modules[6], modules[7],
            modules[8], modules[9], modules[10], modules[11], modules[12], modules[13], modules[14], modules[15], modules[16], modules[17]);
    }

    private void LogOut()
    {
        application?.LoginOut();
    }

    public IPritenoSession CreateSession()
    {
        _logger.LogDebug("Creating new session");
        return new PritenoSession(Login.CreateSession()); 
    }

    public bool IsLoggedIn => login != null;
    public int GetOperatorId() => Login.OperatorID;
    public string GetOperatorSsoHash()
    {
        // Reads from the configuration database, not the company one, and passes the operator id
        // as a parameter.
        using (var connection = _pritenoDbConnectionFactory.CreateConfigConnection())
        {
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT Ope_SSOHash FROM CDN.Operatorzy WHERE Ope_OpeId = @Id";
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@Id";
                parameter.Value = GetOperatorId();
                command.Parameters.Add(parameter);
                return command.ExecuteScalar().ToString();
            }
        }
    }
    public int GetCompanyDatabaseId() => Login.Firm.ID;
    public string GetCompanyDatabaseName() => Login.Firm.Name;
    public Guid GetCompanyDatabaseGuid()
    {
        var guidString = Login.Firm.GUID;
        // Drops the first and last characters, so a braced "{...}" form becomes the bare
        // hyphenated form before parsing.
        guidString = guidString.Substring(1, guidString.Length - 2);
        var guid = Guid.Parse(guidString);
        return guid;
    }
    public bool IsCivOn() => application!.CIV > 0;
    public void Dispose()
    {
        // LogOut must run first, because Disconnect sets application to null and LogOut would then
        // do nothing.
        LogOut();
        Disconnect();
    }
}
