namespace FlashCard7Mobile.DALservice {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tematica", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Tematica : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IdTematicaField;
        
        private string NomField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTematica {
            get {
                return this.IdTematicaField;
            }
            set {
                if ((object.ReferenceEquals(this.IdTematicaField, value) != true)) {
                    this.IdTematicaField = value;
                    this.RaisePropertyChanged("IdTematica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Usuari", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Usuari : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Contrasenya_usuariField;
        
        private FlashCard7Mobile.DALservice.Credit CreditField;
        
        private string DataAlta_usuariField;
        
        private int Id_rolField;
        
        private int Id_usuariField;
        
        private string Login_usuariField;
        
        private string Nom_usuariField;
        
        private FlashCard7Mobile.DALservice.Rol RolField;
        
        private int SaldoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contrasenya_usuari {
            get {
                return this.Contrasenya_usuariField;
            }
            set {
                if ((object.ReferenceEquals(this.Contrasenya_usuariField, value) != true)) {
                    this.Contrasenya_usuariField = value;
                    this.RaisePropertyChanged("Contrasenya_usuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlashCard7Mobile.DALservice.Credit Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditField, value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataAlta_usuari {
            get {
                return this.DataAlta_usuariField;
            }
            set {
                if ((object.ReferenceEquals(this.DataAlta_usuariField, value) != true)) {
                    this.DataAlta_usuariField = value;
                    this.RaisePropertyChanged("DataAlta_usuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_rol {
            get {
                return this.Id_rolField;
            }
            set {
                if ((this.Id_rolField.Equals(value) != true)) {
                    this.Id_rolField = value;
                    this.RaisePropertyChanged("Id_rol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_usuari {
            get {
                return this.Id_usuariField;
            }
            set {
                if ((this.Id_usuariField.Equals(value) != true)) {
                    this.Id_usuariField = value;
                    this.RaisePropertyChanged("Id_usuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login_usuari {
            get {
                return this.Login_usuariField;
            }
            set {
                if ((object.ReferenceEquals(this.Login_usuariField, value) != true)) {
                    this.Login_usuariField = value;
                    this.RaisePropertyChanged("Login_usuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_usuari {
            get {
                return this.Nom_usuariField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_usuariField, value) != true)) {
                    this.Nom_usuariField = value;
                    this.RaisePropertyChanged("Nom_usuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlashCard7Mobile.DALservice.Rol Rol {
            get {
                return this.RolField;
            }
            set {
                if ((object.ReferenceEquals(this.RolField, value) != true)) {
                    this.RolField = value;
                    this.RaisePropertyChanged("Rol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Saldo {
            get {
                return this.SaldoField;
            }
            set {
                if ((this.SaldoField.Equals(value) != true)) {
                    this.SaldoField = value;
                    this.RaisePropertyChanged("Saldo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Credit", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Credit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double EuroField;
        
        private int IdCreditField;
        
        private int PuntField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Euro {
            get {
                return this.EuroField;
            }
            set {
                if ((this.EuroField.Equals(value) != true)) {
                    this.EuroField = value;
                    this.RaisePropertyChanged("Euro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCredit {
            get {
                return this.IdCreditField;
            }
            set {
                if ((this.IdCreditField.Equals(value) != true)) {
                    this.IdCreditField = value;
                    this.RaisePropertyChanged("IdCredit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Punt {
            get {
                return this.PuntField;
            }
            set {
                if ((this.PuntField.Equals(value) != true)) {
                    this.PuntField = value;
                    this.RaisePropertyChanged("Punt");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rol", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Rol : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IdRolField;
        
        private string Nom_rolField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdRol {
            get {
                return this.IdRolField;
            }
            set {
                if ((object.ReferenceEquals(this.IdRolField, value) != true)) {
                    this.IdRolField = value;
                    this.RaisePropertyChanged("IdRol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_rol {
            get {
                return this.Nom_rolField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_rolField, value) != true)) {
                    this.Nom_rolField = value;
                    this.RaisePropertyChanged("Nom_rol");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Paquet", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Paquet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int aprovaField;
        
        private string descripcioField;
        
        private string idPaquetField;
        
        private double preuField;
        
        private int puntuacioField;
        
        private string tematicaField;
        
        private string titolField;
        
        private string visibilitatField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aprova {
            get {
                return this.aprovaField;
            }
            set {
                if ((this.aprovaField.Equals(value) != true)) {
                    this.aprovaField = value;
                    this.RaisePropertyChanged("aprova");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descripcio {
            get {
                return this.descripcioField;
            }
            set {
                if ((object.ReferenceEquals(this.descripcioField, value) != true)) {
                    this.descripcioField = value;
                    this.RaisePropertyChanged("descripcio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idPaquet {
            get {
                return this.idPaquetField;
            }
            set {
                if ((object.ReferenceEquals(this.idPaquetField, value) != true)) {
                    this.idPaquetField = value;
                    this.RaisePropertyChanged("idPaquet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double preu {
            get {
                return this.preuField;
            }
            set {
                if ((this.preuField.Equals(value) != true)) {
                    this.preuField = value;
                    this.RaisePropertyChanged("preu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int puntuacio {
            get {
                return this.puntuacioField;
            }
            set {
                if ((this.puntuacioField.Equals(value) != true)) {
                    this.puntuacioField = value;
                    this.RaisePropertyChanged("puntuacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tematica {
            get {
                return this.tematicaField;
            }
            set {
                if ((object.ReferenceEquals(this.tematicaField, value) != true)) {
                    this.tematicaField = value;
                    this.RaisePropertyChanged("tematica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string titol {
            get {
                return this.titolField;
            }
            set {
                if ((object.ReferenceEquals(this.titolField, value) != true)) {
                    this.titolField = value;
                    this.RaisePropertyChanged("titol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string visibilitat {
            get {
                return this.visibilitatField;
            }
            set {
                if ((object.ReferenceEquals(this.visibilitatField, value) != true)) {
                    this.visibilitatField = value;
                    this.RaisePropertyChanged("visibilitat");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Codi", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Codi : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double CreditField;
        
        private string Id_codiField;
        
        private bool UtilitzatField;
        
        private bool ValidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((this.CreditField.Equals(value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_codi {
            get {
                return this.Id_codiField;
            }
            set {
                if ((object.ReferenceEquals(this.Id_codiField, value) != true)) {
                    this.Id_codiField = value;
                    this.RaisePropertyChanged("Id_codi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Utilitzat {
            get {
                return this.UtilitzatField;
            }
            set {
                if ((this.UtilitzatField.Equals(value) != true)) {
                    this.UtilitzatField = value;
                    this.RaisePropertyChanged("Utilitzat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Valid {
            get {
                return this.ValidField;
            }
            set {
                if ((this.ValidField.Equals(value) != true)) {
                    this.ValidField = value;
                    this.RaisePropertyChanged("Valid");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Targeta", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class Targeta : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IdPaquetField;
        
        private FlashCard7Mobile.DALservice.TargetaDetallCodi[] TargetesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaquet {
            get {
                return this.IdPaquetField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPaquetField, value) != true)) {
                    this.IdPaquetField = value;
                    this.RaisePropertyChanged("IdPaquet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlashCard7Mobile.DALservice.TargetaDetallCodi[] Targetes {
            get {
                return this.TargetesField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetesField, value) != true)) {
                    this.TargetesField = value;
                    this.RaisePropertyChanged("Targetes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TargetaDetallCodi", Namespace="http://projecte2.example/FlashCard7Service/")]
    public class TargetaDetallCodi : FlashCard7Mobile.DALservice.Codi {
        
        private string DescripcioBField;
        
        private string DescripcioFField;
        
        private string TitolBField;
        
        private string TitolFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcioB {
            get {
                return this.DescripcioBField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcioBField, value) != true)) {
                    this.DescripcioBField = value;
                    this.RaisePropertyChanged("DescripcioB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcioF {
            get {
                return this.DescripcioFField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcioFField, value) != true)) {
                    this.DescripcioFField = value;
                    this.RaisePropertyChanged("DescripcioF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TitolB {
            get {
                return this.TitolBField;
            }
            set {
                if ((object.ReferenceEquals(this.TitolBField, value) != true)) {
                    this.TitolBField = value;
                    this.RaisePropertyChanged("TitolB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TitolF {
            get {
                return this.TitolFField;
            }
            set {
                if ((object.ReferenceEquals(this.TitolFField, value) != true)) {
                    this.TitolFField = value;
                    this.RaisePropertyChanged("TitolF");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://projecte2.example/FlashCard7Service/", ConfigurationName="DALservice.iDAL")]
    public interface iDAL {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetPaquet", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetPaquetResponse")]
        System.IAsyncResult BeginGetPaquet(int idPaquet, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Paquet EndGetPaquet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetRol", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetRolResponse")]
        System.IAsyncResult BeginGetRol(int idRol, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Rol EndGetRol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetRols", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetRolsResponse")]
        System.IAsyncResult BeginGetRols(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> EndGetRols(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetUsuari", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetUsuariResponse")]
        System.IAsyncResult BeginGetUsuari(int idUsuari, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Usuari EndGetUsuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetUsuaris", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetUsuarisResponse")]
        System.IAsyncResult BeginGetUsuaris(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> EndGetUsuaris(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/LoginUsuari", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/LoginUsuariResponse")]
        System.IAsyncResult BeginLoginUsuari(string sLogin, string sContrasenya, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Usuari EndLoginUsuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/GetTematiques", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/GetTematiquesResponse")]
        System.IAsyncResult BeginGetTematiques(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> EndGetTematiques(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/InsertTargeta", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/InsertTargetaResponse")]
        System.IAsyncResult BeginInsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndInsertTargeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/InsertDirectTargeta", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/InsertDirectTargetaResponse")]
        System.IAsyncResult BeginInsertDirectTargeta(FlashCard7Mobile.DALservice.Targeta t, System.AsyncCallback callback, object asyncState);
        
        bool EndInsertDirectTargeta(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/ComprovaValidaCodi", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/ComprovaValidaCodiResponse")]
        System.IAsyncResult BeginComprovaValidaCodi(string sCodi, System.AsyncCallback callback, object asyncState);
        
        FlashCard7Mobile.DALservice.Codi EndComprovaValidaCodi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/ActualitzaCredit", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/ActualitzaCreditResponse")]
        System.IAsyncResult BeginActualitzaCredit(decimal dCredit, int idUsuari, System.AsyncCallback callback, object asyncState);
        
        bool EndActualitzaCredit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/CodiUtilitzat", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/CodiUtilitzatResponse")]
        System.IAsyncResult BeginCodiUtilitzat(int idCodi, System.AsyncCallback callback, object asyncState);
        
        bool EndCodiUtilitzat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/ComprarPaquet", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/ComprarPaquetResponse")]
        System.IAsyncResult BeginComprarPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndComprarPaquet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://projecte2.example/FlashCard7Service/iDAL/ComprovaUsuariPaquet", ReplyAction="http://projecte2.example/FlashCard7Service/iDAL/ComprovaUsuariPaquetResponse")]
        System.IAsyncResult BeginComprovaUsuariPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState);
        
        bool EndComprovaUsuariPaquet(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface iDALChannel : FlashCard7Mobile.DALservice.iDAL, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPaquetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPaquetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlashCard7Mobile.DALservice.Paquet Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlashCard7Mobile.DALservice.Paquet)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlashCard7Mobile.DALservice.Rol Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlashCard7Mobile.DALservice.Rol)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRolsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRolsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUsuariCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUsuariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlashCard7Mobile.DALservice.Usuari Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlashCard7Mobile.DALservice.Usuari)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUsuarisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUsuarisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoginUsuariCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoginUsuariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlashCard7Mobile.DALservice.Usuari Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlashCard7Mobile.DALservice.Usuari)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetTematiquesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTematiquesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class InsertTargetaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public InsertTargetaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class InsertDirectTargetaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public InsertDirectTargetaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ComprovaValidaCodiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ComprovaValidaCodiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlashCard7Mobile.DALservice.Codi Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlashCard7Mobile.DALservice.Codi)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ActualitzaCreditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ActualitzaCreditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CodiUtilitzatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CodiUtilitzatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ComprarPaquetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ComprarPaquetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ComprovaUsuariPaquetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ComprovaUsuariPaquetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class iDALClient : System.ServiceModel.ClientBase<FlashCard7Mobile.DALservice.iDAL>, FlashCard7Mobile.DALservice.iDAL {
        
        private BeginOperationDelegate onBeginGetPaquetDelegate;
        
        private EndOperationDelegate onEndGetPaquetDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaquetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRolDelegate;
        
        private EndOperationDelegate onEndGetRolDelegate;
        
        private System.Threading.SendOrPostCallback onGetRolCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRolsDelegate;
        
        private EndOperationDelegate onEndGetRolsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRolsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUsuariDelegate;
        
        private EndOperationDelegate onEndGetUsuariDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsuariCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUsuarisDelegate;
        
        private EndOperationDelegate onEndGetUsuarisDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsuarisCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginUsuariDelegate;
        
        private EndOperationDelegate onEndLoginUsuariDelegate;
        
        private System.Threading.SendOrPostCallback onLoginUsuariCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTematiquesDelegate;
        
        private EndOperationDelegate onEndGetTematiquesDelegate;
        
        private System.Threading.SendOrPostCallback onGetTematiquesCompletedDelegate;
        
        private BeginOperationDelegate onBeginInsertTargetaDelegate;
        
        private EndOperationDelegate onEndInsertTargetaDelegate;
        
        private System.Threading.SendOrPostCallback onInsertTargetaCompletedDelegate;
        
        private BeginOperationDelegate onBeginInsertDirectTargetaDelegate;
        
        private EndOperationDelegate onEndInsertDirectTargetaDelegate;
        
        private System.Threading.SendOrPostCallback onInsertDirectTargetaCompletedDelegate;
        
        private BeginOperationDelegate onBeginComprovaValidaCodiDelegate;
        
        private EndOperationDelegate onEndComprovaValidaCodiDelegate;
        
        private System.Threading.SendOrPostCallback onComprovaValidaCodiCompletedDelegate;
        
        private BeginOperationDelegate onBeginActualitzaCreditDelegate;
        
        private EndOperationDelegate onEndActualitzaCreditDelegate;
        
        private System.Threading.SendOrPostCallback onActualitzaCreditCompletedDelegate;
        
        private BeginOperationDelegate onBeginCodiUtilitzatDelegate;
        
        private EndOperationDelegate onEndCodiUtilitzatDelegate;
        
        private System.Threading.SendOrPostCallback onCodiUtilitzatCompletedDelegate;
        
        private BeginOperationDelegate onBeginComprarPaquetDelegate;
        
        private EndOperationDelegate onEndComprarPaquetDelegate;
        
        private System.Threading.SendOrPostCallback onComprarPaquetCompletedDelegate;
        
        private BeginOperationDelegate onBeginComprovaUsuariPaquetDelegate;
        
        private EndOperationDelegate onEndComprovaUsuariPaquetDelegate;
        
        private System.Threading.SendOrPostCallback onComprovaUsuariPaquetCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public iDALClient() {
        }
        
        public iDALClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iDALClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iDALClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iDALClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContai" +
                            "nerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetPaquetCompletedEventArgs> GetPaquetCompleted;
        
        public event System.EventHandler<GetRolCompletedEventArgs> GetRolCompleted;
        
        public event System.EventHandler<GetRolsCompletedEventArgs> GetRolsCompleted;
        
        public event System.EventHandler<GetUsuariCompletedEventArgs> GetUsuariCompleted;
        
        public event System.EventHandler<GetUsuarisCompletedEventArgs> GetUsuarisCompleted;
        
        public event System.EventHandler<LoginUsuariCompletedEventArgs> LoginUsuariCompleted;
        
        public event System.EventHandler<GetTematiquesCompletedEventArgs> GetTematiquesCompleted;
        
        public event System.EventHandler<InsertTargetaCompletedEventArgs> InsertTargetaCompleted;
        
        public event System.EventHandler<InsertDirectTargetaCompletedEventArgs> InsertDirectTargetaCompleted;
        
        public event System.EventHandler<ComprovaValidaCodiCompletedEventArgs> ComprovaValidaCodiCompleted;
        
        public event System.EventHandler<ActualitzaCreditCompletedEventArgs> ActualitzaCreditCompleted;
        
        public event System.EventHandler<CodiUtilitzatCompletedEventArgs> CodiUtilitzatCompleted;
        
        public event System.EventHandler<ComprarPaquetCompletedEventArgs> ComprarPaquetCompleted;
        
        public event System.EventHandler<ComprovaUsuariPaquetCompletedEventArgs> ComprovaUsuariPaquetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetPaquet(int idPaquet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaquet(idPaquet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlashCard7Mobile.DALservice.Paquet FlashCard7Mobile.DALservice.iDAL.EndGetPaquet(System.IAsyncResult result) {
            return base.Channel.EndGetPaquet(result);
        }
        
        private System.IAsyncResult OnBeginGetPaquet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idPaquet = ((int)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetPaquet(idPaquet, callback, asyncState);
        }
        
        private object[] OnEndGetPaquet(System.IAsyncResult result) {
            FlashCard7Mobile.DALservice.Paquet retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetPaquet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaquetCompleted(object state) {
            if ((this.GetPaquetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaquetCompleted(this, new GetPaquetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaquetAsync(int idPaquet) {
            this.GetPaquetAsync(idPaquet, null);
        }
        
        public void GetPaquetAsync(int idPaquet, object userState) {
            if ((this.onBeginGetPaquetDelegate == null)) {
                this.onBeginGetPaquetDelegate = new BeginOperationDelegate(this.OnBeginGetPaquet);
            }
            if ((this.onEndGetPaquetDelegate == null)) {
                this.onEndGetPaquetDelegate = new EndOperationDelegate(this.OnEndGetPaquet);
            }
            if ((this.onGetPaquetCompletedDelegate == null)) {
                this.onGetPaquetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaquetCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaquetDelegate, new object[] {
                        idPaquet}, this.onEndGetPaquetDelegate, this.onGetPaquetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetRol(int idRol, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRol(idRol, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlashCard7Mobile.DALservice.Rol FlashCard7Mobile.DALservice.iDAL.EndGetRol(System.IAsyncResult result) {
            return base.Channel.EndGetRol(result);
        }
        
        private System.IAsyncResult OnBeginGetRol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idRol = ((int)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetRol(idRol, callback, asyncState);
        }
        
        private object[] OnEndGetRol(System.IAsyncResult result) {
            FlashCard7Mobile.DALservice.Rol retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetRol(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRolCompleted(object state) {
            if ((this.GetRolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRolCompleted(this, new GetRolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRolAsync(int idRol) {
            this.GetRolAsync(idRol, null);
        }
        
        public void GetRolAsync(int idRol, object userState) {
            if ((this.onBeginGetRolDelegate == null)) {
                this.onBeginGetRolDelegate = new BeginOperationDelegate(this.OnBeginGetRol);
            }
            if ((this.onEndGetRolDelegate == null)) {
                this.onEndGetRolDelegate = new EndOperationDelegate(this.OnEndGetRol);
            }
            if ((this.onGetRolCompletedDelegate == null)) {
                this.onGetRolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRolCompleted);
            }
            base.InvokeAsync(this.onBeginGetRolDelegate, new object[] {
                        idRol}, this.onEndGetRolDelegate, this.onGetRolCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetRols(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRols(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> FlashCard7Mobile.DALservice.iDAL.EndGetRols(System.IAsyncResult result) {
            return base.Channel.EndGetRols(result);
        }
        
        private System.IAsyncResult OnBeginGetRols(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetRols(callback, asyncState);
        }
        
        private object[] OnEndGetRols(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetRols(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRolsCompleted(object state) {
            if ((this.GetRolsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRolsCompleted(this, new GetRolsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRolsAsync() {
            this.GetRolsAsync(null);
        }
        
        public void GetRolsAsync(object userState) {
            if ((this.onBeginGetRolsDelegate == null)) {
                this.onBeginGetRolsDelegate = new BeginOperationDelegate(this.OnBeginGetRols);
            }
            if ((this.onEndGetRolsDelegate == null)) {
                this.onEndGetRolsDelegate = new EndOperationDelegate(this.OnEndGetRols);
            }
            if ((this.onGetRolsCompletedDelegate == null)) {
                this.onGetRolsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRolsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRolsDelegate, null, this.onEndGetRolsDelegate, this.onGetRolsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetUsuari(int idUsuari, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsuari(idUsuari, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlashCard7Mobile.DALservice.Usuari FlashCard7Mobile.DALservice.iDAL.EndGetUsuari(System.IAsyncResult result) {
            return base.Channel.EndGetUsuari(result);
        }
        
        private System.IAsyncResult OnBeginGetUsuari(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idUsuari = ((int)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetUsuari(idUsuari, callback, asyncState);
        }
        
        private object[] OnEndGetUsuari(System.IAsyncResult result) {
            FlashCard7Mobile.DALservice.Usuari retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetUsuari(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsuariCompleted(object state) {
            if ((this.GetUsuariCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUsuariCompleted(this, new GetUsuariCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsuariAsync(int idUsuari) {
            this.GetUsuariAsync(idUsuari, null);
        }
        
        public void GetUsuariAsync(int idUsuari, object userState) {
            if ((this.onBeginGetUsuariDelegate == null)) {
                this.onBeginGetUsuariDelegate = new BeginOperationDelegate(this.OnBeginGetUsuari);
            }
            if ((this.onEndGetUsuariDelegate == null)) {
                this.onEndGetUsuariDelegate = new EndOperationDelegate(this.OnEndGetUsuari);
            }
            if ((this.onGetUsuariCompletedDelegate == null)) {
                this.onGetUsuariCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsuariCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsuariDelegate, new object[] {
                        idUsuari}, this.onEndGetUsuariDelegate, this.onGetUsuariCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetUsuaris(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsuaris(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> FlashCard7Mobile.DALservice.iDAL.EndGetUsuaris(System.IAsyncResult result) {
            return base.Channel.EndGetUsuaris(result);
        }
        
        private System.IAsyncResult OnBeginGetUsuaris(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetUsuaris(callback, asyncState);
        }
        
        private object[] OnEndGetUsuaris(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetUsuaris(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsuarisCompleted(object state) {
            if ((this.GetUsuarisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUsuarisCompleted(this, new GetUsuarisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsuarisAsync() {
            this.GetUsuarisAsync(null);
        }
        
        public void GetUsuarisAsync(object userState) {
            if ((this.onBeginGetUsuarisDelegate == null)) {
                this.onBeginGetUsuarisDelegate = new BeginOperationDelegate(this.OnBeginGetUsuaris);
            }
            if ((this.onEndGetUsuarisDelegate == null)) {
                this.onEndGetUsuarisDelegate = new EndOperationDelegate(this.OnEndGetUsuaris);
            }
            if ((this.onGetUsuarisCompletedDelegate == null)) {
                this.onGetUsuarisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsuarisCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsuarisDelegate, null, this.onEndGetUsuarisDelegate, this.onGetUsuarisCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginLoginUsuari(string sLogin, string sContrasenya, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginUsuari(sLogin, sContrasenya, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlashCard7Mobile.DALservice.Usuari FlashCard7Mobile.DALservice.iDAL.EndLoginUsuari(System.IAsyncResult result) {
            return base.Channel.EndLoginUsuari(result);
        }
        
        private System.IAsyncResult OnBeginLoginUsuari(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sLogin = ((string)(inValues[0]));
            string sContrasenya = ((string)(inValues[1]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginLoginUsuari(sLogin, sContrasenya, callback, asyncState);
        }
        
        private object[] OnEndLoginUsuari(System.IAsyncResult result) {
            FlashCard7Mobile.DALservice.Usuari retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndLoginUsuari(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginUsuariCompleted(object state) {
            if ((this.LoginUsuariCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginUsuariCompleted(this, new LoginUsuariCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginUsuariAsync(string sLogin, string sContrasenya) {
            this.LoginUsuariAsync(sLogin, sContrasenya, null);
        }
        
        public void LoginUsuariAsync(string sLogin, string sContrasenya, object userState) {
            if ((this.onBeginLoginUsuariDelegate == null)) {
                this.onBeginLoginUsuariDelegate = new BeginOperationDelegate(this.OnBeginLoginUsuari);
            }
            if ((this.onEndLoginUsuariDelegate == null)) {
                this.onEndLoginUsuariDelegate = new EndOperationDelegate(this.OnEndLoginUsuari);
            }
            if ((this.onLoginUsuariCompletedDelegate == null)) {
                this.onLoginUsuariCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginUsuariCompleted);
            }
            base.InvokeAsync(this.onBeginLoginUsuariDelegate, new object[] {
                        sLogin,
                        sContrasenya}, this.onEndLoginUsuariDelegate, this.onLoginUsuariCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginGetTematiques(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTematiques(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> FlashCard7Mobile.DALservice.iDAL.EndGetTematiques(System.IAsyncResult result) {
            return base.Channel.EndGetTematiques(result);
        }
        
        private System.IAsyncResult OnBeginGetTematiques(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginGetTematiques(callback, asyncState);
        }
        
        private object[] OnEndGetTematiques(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndGetTematiques(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTematiquesCompleted(object state) {
            if ((this.GetTematiquesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTematiquesCompleted(this, new GetTematiquesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTematiquesAsync() {
            this.GetTematiquesAsync(null);
        }
        
        public void GetTematiquesAsync(object userState) {
            if ((this.onBeginGetTematiquesDelegate == null)) {
                this.onBeginGetTematiquesDelegate = new BeginOperationDelegate(this.OnBeginGetTematiques);
            }
            if ((this.onEndGetTematiquesDelegate == null)) {
                this.onEndGetTematiquesDelegate = new EndOperationDelegate(this.OnEndGetTematiques);
            }
            if ((this.onGetTematiquesCompletedDelegate == null)) {
                this.onGetTematiquesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTematiquesCompleted);
            }
            base.InvokeAsync(this.onBeginGetTematiquesDelegate, null, this.onEndGetTematiquesDelegate, this.onGetTematiquesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginInsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertTargeta(titolF, descF, titolB, descB, idPaquet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndInsertTargeta(System.IAsyncResult result) {
            return base.Channel.EndInsertTargeta(result);
        }
        
        private System.IAsyncResult OnBeginInsertTargeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string titolF = ((string)(inValues[0]));
            string descF = ((string)(inValues[1]));
            string titolB = ((string)(inValues[2]));
            string descB = ((string)(inValues[3]));
            string idPaquet = ((string)(inValues[4]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginInsertTargeta(titolF, descF, titolB, descB, idPaquet, callback, asyncState);
        }
        
        private object[] OnEndInsertTargeta(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndInsertTargeta(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertTargetaCompleted(object state) {
            if ((this.InsertTargetaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertTargetaCompleted(this, new InsertTargetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertTargetaAsync(string titolF, string descF, string titolB, string descB, string idPaquet) {
            this.InsertTargetaAsync(titolF, descF, titolB, descB, idPaquet, null);
        }
        
        public void InsertTargetaAsync(string titolF, string descF, string titolB, string descB, string idPaquet, object userState) {
            if ((this.onBeginInsertTargetaDelegate == null)) {
                this.onBeginInsertTargetaDelegate = new BeginOperationDelegate(this.OnBeginInsertTargeta);
            }
            if ((this.onEndInsertTargetaDelegate == null)) {
                this.onEndInsertTargetaDelegate = new EndOperationDelegate(this.OnEndInsertTargeta);
            }
            if ((this.onInsertTargetaCompletedDelegate == null)) {
                this.onInsertTargetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertTargetaCompleted);
            }
            base.InvokeAsync(this.onBeginInsertTargetaDelegate, new object[] {
                        titolF,
                        descF,
                        titolB,
                        descB,
                        idPaquet}, this.onEndInsertTargetaDelegate, this.onInsertTargetaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginInsertDirectTargeta(FlashCard7Mobile.DALservice.Targeta t, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertDirectTargeta(t, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndInsertDirectTargeta(System.IAsyncResult result) {
            return base.Channel.EndInsertDirectTargeta(result);
        }
        
        private System.IAsyncResult OnBeginInsertDirectTargeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            FlashCard7Mobile.DALservice.Targeta t = ((FlashCard7Mobile.DALservice.Targeta)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginInsertDirectTargeta(t, callback, asyncState);
        }
        
        private object[] OnEndInsertDirectTargeta(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndInsertDirectTargeta(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertDirectTargetaCompleted(object state) {
            if ((this.InsertDirectTargetaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertDirectTargetaCompleted(this, new InsertDirectTargetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertDirectTargetaAsync(FlashCard7Mobile.DALservice.Targeta t) {
            this.InsertDirectTargetaAsync(t, null);
        }
        
        public void InsertDirectTargetaAsync(FlashCard7Mobile.DALservice.Targeta t, object userState) {
            if ((this.onBeginInsertDirectTargetaDelegate == null)) {
                this.onBeginInsertDirectTargetaDelegate = new BeginOperationDelegate(this.OnBeginInsertDirectTargeta);
            }
            if ((this.onEndInsertDirectTargetaDelegate == null)) {
                this.onEndInsertDirectTargetaDelegate = new EndOperationDelegate(this.OnEndInsertDirectTargeta);
            }
            if ((this.onInsertDirectTargetaCompletedDelegate == null)) {
                this.onInsertDirectTargetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertDirectTargetaCompleted);
            }
            base.InvokeAsync(this.onBeginInsertDirectTargetaDelegate, new object[] {
                        t}, this.onEndInsertDirectTargetaDelegate, this.onInsertDirectTargetaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginComprovaValidaCodi(string sCodi, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginComprovaValidaCodi(sCodi, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlashCard7Mobile.DALservice.Codi FlashCard7Mobile.DALservice.iDAL.EndComprovaValidaCodi(System.IAsyncResult result) {
            return base.Channel.EndComprovaValidaCodi(result);
        }
        
        private System.IAsyncResult OnBeginComprovaValidaCodi(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sCodi = ((string)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginComprovaValidaCodi(sCodi, callback, asyncState);
        }
        
        private object[] OnEndComprovaValidaCodi(System.IAsyncResult result) {
            FlashCard7Mobile.DALservice.Codi retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndComprovaValidaCodi(result);
            return new object[] {
                    retVal};
        }
        
        private void OnComprovaValidaCodiCompleted(object state) {
            if ((this.ComprovaValidaCodiCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ComprovaValidaCodiCompleted(this, new ComprovaValidaCodiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ComprovaValidaCodiAsync(string sCodi) {
            this.ComprovaValidaCodiAsync(sCodi, null);
        }
        
        public void ComprovaValidaCodiAsync(string sCodi, object userState) {
            if ((this.onBeginComprovaValidaCodiDelegate == null)) {
                this.onBeginComprovaValidaCodiDelegate = new BeginOperationDelegate(this.OnBeginComprovaValidaCodi);
            }
            if ((this.onEndComprovaValidaCodiDelegate == null)) {
                this.onEndComprovaValidaCodiDelegate = new EndOperationDelegate(this.OnEndComprovaValidaCodi);
            }
            if ((this.onComprovaValidaCodiCompletedDelegate == null)) {
                this.onComprovaValidaCodiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnComprovaValidaCodiCompleted);
            }
            base.InvokeAsync(this.onBeginComprovaValidaCodiDelegate, new object[] {
                        sCodi}, this.onEndComprovaValidaCodiDelegate, this.onComprovaValidaCodiCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginActualitzaCredit(decimal dCredit, int idUsuari, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActualitzaCredit(dCredit, idUsuari, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndActualitzaCredit(System.IAsyncResult result) {
            return base.Channel.EndActualitzaCredit(result);
        }
        
        private System.IAsyncResult OnBeginActualitzaCredit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal dCredit = ((decimal)(inValues[0]));
            int idUsuari = ((int)(inValues[1]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginActualitzaCredit(dCredit, idUsuari, callback, asyncState);
        }
        
        private object[] OnEndActualitzaCredit(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndActualitzaCredit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActualitzaCreditCompleted(object state) {
            if ((this.ActualitzaCreditCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActualitzaCreditCompleted(this, new ActualitzaCreditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActualitzaCreditAsync(decimal dCredit, int idUsuari) {
            this.ActualitzaCreditAsync(dCredit, idUsuari, null);
        }
        
        public void ActualitzaCreditAsync(decimal dCredit, int idUsuari, object userState) {
            if ((this.onBeginActualitzaCreditDelegate == null)) {
                this.onBeginActualitzaCreditDelegate = new BeginOperationDelegate(this.OnBeginActualitzaCredit);
            }
            if ((this.onEndActualitzaCreditDelegate == null)) {
                this.onEndActualitzaCreditDelegate = new EndOperationDelegate(this.OnEndActualitzaCredit);
            }
            if ((this.onActualitzaCreditCompletedDelegate == null)) {
                this.onActualitzaCreditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActualitzaCreditCompleted);
            }
            base.InvokeAsync(this.onBeginActualitzaCreditDelegate, new object[] {
                        dCredit,
                        idUsuari}, this.onEndActualitzaCreditDelegate, this.onActualitzaCreditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginCodiUtilitzat(int idCodi, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCodiUtilitzat(idCodi, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndCodiUtilitzat(System.IAsyncResult result) {
            return base.Channel.EndCodiUtilitzat(result);
        }
        
        private System.IAsyncResult OnBeginCodiUtilitzat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idCodi = ((int)(inValues[0]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginCodiUtilitzat(idCodi, callback, asyncState);
        }
        
        private object[] OnEndCodiUtilitzat(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndCodiUtilitzat(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCodiUtilitzatCompleted(object state) {
            if ((this.CodiUtilitzatCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CodiUtilitzatCompleted(this, new CodiUtilitzatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CodiUtilitzatAsync(int idCodi) {
            this.CodiUtilitzatAsync(idCodi, null);
        }
        
        public void CodiUtilitzatAsync(int idCodi, object userState) {
            if ((this.onBeginCodiUtilitzatDelegate == null)) {
                this.onBeginCodiUtilitzatDelegate = new BeginOperationDelegate(this.OnBeginCodiUtilitzat);
            }
            if ((this.onEndCodiUtilitzatDelegate == null)) {
                this.onEndCodiUtilitzatDelegate = new EndOperationDelegate(this.OnEndCodiUtilitzat);
            }
            if ((this.onCodiUtilitzatCompletedDelegate == null)) {
                this.onCodiUtilitzatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCodiUtilitzatCompleted);
            }
            base.InvokeAsync(this.onBeginCodiUtilitzatDelegate, new object[] {
                        idCodi}, this.onEndCodiUtilitzatDelegate, this.onCodiUtilitzatCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginComprarPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginComprarPaquet(idUsuari, idPaquet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndComprarPaquet(System.IAsyncResult result) {
            return base.Channel.EndComprarPaquet(result);
        }
        
        private System.IAsyncResult OnBeginComprarPaquet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idUsuari = ((int)(inValues[0]));
            int idPaquet = ((int)(inValues[1]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginComprarPaquet(idUsuari, idPaquet, callback, asyncState);
        }
        
        private object[] OnEndComprarPaquet(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndComprarPaquet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnComprarPaquetCompleted(object state) {
            if ((this.ComprarPaquetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ComprarPaquetCompleted(this, new ComprarPaquetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ComprarPaquetAsync(int idUsuari, int idPaquet) {
            this.ComprarPaquetAsync(idUsuari, idPaquet, null);
        }
        
        public void ComprarPaquetAsync(int idUsuari, int idPaquet, object userState) {
            if ((this.onBeginComprarPaquetDelegate == null)) {
                this.onBeginComprarPaquetDelegate = new BeginOperationDelegate(this.OnBeginComprarPaquet);
            }
            if ((this.onEndComprarPaquetDelegate == null)) {
                this.onEndComprarPaquetDelegate = new EndOperationDelegate(this.OnEndComprarPaquet);
            }
            if ((this.onComprarPaquetCompletedDelegate == null)) {
                this.onComprarPaquetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnComprarPaquetCompleted);
            }
            base.InvokeAsync(this.onBeginComprarPaquetDelegate, new object[] {
                        idUsuari,
                        idPaquet}, this.onEndComprarPaquetDelegate, this.onComprarPaquetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FlashCard7Mobile.DALservice.iDAL.BeginComprovaUsuariPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginComprovaUsuariPaquet(idUsuari, idPaquet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool FlashCard7Mobile.DALservice.iDAL.EndComprovaUsuariPaquet(System.IAsyncResult result) {
            return base.Channel.EndComprovaUsuariPaquet(result);
        }
        
        private System.IAsyncResult OnBeginComprovaUsuariPaquet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idUsuari = ((int)(inValues[0]));
            int idPaquet = ((int)(inValues[1]));
            return ((FlashCard7Mobile.DALservice.iDAL)(this)).BeginComprovaUsuariPaquet(idUsuari, idPaquet, callback, asyncState);
        }
        
        private object[] OnEndComprovaUsuariPaquet(System.IAsyncResult result) {
            bool retVal = ((FlashCard7Mobile.DALservice.iDAL)(this)).EndComprovaUsuariPaquet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnComprovaUsuariPaquetCompleted(object state) {
            if ((this.ComprovaUsuariPaquetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ComprovaUsuariPaquetCompleted(this, new ComprovaUsuariPaquetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ComprovaUsuariPaquetAsync(int idUsuari, int idPaquet) {
            this.ComprovaUsuariPaquetAsync(idUsuari, idPaquet, null);
        }
        
        public void ComprovaUsuariPaquetAsync(int idUsuari, int idPaquet, object userState) {
            if ((this.onBeginComprovaUsuariPaquetDelegate == null)) {
                this.onBeginComprovaUsuariPaquetDelegate = new BeginOperationDelegate(this.OnBeginComprovaUsuariPaquet);
            }
            if ((this.onEndComprovaUsuariPaquetDelegate == null)) {
                this.onEndComprovaUsuariPaquetDelegate = new EndOperationDelegate(this.OnEndComprovaUsuariPaquet);
            }
            if ((this.onComprovaUsuariPaquetCompletedDelegate == null)) {
                this.onComprovaUsuariPaquetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnComprovaUsuariPaquetCompleted);
            }
            base.InvokeAsync(this.onBeginComprovaUsuariPaquetDelegate, new object[] {
                        idUsuari,
                        idPaquet}, this.onEndComprovaUsuariPaquetDelegate, this.onComprovaUsuariPaquetCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override FlashCard7Mobile.DALservice.iDAL CreateChannel() {
            return new iDALClientChannel(this);
        }
        
        private class iDALClientChannel : ChannelBase<FlashCard7Mobile.DALservice.iDAL>, FlashCard7Mobile.DALservice.iDAL {
            
            public iDALClientChannel(System.ServiceModel.ClientBase<FlashCard7Mobile.DALservice.iDAL> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetPaquet(int idPaquet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = idPaquet;
                System.IAsyncResult _result = base.BeginInvoke("GetPaquet", _args, callback, asyncState);
                return _result;
            }
            
            public FlashCard7Mobile.DALservice.Paquet EndGetPaquet(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlashCard7Mobile.DALservice.Paquet _result = ((FlashCard7Mobile.DALservice.Paquet)(base.EndInvoke("GetPaquet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRol(int idRol, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = idRol;
                System.IAsyncResult _result = base.BeginInvoke("GetRol", _args, callback, asyncState);
                return _result;
            }
            
            public FlashCard7Mobile.DALservice.Rol EndGetRol(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlashCard7Mobile.DALservice.Rol _result = ((FlashCard7Mobile.DALservice.Rol)(base.EndInvoke("GetRol", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRols(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetRols", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> EndGetRols(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol> _result = ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Rol>)(base.EndInvoke("GetRols", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUsuari(int idUsuari, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = idUsuari;
                System.IAsyncResult _result = base.BeginInvoke("GetUsuari", _args, callback, asyncState);
                return _result;
            }
            
            public FlashCard7Mobile.DALservice.Usuari EndGetUsuari(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlashCard7Mobile.DALservice.Usuari _result = ((FlashCard7Mobile.DALservice.Usuari)(base.EndInvoke("GetUsuari", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUsuaris(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUsuaris", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> EndGetUsuaris(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari> _result = ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Usuari>)(base.EndInvoke("GetUsuaris", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginUsuari(string sLogin, string sContrasenya, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sLogin;
                _args[1] = sContrasenya;
                System.IAsyncResult _result = base.BeginInvoke("LoginUsuari", _args, callback, asyncState);
                return _result;
            }
            
            public FlashCard7Mobile.DALservice.Usuari EndLoginUsuari(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlashCard7Mobile.DALservice.Usuari _result = ((FlashCard7Mobile.DALservice.Usuari)(base.EndInvoke("LoginUsuari", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTematiques(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTematiques", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> EndGetTematiques(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica> _result = ((System.Collections.ObjectModel.ObservableCollection<FlashCard7Mobile.DALservice.Tematica>)(base.EndInvoke("GetTematiques", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertTargeta(string titolF, string descF, string titolB, string descB, string idPaquet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = titolF;
                _args[1] = descF;
                _args[2] = titolB;
                _args[3] = descB;
                _args[4] = idPaquet;
                System.IAsyncResult _result = base.BeginInvoke("InsertTargeta", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndInsertTargeta(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("InsertTargeta", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertDirectTargeta(FlashCard7Mobile.DALservice.Targeta t, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = t;
                System.IAsyncResult _result = base.BeginInvoke("InsertDirectTargeta", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndInsertDirectTargeta(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("InsertDirectTargeta", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginComprovaValidaCodi(string sCodi, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sCodi;
                System.IAsyncResult _result = base.BeginInvoke("ComprovaValidaCodi", _args, callback, asyncState);
                return _result;
            }
            
            public FlashCard7Mobile.DALservice.Codi EndComprovaValidaCodi(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlashCard7Mobile.DALservice.Codi _result = ((FlashCard7Mobile.DALservice.Codi)(base.EndInvoke("ComprovaValidaCodi", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginActualitzaCredit(decimal dCredit, int idUsuari, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = dCredit;
                _args[1] = idUsuari;
                System.IAsyncResult _result = base.BeginInvoke("ActualitzaCredit", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndActualitzaCredit(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ActualitzaCredit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCodiUtilitzat(int idCodi, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = idCodi;
                System.IAsyncResult _result = base.BeginInvoke("CodiUtilitzat", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCodiUtilitzat(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CodiUtilitzat", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginComprarPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = idUsuari;
                _args[1] = idPaquet;
                System.IAsyncResult _result = base.BeginInvoke("ComprarPaquet", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndComprarPaquet(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ComprarPaquet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginComprovaUsuariPaquet(int idUsuari, int idPaquet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = idUsuari;
                _args[1] = idPaquet;
                System.IAsyncResult _result = base.BeginInvoke("ComprovaUsuariPaquet", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndComprovaUsuariPaquet(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ComprovaUsuariPaquet", _args, result)));
                return _result;
            }
        }
    }
}
