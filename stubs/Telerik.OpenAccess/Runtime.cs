// A stand-in for Telerik OpenAccess, which no package registry serves: the registry and types that
// the enhanced entity classes (Country, Result) name. No state manager is ever attached to them:
// the stand-in writes their registered fields directly.
namespace Telerik.OpenAccess.RT
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Keeps the fields and the factory that each enhanced class registers from its static
    /// constructor.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool key, bool value, bool other, string name)
            {
                this.Field = field;
                this.Name = name;
            }

            public FieldInfo Field { get; private set; }
            public string Name { get; private set; }
        }

        private static readonly Dictionary<Type, RegistryFieldInfo[]> fields = new Dictionary<Type, RegistryFieldInfo[]>();
        private static readonly Dictionary<Type, CreateInstance> factories = new Dictionary<Type, CreateInstance>();

        public static void RegisterType(Type type, Type identityType, RegistryFieldInfo[] fieldInfos, Type baseType, CreateInstance createInstance)
        {
            fields[type] = fieldInfos;
            factories[type] = createInstance;
        }

        /// <summary>
        /// Runs the static constructors of a model's classes, so that each enhanced one registers.
        /// </summary>
        public static void RegisterAssembly(Type[] types)
        {
            foreach (Type type in types)
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
        }

        /// <summary>
        /// The field registered under a member's name, or null for a class that registered none.
        /// </summary>
        public static FieldInfo GetField(Type type, string name)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            RegistryFieldInfo[] infos;
            return fields.TryGetValue(type, out infos) ? infos.Where(f => f.Name == name).Select(f => f.Field).FirstOrDefault() : null;
        }

        public static CreateInstance GetFactory(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            CreateInstance factory;
            return factories.TryGetValue(type, out factory) ? factory : null;
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    using System;
    using System.Globalization;

    /// <summary>
    /// The identity of an object of a class keyed by one int.
    /// </summary>
    public class IntIdentity : IObjectId
    {
        private readonly int key;

        public IntIdentity(Type type, int key)
        {
            this.Type = type;
            this.key = key;
        }

        public IntIdentity(Type type, string key)
            : this(type, int.Parse(key, CultureInfo.InvariantCulture))
        {
        }

        public Type Type { get; private set; }

        public int getKey()
        {
            return this.key;
        }
    }
}

namespace Telerik.OpenAccess.Exceptions
{
    using System;

    /// <summary>
    /// Thrown where a mapping resource or a looked-up object is missing.
    /// </summary>
    public class OpenAccessException : Exception
    {
        public OpenAccessException(string message)
            : base(message)
        {
        }
    }
}

namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// What manages persistent objects, as a state manager names it.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    using Telerik.OpenAccess.SPI;

    /// <summary>
    /// A class enhanced for persistence.
    /// </summary>
    public interface PersistenceCapable
    {
    }

    /// <summary>
    /// What tracks an enhanced object's fields, when one is attached; the members are those that
    /// the enhanced classes call.
    /// </summary>
    public interface StateManager
    {
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsDeleted(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        IObjectId GetObjectId(PersistenceCapable pc);
        bool IsLoaded(PersistenceCapable pc, int field);
        T GetField<T>(PersistenceCapable pc, int field, T current);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? current) where T : struct;
        string GetStringField(PersistenceCapable pc, int field, string current);
        object GetObjectField(PersistenceCapable pc, int field, object current);
        void SetField<T>(PersistenceCapable pc, int field, T current, T value);
        void SetNullableField<T>(PersistenceCapable pc, int field, T? current, T? value) where T : struct;
        void SetStringField(PersistenceCapable pc, int field, string current, string value);
        void SetObjectField(PersistenceCapable pc, int field, object current, object value);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);
        short ReplacingFlags(PersistenceCapable pc);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        string ReplacingStringField(PersistenceCapable pc, int field);
        object ReplacingObjectField(PersistenceCapable pc, int field);
        void ProvidedField<T>(PersistenceCapable pc, int field, T value);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? value) where T : struct;
        void ProvidedStringField(PersistenceCapable pc, int field, string value);
        void ProvidedObjectField(PersistenceCapable pc, int field, object value);
        void PreSerialize(PersistenceCapable pc);
    }
}
