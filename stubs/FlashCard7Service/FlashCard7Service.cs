// Stand-in for the outside service FlashCard7Service that FlashCard7Mobile.DALservice's client was generated
// against, which can't be had: not that service. It serves the iDAL contract as the client expects it and
// hands each call on to the project's DAL, mapping the types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using FlashCard7DAL;
using FlashCard7Mobile.DALservice;
using BL = FlashCard7BL.Interficies;

namespace FlashCard7ServiceStub
{
    [ServiceContract(Namespace = "http://projecte2.example/FlashCard7Service/", Name = "iDAL")]
    public interface iDAL
    {
        [OperationContract] Paquet GetPaquet(int idPaquet);
        [OperationContract] Rol GetRol(int idRol);
        [OperationContract] List<Rol> GetRols();
        [OperationContract] Usuari GetUsuari(int idUsuari);
        [OperationContract] List<Usuari> GetUsuaris();
        [OperationContract] Usuari LoginUsuari(string sLogin, string sContrasenya);
        [OperationContract] List<Tematica> GetTematiques();
        [OperationContract] bool InsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet);
        [OperationContract] bool InsertDirectTargeta(Targeta t);
        [OperationContract] Codi ComprovaValidaCodi(string sCodi);
        [OperationContract] bool ActualitzaCredit(decimal dCredit, int idUsuari);
        [OperationContract] bool CodiUtilitzat(int idCodi);
        [OperationContract] bool ComprarPaquet(int idUsuari, int idPaquet);
        [OperationContract] bool ComprovaUsuariPaquet(int idUsuari, int idPaquet);
    }

    public class FlashCard7Service : iDAL
    {
        readonly DAL dal = new DAL();

        static Paquet Map(BL.Paquet p)
        {
            if (p == null) return null;
            return new Paquet { idPaquet = p.Id.ToString(), titol = p.Nom, descripcio = p.Descripcio, preu = (double)p.Preu };
        }

        static Rol Map(BL.Rol r)
        {
            return new Rol { IdRol = r.Id.ToString(), Nom_rol = r.Nom };
        }

        static Usuari Map(BL.Usuari u)
        {
            if (u == null) return null;
            return new Usuari
            {
                Id_usuari = u.Id, Login_usuari = u.Login, Nom_usuari = u.Nom, Contrasenya_usuari = u.Contrasenya,
                DataAlta_usuari = u.DTCreacio.ToString(CultureInfo.InvariantCulture), Id_rol = u.Rol, Rol = Map(u.RolE),
                Saldo = (int)u.Credit, Credit = new Credit { Euro = (double)u.Credit }
            };
        }

        public Paquet GetPaquet(int idPaquet) { return Map(dal.GetPaquet(idPaquet.ToString())); }
        public Rol GetRol(int idRol) { return Map(dal.GetRol(idRol.ToString())); }
        public List<Rol> GetRols() { return dal.GetRols().Select(Map).ToList(); }
        public Usuari GetUsuari(int idUsuari) { return Map(dal.GetUsuari(idUsuari)); }
        public List<Usuari> GetUsuaris() { return dal.GetUsuaris().Select(Map).ToList(); }
        public Usuari LoginUsuari(string sLogin, string sContrasenya) { return Map(dal.LoginUsuari(sLogin, sContrasenya)); }

        public List<Tematica> GetTematiques()
        {
            return dal.GetTematiques().Select(t => new Tematica { IdTematica = t.Id.ToString(), Nom = t.Nom }).ToList();
        }

        public bool InsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet)
        {
            return dal.InsertTargeta(titolF, descF, titolB, descB, idPaquet);
        }

        public bool InsertDirectTargeta(Targeta t)
        {
            bool totes = true;
            foreach (TargetaDetallCodi d in t.Targetes)
                totes &= dal.InsertDirectTargeta(new BL.Targeta { TitolFront = d.TitolF, DescFront = d.DescripcioF, TitolBack = d.TitolB, DescBack = d.DescripcioB, Paquet = int.Parse(t.IdPaquet) });
            return totes;
        }

        public Codi ComprovaValidaCodi(string sCodi)
        {
            BL.Codis c = dal.ComprovaValidaCodi(sCodi);
            if (c == null) return null;
            return new Codi { Id_codi = c.Id.ToString(), Credit = (double)c.Valor, Utilitzat = c.Utilitzat, Valid = true };
        }

        public bool ActualitzaCredit(decimal dCredit, int idUsuari) { return dal.ActualitzaCredit(dCredit, idUsuari); }
        public bool CodiUtilitzat(int idCodi) { return dal.CodiUtilitzat(idCodi); }
        public bool ComprarPaquet(int idUsuari, int idPaquet) { return dal.ComprarPaquet(idUsuari, idPaquet); }
        public bool ComprovaUsuariPaquet(int idUsuari, int idPaquet) { return dal.ComprovaUsuariPaquet(idUsuari, idPaquet); }
    }

    class Program
    {
        static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(FlashCard7Service));
            host.Open();
            foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                Console.WriteLine("FlashCard7Service stand-in at " + endpoint.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
