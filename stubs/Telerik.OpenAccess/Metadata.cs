// A stand-in for Telerik OpenAccess, which no package registry serves: its mapping, read from a
// plain XML resource that names each class's table, columns, key and references.
namespace Telerik.OpenAccess.Metadata
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    /// <summary>
    /// The mapping of a model: a ClassMap for each persistent class.
    /// </summary>
    public class MetadataSource
    {
        private readonly List<ClassMap> classes = new List<ClassMap>();

        public IList<ClassMap> Classes
        {
            get { return this.classes; }
        }

        public ClassMap GetClass(Type type)
        {
            return this.classes.First(c => c.Type == type);
        }
    }

    /// <summary>
    /// A mapping read from XML: a class element for each class, with its table, column elements
    /// (one of them the key) and reference elements.
    /// </summary>
    public class XmlMetadataSource : MetadataSource
    {
        private XmlMetadataSource(XDocument mapping, Assembly assembly)
        {
            foreach (XElement element in mapping.Root.Elements("class"))
            {
                Type type = assembly.GetType((string)element.Attribute("name"), true);
                ClassMap map = new ClassMap(type, (string)element.Attribute("table"));
                foreach (XElement column in element.Elements("column"))
                {
                    string name = (string)column.Attribute("name");
                    MemberMap member = new MemberMap(type, name, (string)column.Attribute("column") ?? name);
                    map.Columns.Add(member);
                    if ((bool?)column.Attribute("key") == true)
                        map.Key = member;
                }
                foreach (XElement reference in element.Elements("reference"))
                {
                    MemberMap key = map.Columns.First(c => c.Name == (string)reference.Attribute("key"));
                    map.References.Add(new ReferenceMap(type, (string)reference.Attribute("name"), key, (string)reference.Attribute("list")));
                }
                this.Classes.Add(map);
            }
        }

        /// <summary>
        /// Reads the mapping from a resource of the assembly that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MetadataSource FromAssemblyResource(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    throw new OpenAccessException(string.Format("{0} has no resource {1}.", assembly.GetName().Name, resourceName));
                return new XmlMetadataSource(XDocument.Load(stream), assembly);
            }
        }
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
    using System;
    using System.Collections.Generic;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using Telerik.OpenAccess.RT;

    /// <summary>
    /// A persistent class mapped to its table.
    /// </summary>
    public class ClassMap
    {
        public ClassMap(Type type, string table)
        {
            this.Type = type;
            this.Table = table;
            this.Columns = new List<MemberMap>();
            this.References = new List<ReferenceMap>();
        }

        public Type Type { get; private set; }
        public string Table { get; private set; }
        public MemberMap Key { get; set; }
        public IList<MemberMap> Columns { get; private set; }
        public IList<ReferenceMap> References { get; private set; }

        /// <summary>
        /// An empty object, through the factory that an enhanced class registered.
        /// </summary>
        public object CreateInstance()
        {
            PersistentClassesRegistry.CreateInstance factory = PersistentClassesRegistry.GetFactory(this.Type);
            return factory != null ? factory() : Activator.CreateInstance(this.Type);
        }
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent.Advanced
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using Telerik.OpenAccess.RT;

    /// <summary>
    /// A member of a persistent class and its column. Enhanced classes are read and written
    /// through the fields they registered, other classes through their properties.
    /// </summary>
    public class MemberMap
    {
        private readonly PropertyInfo property;
        private readonly FieldInfo field;

        public MemberMap(Type type, string name, string column)
        {
            this.Name = name;
            this.Column = column;
            this.property = type.GetProperty(name);
            this.field = PersistentClassesRegistry.GetField(type, name);
        }

        public string Name { get; private set; }
        public string Column { get; private set; }

        public Type Type
        {
            get { return this.property.PropertyType; }
        }

        public object Get(object item)
        {
            return this.field != null ? this.field.GetValue(item) : this.property.GetValue(item, null);
        }

        public void Set(object item, object value)
        {
            if (this.field != null)
                this.field.SetValue(item, value);
            else
                this.property.SetValue(item, value, null);
        }

        /// <summary>
        /// A value read from the database, as the member's type.
        /// </summary>
        public object FromColumn(object value)
        {
            if (value == null || value is DBNull)
                return null;
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(this.Type) ?? this.Type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A reference to the object whose key the Key member holds; List, where there is one, is the
    /// list of the referenced object that holds the objects pointing at it.
    /// </summary>
    public class ReferenceMap : MemberMap
    {
        public ReferenceMap(Type type, string name, MemberMap key, string list)
            : base(type, name, null)
        {
            this.Key = key;
            this.List = list == null ? null : new MemberMap(this.Type, list, null);
        }

        public MemberMap Key { get; private set; }
        public MemberMap List { get; private set; }
    }
}
