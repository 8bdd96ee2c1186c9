/*
 * Downloads libraries by name through PobierzBibliotekeUslugi and records for each name whether a
 * download was attempted and whether it succeeded; as a singleton, these records last for the
 * container's lifetime.
 */
using System;
using System.Collections.Generic;
using AssemblyPolicyContracts;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Results;
using OP_DBIMPLib;
using IAssemblyUpdater = AssemblyPolicyContracts.IAssemblyPolicy;

namespace LibraryUpdates;

internal class LibraryUpdater : IAssemblyUpdater
{
    private readonly  ILogger<LibraryUpdater> _logger;

    private readonly  IPritenoApplication _application;

    private readonly  HashSet<string> _updatedLibraries = new HashSet<string>();

    private readonly  HashSet<string> _requestedLibraries = new HashSet<string>();

    public LibraryUpdater(IPritenoApplication application, ILogger<LibraryUpdater> logger)
    {
        this._application = application;
        this._logger = logger;
    }

    public  bool IsExcluded(string libraryName)
    {
        // True only after a successful LookupCached for this exact name.
        return this._updatedLibraries.Contains(libraryName);
    }

    public  bool IsAllowedByPolicy(string libraryName)
    {
        // True after any LookupCached for the name, even one that failed.
        return this._requestedLibraries.Contains(libraryName);
    }

    public  Result LookupCached(string libraryName)
    {
        PobierzBibliotekeUslugi libraryDownload = new PobierzBibliotekeUslugi
        {
            Login = this._application.Login,
            NazwaBiblioteki = libraryName
        };
        Result result;
        try
        {
            // The name is recorded before Wykonaj runs, so a failed download still counts as
            // requested; only a success reaches the next line. Example: a first attempt that
            // throws leaves IsAllowedByPolicy true and IsExcluded false, and a later success makes
            // both true.
            this._requestedLibraries.Add(libraryName);
            libraryDownload.Wykonaj();
            this._updatedLibraries.Add(libraryName);
            result = Result.Ok();
        }
        catch (Exception exception)
        {
            // Exceptions become a logged warning and a failed result.
            this._logger.LogWarning(exception, "Error during update {LibraryName}", new object[]
            {
                libraryDownload.NazwaBiblioteki
            });
            result = Result.Fail();
        }
        return result;
    }
}
