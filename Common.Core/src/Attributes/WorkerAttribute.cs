using System;

namespace Common.Core.Attributes
{
    /// <summary>
    /// Marks a class as a worker run by the scheduler, under the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WorkerAttribute : Attribute
    {
        public WorkerAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
