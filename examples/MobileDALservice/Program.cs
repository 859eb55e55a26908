using System;
using System.IO;
using System.Threading;
using FlashCard7Mobile.DALservice;

namespace FlashCard7.Examples
{
    /// <summary>
    /// iDALClient as a phone app uses it: logs in with the login and password given, prints the user, then
    /// prints the themes. Each call is an XxxAsync call answered by its Completed event.
    /// </summary>
    public class MobileDALserviceExample
    {
        public static void Executa(iDALClient client, string login, string contrasenya, TextWriter sortida)
        {
            ManualResetEvent fet = new ManualResetEvent(false);
            client.LoginUsuariCompleted += (s, e) =>
            {
                if (e.Error != null) { sortida.WriteLine("Error: " + e.Error.Message); fet.Set(); return; }
                if (e.Result == null) sortida.WriteLine("No user came back for " + login);
                else sortida.WriteLine("Usuari " + e.Result.Login_usuari + " (" + e.Result.Nom_usuari + ", " + e.Result.Rol.Nom_rol + "), saldo " + e.Result.Saldo);
                client.GetTematiquesAsync();
            };
            client.GetTematiquesCompleted += (s, e) =>
            {
                if (e.Error != null) sortida.WriteLine("Error: " + e.Error.Message);
                else foreach (Tematica t in e.Result) sortida.WriteLine("Temàtica " + t.Nom);
                fet.Set();
            };
            client.LoginUsuariAsync(login, contrasenya);
            fet.WaitOne();
        }

        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MobileDALserviceExample.exe LOGIN PASSWORD");
                return;
            }
            iDALClient client = new iDALClient();
            Executa(client, args[0], args[1], Console.Out);
            client.Close();
        }
    }
}
