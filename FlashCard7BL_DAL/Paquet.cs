/*
 * Maps the dbo.Paquet table and acts as the parent side of three one-to-many links, to
 * `Usuari_Paquet`, `Paquet_Tematica` and `Targeta` rows whose `Paquet` column holds this row's
 * `Id`. Scalar setters raise `PropertyChanging` before writing a field and `PropertyChanged`
 * after, and only when the value really differs. A tracking `DataContext` can therefore capture
 * the original value before an edit. Each child collection is built with attach and detach
 * callbacks. Adding a child to a collection points that child's `Paquet1` back at this object, and
 * removing it clears that reference, so both sides of a link stay in step.
 */
namespace FlashCard7BL_DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Paquet")]
	public class Paquet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is enough because `PropertyChanging` here always passes an empty
		/// property name, so listeners learn only that some member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nom;
		
		private string _Descripcio;
		
		private decimal _Preu;
		
		private bool _Professional;
		
		private EntitySet<Usuari_Paquet> _Usuari_Paquets;
		
		private EntitySet<Paquet_Tematica> _Paquet_Tematicas;
		
		private EntitySet<Targeta> _Targetas;

    /// <summary>
    /// The callbacks must be wired here, before any child is added, or collection changes would not
    /// update the child's back-reference.
    /// </summary>
    public Paquet()
		{
			this._Usuari_Paquets = new EntitySet<Usuari_Paquet>(new Action<Usuari_Paquet>(this.attach_Usuari_Paquets), new Action<Usuari_Paquet>(this.detach_Usuari_Paquets));
			this._Paquet_Tematicas = new EntitySet<Paquet_Tematica>(new Action<Paquet_Tematica>(this.attach_Paquet_Tematicas), new Action<Paquet_Tematica>(this.detach_Paquet_Tematicas));
			this._Targetas = new EntitySet<Targeta>(new Action<Targeta>(this.attach_Targetas), new Action<Targeta>(this.detach_Targetas));
		}
		
		/// <summary>
		/// `Id` is an identity column: the database assigns it and AutoSync.OnInsert reads it back
		/// after insert. Until then a new object keeps 0 unless `Id` is set directly.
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
				// The equality check keeps a no-op assignment from raising either event or marking
				// the entity as changed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Preu", DbType="Money NOT NULL")]
		public decimal Preu
		{
			get
			{
				return this._Preu;
			}
			set
			{
				if ((this._Preu != value))
				{
					this.SendPropertyChanging();
					this._Preu = value;
					this.SendPropertyChanged("Preu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Professional", DbType="Bit NOT NULL")]
		public bool Professional
		{
			get
			{
				return this._Professional;
			}
			set
			{
				if ((this._Professional != value))
				{
					this.SendPropertyChanging();
					this._Professional = value;
					this.SendPropertyChanged("Professional");
				}
			}
		}
		
		/// <summary>
		/// This row's `Id` is matched against the `Paquet` column of `Usuari_Paquet`.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Usuari_Paquet", Storage="_Usuari_Paquets", ThisKey="Id", OtherKey="Paquet")]
		public EntitySet<Usuari_Paquet> Usuari_Paquets
		{
			get
			{
				return this._Usuari_Paquets;
			}
			set
			{
				// `Assign` replaces the contents of the existing set rather than the set object
				// itself, so the attach and detach callbacks stay in force.
				this._Usuari_Paquets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Paquet_Tematica", Storage="_Paquet_Tematicas", ThisKey="Id", OtherKey="Paquet")]
		public EntitySet<Paquet_Tematica> Paquet_Tematicas
		{
			get
			{
				return this._Paquet_Tematicas;
			}
			set
			{
				this._Paquet_Tematicas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Targeta", Storage="_Targetas", ThisKey="Id", OtherKey="Paquet")]
		public EntitySet<Targeta> Targetas
		{
			get
			{
				return this._Targetas;
			}
			set
			{
				this._Targetas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written so a listener can still read the old value.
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
		/// Setting `Paquet1` on a `Usuari_Paquet` also copies this object's `Id` into its `Paquet`
		/// key. When the child's own `Paquet1` setter triggered this add, the reference already
		/// equals this object, so the setter returns at once and does not recurse.
		/// </summary>
		private void attach_Usuari_Paquets(Usuari_Paquet entity)
		{
			this.SendPropertyChanging();
			entity.Paquet1 = this;
		}
		
		private void detach_Usuari_Paquets(Usuari_Paquet entity)
		{
			this.SendPropertyChanging();
			// Nulling the reference zeroes the child's `Paquet` key. Because that association is
			// marked DeleteOnNull, the detached row is deleted on the next submit rather than left
			// as an orphan.
			entity.Paquet1 = null;
		}
		
		private void attach_Paquet_Tematicas(Paquet_Tematica entity)
		{
			this.SendPropertyChanging();
			entity.Paquet1 = this;
		}
		
		private void detach_Paquet_Tematicas(Paquet_Tematica entity)
		{
			this.SendPropertyChanging();
			entity.Paquet1 = null;
		}
		
		private void attach_Targetas(Targeta entity)
		{
			this.SendPropertyChanging();
			entity.Paquet1 = this;
		}
		
		private void detach_Targetas(Targeta entity)
		{
			this.SendPropertyChanging();
			entity.Paquet1 = null;
		}
	}
}
