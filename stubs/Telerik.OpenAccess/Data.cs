// A stand-in for Telerik OpenAccess, which no package registry serves: its data access, on an
// ADO.NET provider named by the program's config or by the backend configuration.
namespace Telerik.OpenAccess.Data.Common
{
    using System;
    using System.Configuration;
    using System.Data.Common;

    /// <summary>
    /// The database and ADO.NET provider that a context is meant for.
    /// </summary>
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
    }

    /// <summary>
    /// Opens connections from a connection string entry of the program's config or from a plain
    /// connection string; the entry's providerName, where it names one, chooses the provider.
    /// </summary>
    public class ConnectionSource
    {
        private readonly string connectionString;
        private readonly string providerName;

        public ConnectionSource(string connection, BackendConfiguration backend)
        {
            // The program's config is opened from its file: under Mono, once System.Web is loaded
            // (HttpUtility), ConfigurationManager's own sections come from the web configuration.
            ExeConfigurationFileMap file = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            ConnectionStringSettings entry = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings[connection];
            this.connectionString = entry != null ? entry.ConnectionString : connection;
            this.providerName = entry != null && !string.IsNullOrEmpty(entry.ProviderName) ? entry.ProviderName : backend.ProviderName;
        }

        public DbConnection Open()
        {
            DbConnection connection = DbProviderFactories.GetFactory(this.providerName).CreateConnection();
            connection.ConnectionString = this.connectionString;
            connection.Open();
            return connection;
        }
    }
}

namespace Telerik.OpenAccess.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    /// <summary>
    /// The SQL that reads a mapped table and writes its rows, values going as parameters.
    /// </summary>
    public static class TableCommands
    {
        /// <summary>
        /// Yields each row's values in the order of the map's columns.
        /// </summary>
        public static IEnumerable<object[]> Select(DbConnection connection, ClassMap map)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = string.Format("SELECT {0} FROM {1}", string.Join(", ", map.Columns.Select(c => c.Column)), map.Table);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        yield return values;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts an added object with all its columns, or deletes a row by its key.
        /// </summary>
        public static void Write(DbTransaction transaction, ClassMap map, object item, bool add)
        {
            using (DbCommand command = transaction.Connection.CreateCommand())
            {
                command.Transaction = transaction;
                IList<MemberMap> columns = add ? map.Columns : new[] { map.Key };
                string[] names = columns.Select((c, i) => "@p" + i).ToArray();
                command.CommandText = add
                    ? string.Format("INSERT INTO {0} ({1}) VALUES ({2})", map.Table, string.Join(", ", columns.Select(c => c.Column)), string.Join(", ", names))
                    : string.Format("DELETE FROM {0} WHERE {1} = {2}", map.Table, map.Key.Column, names[0]);
                for (int i = 0; i < columns.Count; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = names[i];
                    parameter.Value = columns[i].Get(item) ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
