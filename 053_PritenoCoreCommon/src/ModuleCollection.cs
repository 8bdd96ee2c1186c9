/*
 * Holds a list of Module values and turns it into a flag array with one byte per enum name, where
 * each module present sets its slot to 1. A duplicate stays in the list but sets the same slot
 * again. GetModules lists every enum value except None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Priteno.Core.Common;

public class ModuleCollection : ICollection<Module>
{
    private readonly List<Module> _list;

    public void Add(Module module) => _list.Add(module);
    public bool Contains(Module module) => _list.Contains(module);

    public byte[] ToByteArray()
    {
        var arr = new byte[Enum.GetNames(typeof(Module)).Length];
        foreach (var module in _list)
            arr[(byte) module - 1] = 1;

        return arr;
    }

    public void Clear() => _list.Clear();
    public int Count => _list.Count;
    public bool IsReadOnly => false;
    public void CopyTo(Module[] array, int arrayIndex) => _list.CopyTo(array, arrayIndex);
    bool ICollection<Module>.Remove(Module item) => _list.Remove(item);
    public IEnumerator<Module> GetEnumerator() => _list.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();

    public static IEnumerable<Module> GetModules()
    {
        return Enum.GetValues(typeof(Module)).Cast<Module>().Except(new[] { Module.None });
    }

    public ModuleCollection()
    {
        _list = new List<Module>();
    }
}
