/*
 * Maps one row of dbo.Usuari for LINQ to SQL: login, password, role key, creation time, name and
 * surnames, email and a credit stored as Money and held as decimal. It takes part in two
 * associations: Usuari_Paquets, the purchase rows whose Usuari column equals this Id, kept in step
 * by attach and detach callbacks that set each row's Usuari1; and Rol1, the role whose Id equals
 * the Rol column. Once Rol1 is loaded or assigned, the role can only change through Rol1, which
 * rewrites the key and moves the user between the roles' Usuaris sets. Every setter skips equal
 * values and otherwise raises PropertyChanging before the write and PropertyChanged after it.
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
	/// A user with its login, its Rol and its credit. It owns its purchases through Usuari_Paquets.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuari")]
	public class Usuari : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Login;
		
		private string _Contrasenya;
		
		private int _Rol;
		
		/// <summary>
		/// SQL Server's datetime cannot hold dates before 1753, so a user inserted with this left
		/// at DateTime.MinValue fails when changes are submitted.
		/// </summary>
		private System.DateTime _DTCreacio;
		
		private string _Nom;
		
		private string _Cognom1;
		
		private string _Cognom2;
		
		private string _Email;
		
		/// <summary>
		/// Money keeps four decimal places, so a credit with more digits does not come back from
		/// the database exactly as it was set.
		/// </summary>
		private decimal _Credit;
		
		private EntitySet<Usuari_Paquet> _Usuari_Paquets;
		
		/// <summary>
		/// Starts with no loaded or assigned role, which leaves the Rol key free to be set
		/// directly.
		/// </summary>
		private EntityRef<Rol> _Rol1;

    public Usuari()
		{
			// Adding a purchase row to the set points it back at this user; removing it unlinks
			// it.
			this._Usuari_Paquets = new EntitySet<Usuari_Paquet>(new Action<Usuari_Paquet>(this.attach_Usuari_Paquets), new Action<Usuari_Paquet>(this.detach_Usuari_Paquets));
			this._Rol1 = default(EntityRef<Rol>);
		}
		
		/// <summary>
		/// The database assigns the Id on insert and AutoSync.OnInsert reads it back, so a new user
		/// keeps 0 until it is submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
					this.SendPropertyChanging();
					this._Login = value;
					this.SendPropertyChanged("Login");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contrasenya", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Contrasenya
		{
			get
			{
				return this._Contrasenya;
			}
			set
			{
				if ((this._Contrasenya != value))
				{
					this.SendPropertyChanging();
					this._Contrasenya = value;
					this.SendPropertyChanged("Contrasenya");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rol", DbType="Int NOT NULL")]
		public int Rol
		{
			get
			{
				return this._Rol;
			}
			set
			{
				if ((this._Rol != value))
				{
					// After Rol1 has been loaded or assigned, changing the key directly would
					// leave it out of step with the loaded role, so the key is refused.
					if (this._Rol1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Rol = value;
					this.SendPropertyChanged("Rol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTCreacio", DbType="DateTime NOT NULL")]
		public System.DateTime DTCreacio
		{
			get
			{
				return this._DTCreacio;
			}
			set
			{
				if ((this._DTCreacio != value))
				{
					this.SendPropertyChanging();
					this._DTCreacio = value;
					this.SendPropertyChanged("DTCreacio");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Cognom1
		{
			get
			{
				return this._Cognom1;
			}
			set
			{
				if ((this._Cognom1 != value))
				{
					this.SendPropertyChanging();
					this._Cognom1 = value;
					this.SendPropertyChanged("Cognom1");
				}
			}
		}
		
		/// <summary>
		/// Cognom2 is the only one of the name and surname columns that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom2", DbType="VarChar(50)")]
		public string Cognom2
		{
			get
			{
				return this._Cognom2;
			}
			set
			{
				if ((this._Cognom2 != value))
				{
					this.SendPropertyChanging();
					this._Cognom2 = value;
					this.SendPropertyChanged("Cognom2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Money NOT NULL")]
		public decimal Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
				if ((this._Credit != value))
				{
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuari_Usuari_Paquet", Storage="_Usuari_Paquets", ThisKey="Id", OtherKey="Usuari")]
		public EntitySet<Usuari_Paquet> Usuari_Paquets
		{
			get
			{
				return this._Usuari_Paquets;
			}
			set
			{
				this._Usuari_Paquets.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike Targeta.Paquet1, this association has no DeleteOnNull, so setting Rol1 to null
		/// keeps the user and only sets Rol to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rol_Usuari", Storage="_Rol1", ThisKey="Rol", OtherKey="Id", IsForeignKey=true)]
		public Rol Rol1
		{
			get
			{
				return this._Rol1.Entity;
			}
			set
			{
				Rol previousValue = this._Rol1.Entity;
				// Also lets through a first assignment equal to the current null, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Rol1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that a nested call back into
						// this setter during Remove finds nothing left to change.
						this._Rol1.Entity = null;
						previousValue.Usuaris.Remove(this);
					}
					this._Rol1.Entity = value;
					if ((value != null))
					{
						value.Usuaris.Add(this);
						// The key is copied from the new role, so it follows whatever Id that role
						// holds at this moment.
						this._Rol = value.Id;
					}
					else
					{
						this._Rol = default(int);
					}
					this.SendPropertyChanged("Rol1");
				}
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
		/// Reports the user as changing, then points the added purchase row back at this user.
		/// </summary>
		private void attach_Usuari_Paquets(Usuari_Paquet entity)
		{
			this.SendPropertyChanging();
			entity.Usuari1 = this;
		}
		
		/// <summary>
		/// A purchase row removed from the set has its Usuari1 cleared.
		/// </summary>
		private void detach_Usuari_Paquets(Usuari_Paquet entity)
		{
			this.SendPropertyChanging();
			entity.Usuari1 = null;
		}
	}
}
