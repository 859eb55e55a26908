/*
 * Exposes the FlashCards7 database through LINQ to SQL as a `DataContext` with one typed table per
 * entity class. Queries written against these tables become SQL only when they are enumerated.
 * Entities fetched through one context are tracked by that context, so edits, inserts and deletes
 * are sent to the database together when `SubmitChanges` is called on it.
 */
namespace FlashCard7BL_DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="FlashCards7")]
	public class BLDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance reuses one attribute-based mapping built from the
		/// `Table`, `Column` and `Association` attributes on the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// Looks up the "FlashCards7ConnectionString" entry in the application configuration; if that
    /// entry is absent, the indexer yields null and reading `ConnectionString` throws.
    /// </summary>
    public BLDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["FlashCards7ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public BLDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BLDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BLDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public BLDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls `GetTable` on access. Rows added through `InsertOnSubmit` on
		/// these tables are written only by a later `SubmitChanges`.
		/// </summary>
		public System.Data.Linq.Table<Codi> Codis
		{
			get
			{
				return this.GetTable<Codi>();
			}
		}
		
		public System.Data.Linq.Table<Usuari_Paquet> Usuari_Paquets
		{
			get
			{
				return this.GetTable<Usuari_Paquet>();
			}
		}
		
		public System.Data.Linq.Table<Paquet> Paquets
		{
			get
			{
				return this.GetTable<Paquet>();
			}
		}
		
		public System.Data.Linq.Table<Paquet_Tematica> Paquet_Tematicas
		{
			get
			{
				return this.GetTable<Paquet_Tematica>();
			}
		}
		
		public System.Data.Linq.Table<Rol> Rols
		{
			get
			{
				return this.GetTable<Rol>();
			}
		}
		
		public System.Data.Linq.Table<Targeta> Targetas
		{
			get
			{
				return this.GetTable<Targeta>();
			}
		}
		
		public System.Data.Linq.Table<Tematica> Tematicas
		{
			get
			{
				return this.GetTable<Tematica>();
			}
		}
		
		public System.Data.Linq.Table<Usuari> Usuaris
		{
			get
			{
				return this.GetTable<Usuari>();
			}
		}
	}
}
