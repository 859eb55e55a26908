/*
 * Holds one code row as both a WCF data contract and a LINQ to SQL table mapping, so the same
 * object is read from the "Codis" table and sent to service callers; every property is both a
 * mapped column and a serialized member.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FlashCard7BL.Interficies
{
    [DataContract]
    [Table(Name = "Codis")]
    public class Codis
    {
        private int _id;
        private string _codi;
        private bool _utilitzat;
        private decimal _valor;

        /// <summary>
        /// IsDbGenerated means the database assigns Id on insert and LINQ to SQL reads it back
        /// after the submit.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Codi
        {
            get { return _codi; }
            set { _codi = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public bool Utilitzat
        {
            get { return _utilitzat; }
            set { _utilitzat = value; }
        }

        /// <summary>
        /// Stored as SQL Server money, which keeps four decimal places.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false, DbType = "money")]
        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
    }
}
