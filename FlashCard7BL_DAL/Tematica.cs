/*
 * Maps one row of dbo.Tematica for LINQ to SQL: a theme with a required name of at most 50
 * characters and an optional description. Its Paquet_Tematicas set holds the link rows whose
 * Tematica column equals this Id; the set's attach and detach callbacks set or clear each link's
 * Tematica1, so adding or removing a row here also updates the link's side. Setters raise
 * PropertyChanging and PropertyChanged only when the value really changes.
 */
namespace FlashCard7BL_DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A theme. Packs belong to themes through Paquet_Tematica rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tematica")]
	public class Tematica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nom;
		
		private string _Descripcio;
		
		private EntitySet<Paquet_Tematica> _Paquet_Tematicas;

    public Tematica()
		{
			// The two callbacks run whenever an item is added to or removed from the set,
			// including through Assign.
			this._Paquet_Tematicas = new EntitySet<Paquet_Tematica>(new Action<Paquet_Tematica>(this.attach_Paquet_Tematicas), new Action<Paquet_Tematica>(this.detach_Paquet_Tematicas));
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tematica_Paquet_Tematica", Storage="_Paquet_Tematicas", ThisKey="Id", OtherKey="Tematica")]
		public EntitySet<Paquet_Tematica> Paquet_Tematicas
		{
			get
			{
				return this._Paquet_Tematicas;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself, so the callbacks wired in the constructor stay in place.
				this._Paquet_Tematicas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		/// Reports the theme as changing, then points the added link back at this theme.
		/// </summary>
		private void attach_Paquet_Tematicas(Paquet_Tematica entity)
		{
			this.SendPropertyChanging();
			entity.Tematica1 = this;
		}
		
		/// <summary>
		/// A link removed from the set loses its theme by having Tematica1 set to null.
		/// </summary>
		private void detach_Paquet_Tematicas(Paquet_Tematica entity)
		{
			this.SendPropertyChanging();
			entity.Tematica1 = null;
		}
	}
}
