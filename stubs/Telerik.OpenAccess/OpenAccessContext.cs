// A stand-in for Telerik OpenAccess, which no package registry serves: a small working replacement,
// written from its callers in src/, that reads and writes a real database through ADO.NET.
namespace Telerik.OpenAccess
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using Telerik.OpenAccess.Data;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    /// <summary>
    /// Reads the sets of a mapped model and writes the objects added to it or deleted from it.
    /// </summary>
    public class OpenAccessContext
    {
        private readonly ConnectionSource connection;
        private readonly MetadataSource metadata;
        // One object per row: for each class, its objects by key, as last read or saved.
        private readonly Dictionary<ClassMap, Dictionary<object, object>> objects = new Dictionary<ClassMap, Dictionary<object, object>>();
        // Adds (true) and deletes (false) that wait for SaveChanges, in the order they were made.
        private readonly List<KeyValuePair<object, bool>> changes = new List<KeyValuePair<object, bool>>();

        /// <param name="connection">The name of a connection string in the program's config, or else the connection string itself.</param>
        public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            this.connection = new ConnectionSource(connection, backendConfiguration);
            this.metadata = metadataSource;
        }

        /// <summary>
        /// A deferred query: each enumeration reads the database anew.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            return this.Read<T>().AsQueryable();
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            ClassMap map = this.metadata.GetClass(typeof(T));
            this.Load();
            object item;
            if (!this.objects[map].TryGetValue(map.Key.FromColumn(key.Value), out item))
                throw new OpenAccessException(string.Format("No {0} has the key {1}.", map.Type.Name, key.Value));
            return (T)item;
        }

        public void Add(object instance)
        {
            this.changes.Add(new KeyValuePair<object, bool>(instance, true));
        }

        public void Delete(object instance)
        {
            this.changes.Add(new KeyValuePair<object, bool>(instance, false));
        }

        public void ClearChanges()
        {
            this.changes.Clear();
        }

        /// <summary>
        /// Writes the waiting changes in one transaction; the saved objects become the ones that
        /// this context hands out for their rows.
        /// </summary>
        public void SaveChanges()
        {
            using (DbConnection db = this.connection.Open())
            using (DbTransaction transaction = db.BeginTransaction())
            {
                foreach (KeyValuePair<object, bool> change in this.changes)
                    TableCommands.Write(transaction, this.metadata.GetClass(change.Key.GetType()), change.Key, change.Value);
                transaction.Commit();
            }
            foreach (KeyValuePair<object, bool> change in this.changes)
            {
                ClassMap map = this.metadata.GetClass(change.Key.GetType());
                Dictionary<object, object> rows = this.Rows(map);
                object key = map.Key.Get(change.Key);
                if (change.Value)
                    rows[key] = change.Key;
                else
                    rows.Remove(key);
                this.objects[map] = rows;
            }
            this.changes.Clear();
        }

        private IEnumerable<T> Read<T>()
        {
            ClassMap map = this.metadata.GetClass(typeof(T));
            this.Load();
            foreach (object item in this.objects[map].Values)
                yield return (T)item;
        }

        private Dictionary<object, object> Rows(ClassMap map)
        {
            Dictionary<object, object> rows;
            return this.objects.TryGetValue(map, out rows) ? rows : new Dictionary<object, object>();
        }

        /// <summary>
        /// Reads every mapped table, keeping the objects already handed out, then points each
        /// reference at the object of the row its key names and fills the list on the other side.
        /// </summary>
        private void Load()
        {
            using (DbConnection db = this.connection.Open())
            {
                foreach (ClassMap map in this.metadata.Classes)
                {
                    Dictionary<object, object> known = this.Rows(map);
                    Dictionary<object, object> rows = new Dictionary<object, object>();
                    int keyIndex = map.Columns.IndexOf(map.Key);
                    foreach (object[] values in TableCommands.Select(db, map))
                    {
                        object key = map.Key.FromColumn(values[keyIndex]);
                        object item;
                        if (!known.TryGetValue(key, out item))
                            item = map.CreateInstance();
                        for (int i = 0; i < values.Length; i++)
                            map.Columns[i].Set(item, map.Columns[i].FromColumn(values[i]));
                        rows.Add(key, item);
                    }
                    this.objects[map] = rows;
                }
            }
            foreach (ReferenceMap reference in this.metadata.Classes.SelectMany(c => c.References).Where(r => r.List != null))
                foreach (object owner in this.objects[this.metadata.GetClass(reference.Type)].Values)
                    ((IList)reference.List.Get(owner)).Clear();
            foreach (ClassMap map in this.metadata.Classes)
                foreach (ReferenceMap reference in map.References)
                {
                    Dictionary<object, object> targets = this.objects[this.metadata.GetClass(reference.Type)];
                    foreach (object item in this.objects[map].Values)
                    {
                        object key = reference.Key.Get(item);
                        object target = null;
                        if (key != null)
                            targets.TryGetValue(key, out target);
                        reference.Set(item, target);
                        if (target != null && reference.List != null)
                            ((IList)reference.List.Get(target)).Add(item);
                    }
                }
        }
    }

    /// <summary>
    /// The unit of work: sets to read, changes that wait for SaveChanges.
    /// </summary>
    public interface IUnitOfWork
    {
        void Add(object instance);
        void Delete(object instance);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey id);
    }

    /// <summary>
    /// The key value of one object.
    /// </summary>
    public class ObjectKey
    {
        public ObjectKey(object value)
        {
            this.Value = value;
        }

        public object Value { get; private set; }
    }

    /// <summary>
    /// The identity of a persistent object.
    /// </summary>
    public interface IObjectId
    {
    }
}
