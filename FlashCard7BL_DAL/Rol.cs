/*
 * Maps dbo.Rol and holds the one-to-many link from a role to the `Usuari` rows whose `Rol` column
 * equals its `Id`. Setters raise `PropertyChanging` and `PropertyChanged` only on a real change,
 * which lets a tracking `DataContext` record edits. Adding or removing a `Usuari` in the `Usuaris`
 * set runs a callback that updates that user's `Rol1` reference.
 */
namespace FlashCard7BL_DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rol")]
	public class Rol : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nom;
		
		private string _Descripcio;
		
		private EntitySet<Usuari> _Usuaris;

    /// <summary>
    /// Wiring the callbacks at construction makes every later change to `Usuaris` go through
    /// `attach_Usuaris` or `detach_Usuaris`.
    /// </summary>
    public Rol()
		{
			this._Usuaris = new EntitySet<Usuari>(new Action<Usuari>(this.attach_Usuaris), new Action<Usuari>(this.detach_Usuaris));
		}
		
		/// <summary>
		/// Assigned by the database on insert and read back through AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// `CanBeNull=false` matches the NOT NULL column, so a null `Nom` is rejected when the row
		/// is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Nom
		{
			get
			{
				return this._Nom;
			}
			set
			{
				if ((this._Nom != value))
				{
					this.SendPropertyChanging();
					this._Nom = value;
					this.SendPropertyChanged("Nom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcio", DbType="VarChar(MAX)")]
		public string Descripcio
		{
			get
			{
				return this._Descripcio;
			}
			set
			{
				if ((this._Descripcio != value))
				{
					this.SendPropertyChanging();
					this._Descripcio = value;
					this.SendPropertyChanged("Descripcio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rol_Usuari", Storage="_Usuaris", ThisKey="Id", OtherKey="Rol")]
		public EntitySet<Usuari> Usuaris
		{
			get
			{
				return this._Usuaris;
			}
			set
			{
				// `Assign` swaps the contents of the existing set, so the callbacks still fire for
				// each user added or removed.
				this._Usuaris.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The empty-name event args tell a listener only that some member is about to change,
		/// before the old value is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Keeps the user's side of the link in step when the user is added to this role's
		/// collection.
		/// </summary>
		private void attach_Usuaris(Usuari entity)
		{
			this.SendPropertyChanging();
			entity.Rol1 = this;
		}
		
		private void detach_Usuaris(Usuari entity)
		{
			this.SendPropertyChanging();
			entity.Rol1 = null;
		}
	}
}
