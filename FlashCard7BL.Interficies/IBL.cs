/*
 * Declares the service contract for packages, roles, users, themes, cards, codes and user
 * purchases. Operations with WebGet or WebInvoke are also reachable over plain HTTP at their
 * UriTemplate. Every type passed or returned comes from this namespace or the base library.
 */
using System.ServiceModel;
using System.Data.Linq;
using FlashCard7BL.Interficies;
using System.Collections.Generic;
using System.ServiceModel.Web;
using System;

namespace FlashCard7BL.Interficies
{
    /// <summary>
    /// UriTemplate path variables must be strings, which is why paquetId and rolId are typed string
    /// and have to be converted by the implementation; a request to "/paquet/7" passes paquetId as
    /// "7".
    /// </summary>
    [ServiceContract]
    public interface IBL
    {
        #region PAQUET
        // Obtenir els detalls d'un paquet donat
        [WebGet(UriTemplate = "/paquet/{paquetId}")]
        [OperationContract]
        Paquet GetPaquet(string paquetId);
        #endregion

        #region ROL
        // Obtenir els detalls d'un rol donat
        [OperationContract]
        [WebGet(UriTemplate = "/rol/{rolId}")]
        Rol GetRol(string rolId);

        // Obtenir els detalls dels rols
        [OperationContract]
        [WebGet(UriTemplate = "/rols")]
        List<Rol> GetRols();
        #endregion

        #region USUARI
        /// <summary>
        /// WebInvoke defaults to POST: sLogin comes from the URI segment, and sContrasenya, absent
        /// from the template, comes from the request body.
        /// </summary>
        [WebInvoke(UriTemplate = "/login/{sLogin}")]
        [OperationContract]
        Usuari LoginUsuari(String sLogin, String sContrasenya);

        // Obtenir els detalls d'un usuari donat
        [OperationContract]
        Usuari GetUsuari(int idUsuari);

        // Obtenir els detalls del llistat d'usuaris
        [WebGet(UriTemplate = "/usuaris")]
        [OperationContract]
        List<Usuari> GetUsuaris();
        #endregion

        #region TEMÀTICA
        // Obtenir els detalls del llistat de temàtiques
        [OperationContract]
        [WebGet(UriTemplate = "/tematiques")]
        List<Tematica> GetTematiques();
        #endregion

        #region TARGETA
        // Creacio d'una nova targeta
        [OperationContract]
        [WebGet(UriTemplate = "/inPaquet/{titolF}/{descF}/{titolB}/{descB}/{idPaquet}")]
        bool InsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet);
        #endregion

        #region CODIS
        [OperationContract]
        [WebGet(UriTemplate = "/validaCodi/{sCodi}")]
        Codis ComprovaValidaCodi(String sCodi);

        /// <summary>
        /// WrappedRequest is needed because a bare body can carry only one parameter; here dCredit
        /// and idUsuari travel as two named elements inside one wrapper.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ActualitzaCredit(decimal dCredit, int idUsuari);

        /// <summary>
        /// Has no WebGet or WebInvoke, so it has no UriTemplate of its own.
        /// </summary>
        [OperationContract]
        bool CodiUtilitzat(int idCodi);
        #endregion

        #region USUARI_PAQUET
        /// <summary>
        /// Uses the same wrapped body as ActualitzaCredit so both ids fit in one request.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ComprarPaquet(int idUsuari, int idPaquet);

        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ComprovaUsuariPaquet(int idUsuari, int idPaquet);
        #endregion

        #region MANTENIMENT PROPER
        /// <summary>
        /// These three operations carry no web attributes and take a whole object or a single int.
        /// </summary>
        [OperationContract]
        bool InsertDirectTargeta(Targeta t);

        [OperationContract]
        bool InsertOrEditUsuari(Usuari usuari);

        [OperationContract]
        bool DeleteUsuari(int idUsuari);
        #endregion
    }
}
