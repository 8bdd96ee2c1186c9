using Common.Core.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Core
{
    public static class AutoServiceWrapper
    {
        /// <summary>
        /// The tasks (classes implementing the service's IWorker) of the assemblies loaded so far,
        /// by name.
        /// </summary>
        public static List<AutoServiceItem> LoadWorkers()
        {
            var list = new List<AutoServiceItem>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch
                {
                    // An assembly whose types cannot all be read offers no tasks.
                    continue;
                }
                foreach (var type in types.Where(t => t.IsClass && !t.IsAbstract && t.IsPublic && t.GetInterface("Meltalix.Business.Worker.IWorker") != null))
                {
                    list.Add(new AutoServiceItem
                    {
                        Name = type.Name,
                        TaskName = type.Name,
                        AssemblyName = assembly.GetName().Name,
                        ClassName = type.FullName
                    });
                }
            }
            return list.OrderBy(a => a.Name).ToList();
        }
    }
}
