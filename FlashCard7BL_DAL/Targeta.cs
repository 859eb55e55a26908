/*
 * Maps one row of dbo.Targeta for LINQ to SQL: a card with a title and description for its front
 * and its back, plus the key of the Paquet it belongs to. Each setter does nothing when the value
 * is unchanged; otherwise it raises PropertyChanging before the write and PropertyChanged after
 * it, so LINQ to SQL can track the change. The Paquet key and the Paquet1 reference are kept in
 * step: setting Paquet1 rewrites the key and moves the card between the packs' Targetas sets,
 * while writing the key directly is refused once the reference is loaded.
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
	/// A card of one Paquet, with a title and description for its front and its back.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Targeta")]
	public class Targeta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging event, so
		/// listeners learn that the card is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _TitolFront;
		
		private string _DescFront;
		
		private string _TitolBack;
		
		private string _DescBack;
		
		private int _Paquet;
		
		/// <summary>
		/// Holds the Paquet whose Id equals _Paquet; default leaves it with no loaded or assigned
		/// value, which lets the key be set freely at first.
		/// </summary>
		private EntityRef<Paquet> _Paquet1;

    public Targeta()
		{
			this._Paquet1 = default(EntityRef<Paquet>);
		}
		
		/// <summary>
		/// The database assigns this value on insert (IDENTITY), and AutoSync.OnInsert reads it
		/// back afterwards, so a new card keeps 0 until it is submitted.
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
		/// Both titles are required columns of at most 100 characters; the two descriptions may be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitolFront", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string TitolFront
		{
			get
			{
				return this._TitolFront;
			}
			set
			{
				if ((this._TitolFront != value))
				{
					this.SendPropertyChanging();
					this._TitolFront = value;
					this.SendPropertyChanged("TitolFront");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescFront", DbType="VarChar(MAX)")]
		public string DescFront
		{
			get
			{
				return this._DescFront;
			}
			set
			{
				if ((this._DescFront != value))
				{
					this.SendPropertyChanging();
					this._DescFront = value;
					this.SendPropertyChanged("DescFront");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitolBack", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string TitolBack
		{
			get
			{
				return this._TitolBack;
			}
			set
			{
				if ((this._TitolBack != value))
				{
					this.SendPropertyChanging();
					this._TitolBack = value;
					this.SendPropertyChanged("TitolBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescBack", DbType="VarChar(MAX)")]
		public string DescBack
		{
			get
			{
				return this._DescBack;
			}
			set
			{
				if ((this._DescBack != value))
				{
					this.SendPropertyChanging();
					this._DescBack = value;
					this.SendPropertyChanged("DescBack");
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
					// Once Paquet1 has been loaded or assigned, the key may only change through
					// Paquet1, so that the key and the loaded pack cannot disagree.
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
		
		/// <summary>
		/// With DeleteOnNull, setting Paquet1 to null marks the card for deletion when changes are
		/// submitted instead of keeping it with key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Paquet_Targeta", Storage="_Paquet1", ThisKey="Paquet", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Paquet Paquet1
		{
			get
			{
				return this._Paquet1.Entity;
			}
			set
			{
				Paquet previousValue = this._Paquet1.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Paquet1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removing from Targetas
						// sets Paquet1 back to null, that nested call finds nothing left to
						// change.
						this._Paquet1.Entity = null;
						previousValue.Targetas.Remove(this);
					}
					this._Paquet1.Entity = value;
					if ((value != null))
					{
						value.Targetas.Add(this);
						this._Paquet = value.Id;
					}
					else
					{
						// With no pack the key falls back to 0.
						this._Paquet = default(int);
					}
					this.SendPropertyChanged("Paquet1");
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
