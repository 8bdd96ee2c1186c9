/*
 * Fills the assembly cache from a DLL file in the application's base directory. GetLookupResult
 * builds the path from that directory and the given name, reads the whole file and passes the
 * bytes to the cache, which loads them. A missing directory or file is logged as an error and
 * reported as a failed result. Errors from reading or loading are not caught here.
 */
using System.IO;
using AssemblyCacheContracts;
using AssemblyLookupContracts;
using Microsoft.Extensions.Logging;
using Priteno.Results;

namespace AssemblyUpdates;

internal class FileAssemblyUpdater : IAssemblyLookup
{
    private readonly IAssemblyCache _assemblyCache;
    private readonly ILogger<FileAssemblyUpdater> _logger;

    public FileAssemblyUpdater(ILogger<FileAssemblyUpdater> logger, IAssemblyCache assemblyCache)
    {
        this._logger = logger;
        this._assemblyCache = assemblyCache;
    }

    /// <summary>
    /// Reads the library from the executable's folder, so the result does not depend on where the
    /// process was started.
    /// </summary>
    public Result GetLookupResult(string assemblyName)
    {
        string directory = GetEntryDirectory();
        if (string.IsNullOrEmpty(directory))
        {
            this._logger.LogError("Couldn't get entry assembly path for update {assemblyName}.dll", new object[]
            {
                assemblyName
            });
            return Result.Fail();
        }
        // The name gets a .dll suffix, so "JPK" becomes JPK.dll inside the base directory.
        string path = Path.Combine(directory, assemblyName + ".dll");
        if (!File.Exists(path))
        {
            this._logger.LogError("Couldn't find {assemblyName} in this directory path: {path}", new object[]
            {
                assemblyName,
                path
            });
            return Result.Fail();
        }
        byte[] data = this.ReadFileBytes(path);
        // The cache is a singleton, so ChainedAssemblyLocator, which reads the same cache, finds
        // the assembly from now on.
        this._assemblyCache.Store(assemblyName, data);
        return Result.Ok();
    }

    private byte[] ReadFileBytes(string path)
    {
        byte[] result;
        using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
        {
            // The buffer is sized to the full file length, and a single Read is asked to fill it.
            byte[] array = new byte[fileStream.Length];
            fileStream.Read(array, 0, (int)fileStream.Length);
            result = array;
        }
        return result;
    }

    private string GetEntryDirectory()
    {
        return System.AppContext.BaseDirectory;
    }
}
