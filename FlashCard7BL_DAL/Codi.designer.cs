namespace FlashCard7BL_DAL {
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.Codis")]
	public class Codi {
		private int _Id;
		private string _Codi1;
		private bool _Utilitzat;
		private decimal _Valor;
		public Codi() {
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this._Id = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Codi", Storage="_Codi1", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string Codi1 {
			get {
				return this._Codi1;
			}
			set {
				if ((this._Codi1 != value)) {
					this._Codi1 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Utilitzat", DbType="Bit NOT NULL")]
		public bool Utilitzat {
			get {
				return this._Utilitzat;
			}
			set {
				if ((this._Utilitzat != value)) {
					this._Utilitzat = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="Money NOT NULL")]
		public decimal Valor {
			get {
				return this._Valor;
			}
			set {
				if ((this._Valor != value)) {
					this._Valor = value;
				}
			}
		}
	}
}
