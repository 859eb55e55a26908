using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Static state shared by every window and control for the lifetime of the process.
    /// </summary>
    static class VariablesGlobals
    {

        //Per poder accedir a les dades de l'Usuari de qualsevol punt de l'aplicació aquest sera static
        private static Usuari _usuariActual;
        public static Usuari UsuariActual
        {
            get { return _usuariActual; }
            set { _usuariActual = value; }
        }
        //Guardo en una variable estatica, una referencia a la finestra principal per poder
        //llançar-hi mètodes des d'altres punts de l'aplicació
        private static MainWindow _mainFinestra;
        public static MainWindow MainFinestra
        {
            get { return _mainFinestra; }
            set { _mainFinestra = value; }
        }


        //Roles que pot tenir l'usuari
        public enum RolsEnum
        {
            /// <summary>
            /// These values must match the numeric Rol stored on Usuari, because MostraMenus casts
            /// it directly.
            /// </summary>
            Administrador = 1,
            Usuari = 2
        }

        /// <summary>
        /// When true, MainWindow closes without asking for confirmation.
        /// </summary>
        private static bool _apagaVamonos;

        public static bool ApagaVamonos
        {
            get { return _apagaVamonos; }
            set { _apagaVamonos = value; }
        }

        //Mètode per actulitzar les dades de l'Usuari actual, serveix per actualitzar el contingut a l'objecte que es retorna despres d'una accio a la Base de Dades
        private static BLClientProxy proxy = new BLClientProxy();
        /// <summary>
        /// Replaces the cached user with a fresh copy from the service, e.g. after a purchase
        /// changes the credit. A current user must be set, because its Id is read first.
        /// </summary>
        public static void ResetUsuari()
        {
            UsuariActual = proxy.GetUsuari(UsuariActual.Id);
        }


    }
}
