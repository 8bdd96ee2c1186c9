/*
 * Maps names to assemblies loaded into the current application domain; Store loads the bytes and
 * records the result, and LoadAssembly returns null for a name never stored.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AssemblyCacheContracts;

namespace AssemblyCaching;

internal class AssemblyCache : IAssemblyCache
{
    private readonly IDictionary<string, Assembly> _assemblies = new Dictionary<string, Assembly>();

    public Assembly LoadAssembly(string assemblyName)
    {
        this._assemblies.TryGetValue(assemblyName, out var value);
        return value;
    }

    public bool Contains(string assemblyName)
    {
        return this._assemblies.ContainsKey(assemblyName);
    }

    public void Store(string assemblyName, byte[] rawAssembly)
    {
        // Loading comes first, so bytes that fail to load throw and leave any earlier entry for
        // the name untouched.
        Assembly value = AppDomain.CurrentDomain.Load(rawAssembly);
        this._assemblies[assemblyName] = value;
    }

    public void Clear()
    {
        this._assemblies.Clear();
    }
}
