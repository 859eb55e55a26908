/*
 * Maps one user row of the "Usuari" table and serializes it to callers. Ten properties are
 * columns, while RolE and Paquets are data members only, left for code to fill after a query. Rol
 * stores the role as an int and RolE carries a whole Rol object. The two are independent, and
 * nothing here keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FlashCard7BL.Interficies
{
    [DataContract]
    [Table(Name = "Usuari")]
    public class Usuari
    {
        private int _id;
        private string _login;
        private string _contrasenya;
        private int _rol;
        private DateTime _dtCreacio;
        private string _nom;
        private string _cognom1;
        private string _cognom2;
        private string _email;
        private decimal _credit;
        /// <summary>
        /// Not mapped; holds whatever code assigns, independent of _rol.
        /// </summary>
        private Rol _rolE;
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
        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Contrasenya
        {
            get { return _contrasenya; }
            set { _contrasenya = value; }
        }

        /// <summary>
        /// An int column; Rol.Id is also an int, but no association attribute ties them, so setting
        /// Rol does not change RolE.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false)]
        public int Rol
        {
            get { return _rol; }
            set { _rol = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset value is the DateTime default rather than null.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false)]
        public DateTime DTCreacio
        {
            get { return _dtCreacio; }
            set { _dtCreacio = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Nom
        {
            get { return _nom; }
            set { _nom = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Cognom1
        {
            get { return _cognom1; }
            set { _cognom1 = value; }
        }

        /// <summary>
        /// Cognom2 is the only nullable column of this type.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = true)]
        public string Cognom2
        {
            get { return _cognom2; }
            set { _cognom2 = value; }
        }

        [DataMember]
        [Column(CanBeNull = false)]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// Stored as SQL Server money; decimal keeps amounts such as 12.50 exact, unlike a floating
        /// type.
        /// </summary>
        [DataMember]
        [Column(CanBeNull = false, DbType = "money")]
        public decimal Credit
        {
            get { return _credit; }
            set { _credit = value; }
        }

        [DataMember]
        public Rol RolE
        {
            get { return _rolE; }
            set { _rolE = value; }
        }

        /// <summary>
        /// Not mapped; stays null after a LINQ to SQL query unless assigned.
        /// </summary>
        [DataMember]
        public List<Paquet> Paquets
        {
            get { return _paquets; }
            set { _paquets = value; }
        }
    }
}
