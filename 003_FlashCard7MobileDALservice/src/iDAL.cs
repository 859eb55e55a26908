namespace FlashCard7Mobile.DALservice {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DALservice.iDAL")]
    public interface iDAL {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetPaquet", ReplyAction="http://tempuri.org/iDAL/GetPaquetResponse")]
        System.IAsyncResult BeginGetPaquet(int idPaquet, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Paquet EndGetPaquet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetRol", ReplyAction="http://tempuri.org/iDAL/GetRolResponse")]
        System.IAsyncResult BeginGetRol(int idRol, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Rol EndGetRol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetRols", ReplyAction="http://tempuri.org/iDAL/GetRolsResponse")]
        System.IAsyncResult BeginGetRols(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> EndGetRols(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetUsuari", ReplyAction="http://tempuri.org/iDAL/GetUsuariResponse")]
        System.IAsyncResult BeginGetUsuari(int idUsuari, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Usuari EndGetUsuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetUsuaris", ReplyAction="http://tempuri.org/iDAL/GetUsuarisResponse")]
        System.IAsyncResult BeginGetUsuaris(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> EndGetUsuaris(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/LoginUsuari", ReplyAction="http://tempuri.org/iDAL/LoginUsuariResponse")]
        System.IAsyncResult BeginLoginUsuari(string sLogin, string sContrasenya, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Usuari EndLoginUsuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/GetTematiques", ReplyAction="http://tempuri.org/iDAL/GetTematiquesResponse")]
        System.IAsyncResult BeginGetTematiques(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> EndGetTematiques(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/InsertTargeta", ReplyAction="http://tempuri.org/iDAL/InsertTargetaResponse")]
        System.IAsyncResult BeginInsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndInsertTargeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/InsertDirectTargeta", ReplyAction="http://tempuri.org/iDAL/InsertDirectTargetaResponse")]
        System.IAsyncResult BeginInsertDirectTargeta(FlashCard7Mobile.DALservice.Targeta t, System.AsyncCallback callback, object asyncState);
        
        bool EndInsertDirectTargeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/ComprovaValidaCodi", ReplyAction="http://tempuri.org/iDAL/ComprovaValidaCodiResponse")]
        System.IAsyncResult BeginComprovaValidaCodi(string sCodi, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Codi EndComprovaValidaCodi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/ActualitzaCredit", ReplyAction="http://tempuri.org/iDAL/ActualitzaCreditResponse")]
        System.IAsyncResult BeginActualitzaCredit(decimal dCredit, int idUsuari, System.AsyncCallback callback, object asyncState);
        
        bool EndActualitzaCredit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/CodiUtilitzat", ReplyAction="http://tempuri.org/iDAL/CodiUtilitzatResponse")]
        System.IAsyncResult BeginCodiUtilitzat(int idCodi, System.AsyncCallback callback, object asyncState);
        
        bool EndCodiUtilitzat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/ComprarPaquet", ReplyAction="http://tempuri.org/iDAL/ComprarPaquetResponse")]
        System.IAsyncResult BeginComprarPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndComprarPaquet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/iDAL/ComprovaUsuariPaquet", ReplyAction="http://tempuri.org/iDAL/ComprovaUsuariPaquetResponse")]
        System.IAsyncResult BeginComprovaUsuariPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndComprovaUsuariPaquet(System.IAsyncResult result);
    }
}
