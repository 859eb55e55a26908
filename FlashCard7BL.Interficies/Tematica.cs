/*
 * Maps one theme row of the "Tematica" table and serializes it together with a Paquets list.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FlashCard7BL.Interficies
{
    [DataContract]
    [Table(Name = "Tematica")]
    public class Tematica
    {
        private int _id;
        private string _nom;
        private string _descripcio;
        private List<Paquet> _paquets;
        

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

        [DataMember]
        [Column(CanBeNull = true)]
        public string Descripcio
        {
            get { return _descripcio; }
            set { _descripcio = value; }
        }

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither reads nor writes it, and it stays null
        /// after a query until code assigns a list.
        /// </summary>
        [DataMember]
        public List<Paquet> Paquets
        {
            get { return _paquets; }
            set { _paquets = value; }
        }

        
    }
}
