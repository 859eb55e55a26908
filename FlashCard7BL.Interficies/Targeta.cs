/*
 * Maps one card row of the "Targeta" table, with a title and a description for each face. The
 * titles are non-nullable columns and the descriptions are nullable. Every property is also a data
 * member.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FlashCard7BL.Interficies
{
    [DataContract]
    [Table(Name = "Targeta")]
    public class Targeta
    {
        private int _id;
        private string _titolFront;
        private string _descFront;
        private string _titolBack;
        private string _descBack;
        private int _paquet;

        /// <summary>
        /// Generated by the database, so a Targeta built for insert can leave Id at 0.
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
        public string TitolFront
        {
            get { return _titolFront; }
            set { _titolFront = value; }
        }

        [DataMember]
        [Column(CanBeNull = true)]
        public string DescFront
        {
            get { return _descFront; }
            set { _descFront = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string TitolBack
        {
            get { return _titolBack; }
            set { _titolBack = value; }
        }

        [DataMember]
        [Column(CanBeNull = true)]
        public string DescBack
        {
            get { return _descBack; }
            set { _descBack = value; }
        }

        /// <summary>
        /// A plain int column with no association attribute; loading a Targeta reads only this
        /// number. Because Paquet.Targetes is not mapped, this column is the only stored link from
        /// a card to a package.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false)]
        public int Paquet
        {
            get { return _paquet; }
            set { _paquet = value; }
        }
        
    }
}
