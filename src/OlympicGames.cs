namespace OlympicGames.DAL
{
using System.Linq;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;

	public class OlympicGames : OpenAccessContext, IOlympicGamesUnitOfWork
	{
        private static string connectionStringName = "OlympicsConnection";
        /// <summary>
        /// Static field initializers run in textual order, so the backend is built before any
        /// constructor passes it to the base context; every context created with the default
        /// backend shares this one configuration object.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
        /// <summary>
        /// Mapping metadata is read once from the embedded "OlympicGames.rlinq" resource; if that
        /// resource is absent from the assembly, the type initializer fails and no context can be
        /// created.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("OlympicGames.rlinq");
        
        /// <summary>
		/// Initializes a new instance of <code>OlympicGames</code> OpenAccess context using connection string found in the "OlympicsConnection" section in the application configuration file.
		/// </summary>
        public OlympicGames()
            : base(connectionStringName, backend, metadataSource)
        {
        }

		/// <summary>
		/// Initializes a new instance of <code>OlympicGames</code> OpenAccess context using explicitly specified connection string.
		/// </summary>
		/// <param name="connection">Connection string to be used to connect to the database.</param>
        public OlympicGames(string connection)
            : base(connection, backend, metadataSource)
        {
        }
        
        /// <summary>
		/// Initializes a new instance of <code>OlympicGames</code> OpenAccess context using the connection string found in the "OlympicsConnection" section in the application configuration file and having a custom BackendConfiguration.
		/// </summary>
        public OlympicGames(BackendConfiguration backendConfiguration)
            : base(connectionStringName, backendConfiguration, metadataSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of <code>OlympicGames</code> OpenAccess context using explicitly specified connection string.
        /// </summary>
        /// <param name="connection">Connection string to be used to connect to the database.</param>
        /// <param name="metadataSource">Custom MetadataSource specific for this connection.</param>
        public OlympicGames(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of <code>OlympicGames</code> OpenAccess context using explicitly specified connection string, specific BackendConfiguration and specific MetadataSource.
        /// </summary>
        /// <param name="connection">Connection string to be used to connect to the database.</param>
        /// <param name="backendConfiguration">Specific BackendConfiguration for this connection.</param>
        /// <param name="metadataSource">Custom MetadataSource specific for this connection.</param>
        public OlympicGames(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
            : base(connection, backendConfiguration, metadataSource)
        {
        }

		/// <summary>
		/// Targets SQL Server through System.Data.SqlClient; a connection string for another
		/// provider will not match this backend.
		/// </summary>
		public static BackendConfiguration GetBackendConfiguration()
		{
			BackendConfiguration backend = new BackendConfiguration();
			backend.Backend = "mssql";
			backend.ProviderName = "System.Data.SqlClient";
			return backend;
		}

		/// <summary>
		/// Each set is a deferred query; nothing reaches the database until it is enumerated, and
		/// each read of the property starts a fresh query.
		/// </summary>
		public IQueryable<Sport> Sports
		{
			get
			{
				return this.GetAll<Sport>();
			}
		}
		
		public IQueryable<Result> Results
		{
			get
			{
				return this.GetAll<Result>();
			}
		}
		
		public IQueryable<Medal> Medals
		{
			get
			{
				return this.GetAll<Medal>();
			}
		}
		
		public IQueryable<Game> Games
		{
			get
			{
				return this.GetAll<Game>();
			}
		}
		
		public IQueryable<Country> Countries
		{
			get
			{
				return this.GetAll<Country>();
			}
		}
		
		public IQueryable<Athlete> Athletes
		{
			get
			{
				return this.GetAll<Athlete>();
			}
		}

		/// <summary>
		/// The unit-of-work members are implemented explicitly, so callers holding the interface
		/// reach them here while the context's own public members stay unchanged.
		/// </summary>
		void IUnitOfWork.Delete(object instance)
		{
			base.Delete(instance);
		}

		/// <summary>
		/// Pending adds and deletes are written to the database only here; ClearChanges discards
		/// them instead.
		/// </summary>
		void IUnitOfWork.SaveChanges()
		{
			base.SaveChanges();
		}

		void IUnitOfWork.ClearChanges()
		{
			base.ClearChanges();
		}

		void IUnitOfWork.Add(object instance)
		{
			base.Add(instance);
		}

		IQueryable<T> IUnitOfWork.GetAll<T>()
		{
			return base.GetAll<T>();
		}

		/// <summary>
		/// Looks up one entity by its ObjectKey through the base context.
		/// </summary>
		T IUnitOfWork.GetObjectByKey<T>(ObjectKey id)
		{
			return base.GetObjectByKey<T>(id);
		}
	}
}
