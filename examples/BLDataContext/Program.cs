using System;
using System.IO;
using System.Linq;
using FlashCard7BL_DAL;

namespace FlashCard7.Examples
{
    /// <summary>
    /// Typed queries with BLDataContext: each pack with the number of its cards, each user with its role and
    /// the packs it bought.
    /// </summary>
    public class BLDataContextExample
    {
        public static void Escriu(BLDataContext db, TextWriter sortida)
        {
            foreach (Paquet paquet in db.Paquets)
                sortida.WriteLine("Paquet " + paquet.Nom + ": " + paquet.Targetas.Count + " targetes");
            foreach (Usuari usuari in db.Usuaris)
                sortida.WriteLine("Usuari " + usuari.Login + " (" + usuari.Rol1.Nom + "): " + string.Join(", ", usuari.Usuari_Paquets.Select(up => up.Paquet1.Nom)));
        }

        static void Main()
        {
            using (BLDataContext db = new BLDataContext())
                Escriu(db, Console.Out);
        }
    }
}
