/*
 * Maps dbo.Paquet_Tematica, a row that links one `Paquet` to one `Tematica` through two integer
 * key columns. Each key is paired with an `EntityRef` that holds the related object. The reference
 * setters keep the key, the reference and the parent's `Paquet_Tematicas` collection consistent.
 * After either reference has been loaded or assigned, the matching integer key can no longer be
 * set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Paquet_Tematica")]
	public class Paquet_Tematica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Paquet;
		
		private int _Tematica;
		
		private EntityRef<Paquet> _Paquet1;
		
		private EntityRef<Tematica> _Tematica1;

    /// <summary>
    /// Default `EntityRef`s start with no loaded or assigned value, which is the state that still
    /// allows the `Paquet` and `Tematica` keys to be set directly.
    /// </summary>
    public Paquet_Tematica()
		{
			this._Paquet1 = default(EntityRef<Paquet>);
			this._Tematica1 = default(EntityRef<Tematica>);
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
					// Once `Paquet1` is loaded or assigned, writing the raw key would leave it
					// disagreeing with the reference, so the change must go through `Paquet1`.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tematica", DbType="Int NOT NULL")]
		public int Tematica
		{
			get
			{
				return this._Tematica;
			}
			set
			{
				if ((this._Tematica != value))
				{
					if (this._Tematica1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Tematica = value;
					this.SendPropertyChanged("Tematica");
				}
			}
		}
		
		/// <summary>
		/// `DeleteOnNull` makes setting `Paquet1` to null delete this row on submit. `DeleteRule`
		/// records the CASCADE rule for the database side of the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Paquet_Tematica", Storage="_Paquet1", ThisKey="Paquet", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Paquet Paquet1
		{
			get
			{
				return this._Paquet1.Entity;
			}
			set
			{
				Paquet previousValue = this._Paquet1.Entity;
				// This also proceeds when the values are equal but nothing was ever assigned. For
				// example, setting `Paquet1 = null` on a new object marks the reference as
				// assigned and zeroes `_Paquet`, and a later `Paquet = 5` then throws.
				if (((previousValue != value) 
							|| (this._Paquet1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before `Remove` means the parent's detach
						// callback, which sets `Paquet1` to null, meets an already-null, assigned
						// reference and returns without re-entering.
						this._Paquet1.Entity = null;
						previousValue.Paquet_Tematicas.Remove(this);
					}
					this._Paquet1.Entity = value;
					if ((value != null))
					{
						// The parent's attach callback sets `Paquet1` back to this same object,
						// which the equality check above turns into a no-op.
						value.Paquet_Tematicas.Add(this);
						// The key is copied from `value.Id` at this moment; a parent not yet
						// inserted still has `Id` 0 at this point.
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
		/// Mirrors `Paquet1` for the `Tematica` side, keeping `_Tematica` and the related object's
		/// `Paquet_Tematicas` set in step in the same order of steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tematica_Paquet_Tematica", Storage="_Tematica1", ThisKey="Tematica", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Tematica Tematica1
		{
			get
			{
				return this._Tematica1.Entity;
			}
			set
			{
				Tematica previousValue = this._Tematica1.Entity;
				if (((previousValue != value) 
							|| (this._Tematica1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tematica1.Entity = null;
						previousValue.Paquet_Tematicas.Remove(this);
					}
					this._Tematica1.Entity = value;
					if ((value != null))
					{
						value.Paquet_Tematicas.Add(this);
						this._Tematica = value.Id;
					}
					else
					{
						this._Tematica = default(int);
					}
					this.SendPropertyChanged("Tematica1");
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
