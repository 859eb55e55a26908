/*
 * Implements the IBL contract on the client by passing each call unchanged to the WCF channel that
 * ClientBase<IBL> creates, and returning whatever the service sends back. None of the methods adds
 * checks, caching or conversion, so null results, false flags and service exceptions reach the
 * caller as they are. The class declares no constructor, so ClientBase reads the endpoint for IBL
 * from the client configuration.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Deriving from ClientBase&lt;IBL&gt; supplies the Channel property, and implementing IBL lets
    /// callers use the proxy wherever the service contract is expected.
    /// </summary>
    class BLClientProxy : ClientBase<IBL>, IBL
    {
        public Paquet GetPaquet(String paquetId)
        {
            return Channel.GetPaquet(paquetId);
        }
        public Rol GetRol(String rolId)
        {
            return Channel.GetRol(rolId);
        }
        public Usuari LoginUsuari(String sLogin, String sContrasenya)
        {
            return Channel.LoginUsuari(sLogin, sContrasenya);
        }
        public List<Usuari> GetUsuaris()
        {
            return Channel.GetUsuaris();
        }
        public List<Tematica> GetTematiques()
        {
            return Channel.GetTematiques();
        }
        public bool InsertDirectTargeta(Targeta t)
        {
            return Channel.InsertDirectTargeta(t);
        }
        public bool InsertTargeta(String titolF, String descF, String titolB, String descB, String idPaquet)
        {
            return Channel.InsertTargeta(titolF, descF, titolB, descB, idPaquet);
        }
        public bool ActualitzaCredit(Decimal dCredit, Int32 idUsuari)
        {
            // CreditWindow calls this with a redeemed code's Valor and the current user's Id, and
            // reads a false result as the credit not being added.
            return Channel.ActualitzaCredit(dCredit, idUsuari);
        }
        public bool CodiUtilitzat(Int32 idCodi)
        {
            return Channel.CodiUtilitzat(idCodi);
        }
        /// <summary>
        /// CreditWindow treats a null result as an unknown or invalid code, and otherwise reads the
        /// code's Utilitzat, Valor and Id.
        /// </summary>
        public Codis ComprovaValidaCodi(String sCodi)
        {
            return Channel.ComprovaValidaCodi(sCodi);
        }
        public Usuari GetUsuari(Int32 idUsuari)
        {
            return Channel.GetUsuari(idUsuari);
        }
        public bool ComprarPaquet(Int32 idUsuari, Int32 idPaquet)
        {
            return Channel.ComprarPaquet(idUsuari, idPaquet);
        }
        public bool ComprovaUsuariPaquet(Int32 idUsuari, Int32 idPaquet)
        {
            return Channel.ComprovaUsuariPaquet(idUsuari, idPaquet);
        }
        public List<Rol> GetRols()
        {
            return Channel.GetRols();
        }
        public bool InsertOrEditUsuari(Usuari usuari)
        {
            return Channel.InsertOrEditUsuari(usuari);
        }
        public bool DeleteUsuari(Int32 idUsuari)
            
        {
            return Channel.DeleteUsuari(idUsuari);
        }
    }
}
