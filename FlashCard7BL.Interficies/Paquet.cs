/*
 * Maps one row of the "Paquet" table and sends it to callers as a data contract. Five properties
 * are columns, while Targetes is serialized only. LINQ to SQL therefore never fills Targetes, and
 * it stays null until code assigns a list.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FlashCard7BL.Interficies
{
    [DataContract]
    [Table(Name = "Paquet")]
    public class Paquet
    {
        private int _id;
        private string _nom;
        private string _descripcio;
        private decimal _preu;
        private bool _professional;
        private List<Targeta> _targetes;

        [DataMember]
        [Column(IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Nom
        {
            get { return _nom; }
            set { _nom = value; }
        }

        /// <summary>
        /// Descripcio is the only nullable column of this type.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = true)]
        public string Descripcio
        {
            get { return _descripcio; }
            set { _descripcio = value; }
        }

        /// <summary>
        /// Stored as SQL Server money; a price of 9.99 round-trips unchanged since money keeps four
        /// decimal places.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false, DbType = "money")]
        public decimal Preu
        {
            get { return _preu; }
            set { _preu = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public bool Professional
        {
            get { return _professional; }
            set { _professional = value; }
        }

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL ignores this list on insert and update, and
        /// cards added here are not written through this mapping.
        /// </summary>
        [DataMember]
        public List<Targeta> Targetes
        {
            get { return _targetes; }
            set { _targetes = value; }
        }

    }
}
