/*
 * Reads and writes the flash-card database through LINQ to SQL: packs (Paquet) with their cards
 * (Targeta), users with their role and bought packs, themes, roles and credit codes. Every public
 * method first calls CreaDataContext, which puts a fresh DataContext in the shared dataContext
 * field, then queries or changes tables through it. Related rows are loaded by extra queries on id
 * columns and attached to the returned objects. Writers load a row, change it and call
 * SubmitChanges on the same context, and report the outcome as a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FlashCard7BL.Interficies;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Diagnostics;
using System.Configuration;

namespace FlashCard7DAL
{
    public class DAL : IBL
    {

        /// <summary>
        /// Filled in again on every CreaDataContext call; its connection string is used only when
        /// the configuration file has no FlashCards7ConnectionString entry.
        /// </summary>
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
        private const string dataSource = "sqlserver.example";
        private const string initialCatalog = "FlashCards7";
        private const bool integratedSecurity = true;

        /// <summary>
        /// Shared by all methods and replaced on each call, so a nested call such as GetRol or
        /// GetPaquet leaves the caller running its later queries on the new context.
        /// </summary>
        DataContext dataContext;

        private void CreaDataContext()
        {
            builder.DataSource = dataSource;
            builder.InitialCatalog = initialCatalog;
            builder.IntegratedSecurity = integratedSecurity;
            // A connection string named FlashCards7ConnectionString in the application
            // configuration takes precedence over the built-in server, catalog and
            // integrated-security values.
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["FlashCards7ConnectionString"];
            dataContext = new DataContext(setting != null ? setting.ConnectionString : builder.ConnectionString);
        }

        /// <summary>
        /// int.Parse throws on a non-numeric id before any query runs; an id with no row gives null
        /// and no card query.
        /// </summary>
        public Paquet GetPaquet(string paquetId)
        {
            int id = int.Parse(paquetId);
            Paquet paquet;

            CreaDataContext();
            paquet = (from p in dataContext.GetTable<Paquet>() where p.Id == id select p).FirstOrDefault();

            if (paquet != null)
                paquet.Targetes = (from t in dataContext.GetTable<Targeta>() where t.Paquet == paquet.Id select t).ToList<Targeta>();

            return paquet;
        }

        /// <summary>
        /// Returns the packs without their Targetes, unlike GetPaquet.
        /// </summary>
        public List<Paquet> GetPaquets()
        {
            CreaDataContext();
            Table<Paquet> paquets = dataContext.GetTable<Paquet>();

            return (from p in paquets select p).ToList<Paquet>();
        }

        /// <summary>
        /// First throws InvalidOperationException when no role has this id, and this method does
        /// not catch it.
        /// </summary>
        public Rol GetRol(string rolId)
        {
            Rol rol;

            int id = int.Parse(rolId);
            CreaDataContext();
            rol = (from r in dataContext.GetTable<Rol>() where r.Id == id select r).First();
            
            return rol;
        }

        /// <summary>
        /// Returns the user with RolE and every bought pack, each with its cards, or null when
        /// login and password match no row.
        /// </summary>
        public Usuari LoginUsuari(string sLogin, string sContrasenya)
        {
            Usuari usuari;
            List<Usuari_Paquet> usuaripaquets;

            CreaDataContext();
            try
            {
                usuari = (from u in dataContext.GetTable<Usuari>() where u.Login == sLogin && u.Contrasenya == sContrasenya select u).First();
                // GetRol replaces dataContext, so the link and pack queries below run on that new
                // context.
                usuari.RolE = GetRol(usuari.Rol.ToString());
                usuaripaquets = (from up in dataContext.GetTable<Usuari_Paquet>() where up.Usuari == usuari.Id select up).ToList<Usuari_Paquet>();
                usuari.Paquets = new List<Paquet>();
                foreach (Usuari_Paquet up in usuaripaquets)
                {
                    // First throws if a linked pack row is missing, which ends the whole login
                    // with a null result.
                    Paquet p = (from paquet in dataContext.GetTable<Paquet>() where paquet.Id == up.Paquet select paquet).First();
                    if (p != null)
                    {
                        p.Targetes = (from t in dataContext.GetTable<Targeta>() where t.Paquet == p.Id select t).ToList<Targeta>();
                        usuari.Paquets.Add(p);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException, as thrown by First on no rows, is turned into
                // null; other exceptions reach the caller.
                usuari = null;
            }

            return usuari;
        }

        public List<Usuari> GetUsuaris()
        {
            CreaDataContext();
            Table<Usuari> usuaris = dataContext.GetTable<Usuari>();
            List<Usuari> users = (from u in usuaris select u).ToList<Usuari>();
            foreach (Usuari u in users)
            {
                // One role query per user; a user whose Rol id has no row makes First throw out of
                // this method.
                u.RolE = (from r in dataContext.GetTable<Rol>() where r.Id == u.Rol select r).First();
            }
            return users;
        }

        /// <summary>
        /// Each theme gets its packs through the Paquet_Tematica link table, and each pack is
        /// loaded with its cards by GetPaquet.
        /// </summary>
        public List<Tematica> GetTematiques()
        {
            CreaDataContext();
            Table<Tematica> tematiquesDC = dataContext.GetTable<Tematica>();

            List<Tematica> tematiques = (from t in tematiquesDC select t).ToList<Tematica>();
            foreach (Tematica t in tematiques)
            {
                t.Paquets = new List<Paquet>();

                List<Paquet_Tematica> paquettematica = (from pt in dataContext.GetTable<Paquet_Tematica>() where pt.Tematica == t.Id select pt).ToList<Paquet_Tematica>();

                foreach (Paquet_Tematica pt in paquettematica)
                {
                    // GetPaquet recreates dataContext, so the next theme's link query uses that
                    // context; a pack id with no row adds null to the list.
                    t.Paquets.Add(GetPaquet(pt.Paquet.ToString()));
                }
            }

            return tematiques;
        }

        /// <summary>
        /// Inserts the given card as is; null input returns false, and any failure on submit is
        /// written to the debug output and returns false.
        /// </summary>
        public bool InsertDirectTargeta(Targeta t)
        {
            CreaDataContext();

            try
            {
                if (t != null)
                {
                    dataContext.GetTable<Targeta>().InsertOnSubmit(t);
                    dataContext.SubmitChanges();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        public bool InsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet)
        {
            CreaDataContext();

            try
            {
                Targeta t = new Targeta();
                t.TitolFront = titolF;
                t.DescFront = descF;
                t.TitolBack = titolB;
                t.DescBack = descB;
                // Parsing happens inside the try, so a non-numeric pack id returns false instead
                // of throwing.
                t.Paquet = int.Parse(idPaquet);
                if (t != null)
                {
                    dataContext.GetTable<Targeta>().InsertOnSubmit(t);
                    dataContext.SubmitChanges();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up a code by exact text and returns the row with its Utilitzat flag, or null when
        /// no code matches or the query fails.
        /// </summary>
        public Codis ComprovaValidaCodi(string sCodi)
        {
            CreaDataContext();
            
            try
            {
                Codis codi = (from c in dataContext.GetTable<Codis>()
                              where c.Codi == sCodi
                              select c).First();
                return codi;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// dCredit is added to the current credit, for example 10 plus 5 gives 15; a negative
        /// amount lowers it. False if the user is missing or saving fails.
        /// </summary>
        public bool ActualitzaCredit(decimal dCredit, int idUsuari)
        {
            CreaDataContext();
            try
            {
                Usuari user = (from u in dataContext.GetTable<Usuari>() where u.Id == idUsuari select u).First();
                user.Credit = user.Credit + dCredit;
                dataContext.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the code's Utilitzat flag and saves it; false when no code has this id.
        /// </summary>
        public bool CodiUtilitzat(int idCodi)
        {
            CreaDataContext();
            try
            {
                Codis codi = (from c in dataContext.GetTable<Codis>() where c.Id == idCodi select c).First();
                codi.Utilitzat = true;
                dataContext.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the same object graph as LoginUsuari, but looks the user up by id and turns any
        /// exception into null.
        /// </summary>
        public Usuari GetUsuari(int idUsuari)
        {
            Usuari usuari;
            List<Usuari_Paquet> usuaripaquets;

            CreaDataContext();
            try
            {
                usuari = (from u in dataContext.GetTable<Usuari>() where u.Id == idUsuari select u).First();
                usuari.RolE = GetRol(usuari.Rol.ToString());
                usuaripaquets = (from up in dataContext.GetTable<Usuari_Paquet>() where up.Usuari == usuari.Id select up).ToList<Usuari_Paquet>();
                usuari.Paquets = new List<Paquet>();
                foreach (Usuari_Paquet up in usuaripaquets)
                {
                    Paquet p = (from paquet in dataContext.GetTable<Paquet>() where paquet.Id == up.Paquet select paquet).First();
                    if(p != null)
                    {
                        p.Targetes = (from t in dataContext.GetTable<Targeta>() where t.Paquet == p.Id select t).ToList<Targeta>();
                        usuari.Paquets.Add(p);
                    }
                }
            }
            catch
            {
                usuari = null;
            }

            return usuari;
        }

        /// <summary>
        /// Buys a pack: debits the price from the user's credit and records the purchase as a
        /// Usuari_Paquet row dated now.
        /// </summary>
        public bool ComprarPaquet(int idUsuari, int idPaquet)
        {
            CreaDataContext();
            try
            {
                Usuari user = (from u in dataContext.GetTable<Usuari>() where u.Id == idUsuari select u).First();
                Paquet paquet = (from p in dataContext.GetTable<Paquet>() where p.Id == idPaquet select p).First();

                Usuari_Paquet up = new Usuari_Paquet();
                up.Paquet = paquet.Id;
                up.Usuari = user.Id;
                up.Data = DateTime.Now;

                // Credit equal to the price is enough: with credit 20 and price 15 the credit
                // becomes 5, while with credit 10 the method returns false before anything is
                // submitted.
                if (user.Credit < paquet.Preu)
                    return false;
                else
                    user.Credit = user.Credit - paquet.Preu;

                // One SubmitChanges saves both the lowered credit and the new link row.
                dataContext.GetTable<Usuari_Paquet>().InsertOnSubmit(up);
                dataContext.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when a link row for this user and pack exists; with no row First throws and the
        /// catch returns false.
        /// </summary>
        public bool ComprovaUsuariPaquet(int idUsuari, int idPaquet)
        {
            CreaDataContext();
            try
            {
                Usuari_Paquet up = (from p in dataContext.GetTable<Usuari_Paquet>() where p.Usuari == idUsuari && p.Paquet == idPaquet select p).First();
                if (up != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Any failure yields an empty list rather than null.
        /// </summary>
        public List<Rol> GetRols()
        {
            CreaDataContext();

            try
            {
                return (from r in dataContext.GetTable<Rol>() select r).ToList<Rol>();
            }
            catch
            {
                return new List<Rol>();
            }
        }

        /// <summary>
        /// Id 0 means a new user to insert; any other id updates the stored user with that id. Both
        /// paths read usuari.RolE.Id, so a null RolE ends in the catch and returns false.
        /// </summary>
        public bool InsertOrEditUsuari(Usuari usuari)
        {
            CreaDataContext();

            try
            {
                if (usuari != null)
                {
                    // The update copies fields one by one onto the tracked row, so DTCreacio keeps
                    // its stored value.
                    if (usuari.Id != 0)
                    {
                        Usuari u = (from user in dataContext.GetTable<Usuari>() where user.Id == usuari.Id select user).First();
                        u.Nom = usuari.Nom;
                        u.Login = usuari.Login;
                        u.Contrasenya = usuari.Contrasenya;
                        u.Cognom1 = usuari.Cognom1;
                        u.Cognom2 = usuari.Cognom2;
                        u.Rol = usuari.RolE.Id;
                        u.Email = usuari.Email;
                        u.Credit = usuari.Credit;
                    }
                    else
                    {
                        // DTCreacio is set only here, at insert time.
                        usuari.DTCreacio = DateTime.Now;
                        usuari.Rol = usuari.RolE.Id;
                        dataContext.GetTable<Usuari>().InsertOnSubmit(usuari);
                    }
                    dataContext.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the user with this id; false when no such user exists or the delete fails on
        /// submit.
        /// </summary>
        public bool DeleteUsuari(int idUsuari)
        {
            CreaDataContext();
            try
            {
                Usuari u = (from user in dataContext.GetTable<Usuari>() where user.Id == idUsuari select user).First();
                dataContext.GetTable<Usuari>().DeleteOnSubmit(u);
                dataContext.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
