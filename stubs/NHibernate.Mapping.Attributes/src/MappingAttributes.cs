// Stands in for the mapping attributes of NHibernate.Mapping.Attributes (not served by any registry here):
// the attributes the entity classes carry; HbmSerializer turns them into NHibernate hbm.xml mappings.
using System;

namespace NHibernate.Mapping.Attributes
{
    public enum CollectionLazy
    {
        True,
        False,
        Extra
    }

    public enum CollectionFetchMode
    {
        Select,
        Join,
        Subselect
    }

    /// <summary>
    /// Base of all mapping attributes; Position orders the nested elements (bag, key, one-to-many).
    /// </summary>
    public abstract class BaseAttribute : Attribute
    {
        protected BaseAttribute()
        {
        }

        protected BaseAttribute(int position)
        {
            Position = position;
        }

        public int Position { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class ClassAttribute : BaseAttribute
    {
        public ClassAttribute()
        {
        }

        public ClassAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public Type NameType { get; set; }
        public string Table { get; set; }
        public bool Lazy { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class IdAttribute : BaseAttribute
    {
        public IdAttribute()
        {
        }

        public IdAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Column { get; set; }
        public string Type { get; set; }
        public Type TypeType { get; set; }
        public string UnsavedValue { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class GeneratorAttribute : BaseAttribute
    {
        public GeneratorAttribute()
        {
        }

        public GeneratorAttribute(int position) : base(position)
        {
        }

        public string Class { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class PropertyAttribute : BaseAttribute
    {
        public PropertyAttribute()
        {
        }

        public PropertyAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Column { get; set; }
        public string Type { get; set; }
        public Type TypeType { get; set; }
        public int Length { get; set; }
        public int Precision { get; set; }
        public int Scale { get; set; }
        public bool NotNull { get; set; }
        public bool Insert { get; set; } = true;
        public bool Update { get; set; } = true;
    }

    /// <summary>
    /// A parameter of the id's generator, e.g. the property of a "foreign" generator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ParamAttribute : BaseAttribute
    {
        public ParamAttribute()
        {
        }

        public ParamAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Content { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ManyToOneAttribute : BaseAttribute
    {
        public ManyToOneAttribute()
        {
        }

        public ManyToOneAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public Type ClassType { get; set; }
        public string Column { get; set; }
        public bool NotNull { get; set; }
        public string Cascade { get; set; }
        public string ForeignKey { get; set; }
        public bool Insert { get; set; } = true;
        public bool Update { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class BagAttribute : BaseAttribute
    {
        public BagAttribute()
        {
        }

        public BagAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Table { get; set; }
        public string Cascade { get; set; }
        public bool Inverse { get; set; }
        public CollectionLazy Lazy { get; set; } = CollectionLazy.True;
        public CollectionFetchMode Fetch { get; set; } = CollectionFetchMode.Select;
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class KeyAttribute : BaseAttribute
    {
        public KeyAttribute()
        {
        }

        public KeyAttribute(int position) : base(position)
        {
        }

        public string Column { get; set; }
        public string ForeignKey { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class OneToManyAttribute : BaseAttribute
    {
        public OneToManyAttribute()
        {
        }

        public OneToManyAttribute(int position) : base(position)
        {
        }

        public Type ClassType { get; set; }
    }
}
