/*
 * Maps the "Usuari_Paquet" link table, where each row pairs a user int with a package int, plus a
 * generated Id and a DateTime Data column. The ints have no association attributes, and the type
 * has no data contract attributes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;

namespace FlashCard7BL.Interficies
{
    [Table(Name = "Usuari_Paquet")]
    public class Usuari_Paquet
    {
        private int _id;
        private int _usuari;
        private int _paquet;
        private DateTime _data;

        [Column(IsPrimaryKey = true, CanBeNull = false, IsDbGenerated = true)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Column(CanBeNull = false)]
        public int Usuari
        {
            get { return _usuari; }
            set { _usuari = value; }
        }

        [Column(CanBeNull = false)]
        public int Paquet
        {
            get { return _paquet; }
            set { _paquet = value; }
        }

        /// <summary>
        /// Non-nullable, so a row built without setting Data carries the DateTime default value.
        /// </summary>
        [Column(CanBeNull = false)]
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
