/*
 * Maps a link table that pairs a package with a theme through two int columns plus a generated Id.
 * It has table mapping only, with no data contract or association attributes, so it holds plain
 * numbers, not objects.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace FlashCard7BL.Interficies
{
    [Table(Name = "Paquet_Tematica")]
    public class Paquet_Tematica
    {
        private int _id;
        private int _paquet;
        private int _tematica;

        [Column(IsPrimaryKey = true, CanBeNull = false, IsDbGenerated = true)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Column(CanBeNull = false)]
        public int Paquet
        {
            get { return _paquet; }
            set { _paquet = value; }
        }

        [Column(CanBeNull = false)]
        public int Tematica
        {
            get { return _tematica; }
            set { _tematica = value; }
        }
    }
}
