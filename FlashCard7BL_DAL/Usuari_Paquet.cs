/*
 * Maps dbo.Usuari_Paquet, a dated row linking one `Usuari` to one `Paquet` through integer keys
 * paired with `EntityRef`s. The `Paquet1` and `Usuari1` setters update the reference, the parent's
 * `Usuari_Paquets` collection and the integer key together. Once a reference has been loaded or
 * assigned, its integer key can no longer be written directly. Change notifications fire before
 * and after each real change so a tracking `DataContext` can record it.
 */
namespace FlashCard7BL_DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuari_Paquet")]
	public class Usuari_Paquet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Usuari;
		
		private int _Paquet;
		
		/// <summary>
		/// A `DateTime` that is never set stays at `DateTime.MinValue`, which lies below the range
		/// of the SQL datetime column, so `Data` must be set before the row is inserted.
		/// </summary>
		private System.DateTime _Data;
		
		private EntityRef<Paquet> _Paquet1;
		
		private EntityRef<Usuari> _Usuari1;

    /// <summary>
    /// Both references start empty and unassigned, so the `Usuari` and `Paquet` keys may still be
    /// set directly.
    /// </summary>
    public Usuari_Paquet()
		{
			this._Paquet1 = default(EntityRef<Paquet>);
			this._Usuari1 = default(EntityRef<Usuari>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usuari", DbType="Int NOT NULL")]
		public int Usuari
		{
			get
			{
				return this._Usuari;
			}
			set
			{
				if ((this._Usuari != value))
				{
					// After `Usuari1` is loaded or assigned, a direct key write would contradict
					// the reference, so it throws instead.
					if (this._Usuari1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Usuari = value;
					this.SendPropertyChanged("Usuari");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paquet", DbType="Int NOT NULL")]
		public int Paquet
		{
			get
			{
				return this._Paquet;
			}
			set
			{
				if ((this._Paquet != value))
				{
					if (this._Paquet1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Paquet = value;
					this.SendPropertyChanged("Paquet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime NOT NULL")]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// Setting `Paquet1` to null marks this row for deletion on submit because of
		/// `DeleteOnNull`.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Usuari_Paquet", Storage="_Paquet1", ThisKey="Paquet", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Paquet Paquet1
		{
			get
			{
				return this._Paquet1.Entity;
			}
			set
			{
				Paquet previousValue = this._Paquet1.Entity;
				// A first assignment of null still passes this test because nothing is yet
				// assigned, so the key is reset to 0 and the reference becomes assigned.
				if (((previousValue != value) 
							|| (this._Paquet1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first lets the `Paquet` detach callback, which
						// assigns `Paquet1 = null`, find nothing to change and return.
						this._Paquet1.Entity = null;
						previousValue.Usuari_Paquets.Remove(this);
					}
					this._Paquet1.Entity = value;
					if ((value != null))
					{
						// `Paquet`'s attach callback then assigns `Paquet1 = this` back, which is
						// already the current value and does nothing.
						value.Usuari_Paquets.Add(this);
						// For a `Paquet` not yet inserted, `Id` is still 0 here.
						this._Paquet = value.Id;
					}
					else
					{
						this._Paquet = default(int);
					}
					this.SendPropertyChanged("Paquet1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as `Paquet1`, applied to the user key and the user's `Usuari_Paquets` set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuari_Usuari_Paquet", Storage="_Usuari1", ThisKey="Usuari", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Usuari Usuari1
		{
			get
			{
				return this._Usuari1.Entity;
			}
			set
			{
				Usuari previousValue = this._Usuari1.Entity;
				if (((previousValue != value) 
							|| (this._Usuari1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before `Remove` stops a detach callback that sets
						// `Usuari1` to null from re-entering this setter.
						this._Usuari1.Entity = null;
						previousValue.Usuari_Paquets.Remove(this);
					}
					this._Usuari1.Entity = value;
					if ((value != null))
					{
						value.Usuari_Paquets.Add(this);
						this._Usuari = value.Id;
					}
					else
					{
						this._Usuari = default(int);
					}
					this.SendPropertyChanged("Usuari1");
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
	}
}
