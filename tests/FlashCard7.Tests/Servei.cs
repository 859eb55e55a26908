/*
 * Shared setup for every test class in the "Servei" collection. The constructor starts a TDS
 * server on a fresh temporary database file built from FlashCards7.sql, opens the business-layer
 * host, and connects an IBL channel to its first endpoint. Tests then seed rows with Insereix and
 * Paquet, create users with Usuari and count rows with Compta, all through one connection string.
 * Dispose shuts everything down in reverse order: the channel factory, then the host, then the
 * database server.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.ServiceModel;
using FlashCard7BL.Interficies;
using SqlServerStub;
using Xunit;

namespace FlashCard7.Tests
{
    /// <summary>
    /// The SQL Server stand-in on a new database file and DAL hosted as the host program hosts it, both from
    /// the host's App.config, which is this project's config too.
    /// </summary>
    public class Servei : IDisposable
    {
        public readonly string ConnectionString = ConfigurationManager.ConnectionStrings["FlashCards7ConnectionString"].ConnectionString;
        readonly TdsServer sqlServer;
        readonly ServiceHost host;
        readonly ChannelFactory<IBL> factory;
        public readonly IBL BL;
        /// <summary>The address of the host's second endpoint, IBL over webHttpBinding.</summary>
        public readonly string Rest;

        public Servei()
        {
            // A GUID-named file gives each run its own database.
            string db = Path.Combine(Path.GetTempPath(), "FlashCards7-tests-" + Guid.NewGuid().ToString("N") + ".db");
            string dataSource = new SqlConnectionStringBuilder(ConnectionString).DataSource;
            sqlServer = new TdsServer(db, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlashCards7.sql"), int.Parse(dataSource.Split(',')[1]));
            sqlServer.Start();
            host = FlashCard7BL.Program.ObreServei();
            // The channel uses BasicHttpBinding against endpoint 0, so that endpoint must accept
            // it.
            factory = new ChannelFactory<IBL>(new BasicHttpBinding(), host.Description.Endpoints[0].Address);
            BL = factory.CreateChannel();
            Rest = host.Description.Endpoints[1].Address.Uri.ToString();
        }

        /// <summary>Runs one parameterized INSERT and gives the new row's Id.</summary>
        public int Insereix(string taula, string columnes, params object[] valors)
        {
            string[] noms = new string[valors.Length];
            // Parameters are named @v0, @v1 and so on, in column order.
            for (int i = 0; i < valors.Length; i++) noms[i] = "@v" + i;
            using (SqlConnection c = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO [" + taula + "] (" + columnes + ") VALUES (" + string.Join(", ", noms) + ")\r\nSELECT CONVERT(Int,SCOPE_IDENTITY()) AS [value]", c))
            {
                // DBNull.Value replaces null because a parameter whose Value is null is not sent
                // at all.
                for (int i = 0; i < valors.Length; i++) cmd.Parameters.AddWithValue(noms[i], valors[i] ?? DBNull.Value);
                c.Open();
                // The SQL converts SCOPE_IDENTITY to Int so the boxed result casts to int; it is
                // the identity this INSERT created.
                return (int)cmd.ExecuteScalar();
            }
        }

        public int Compta(string taula, string columna, int valor)
        {
            using (SqlConnection c = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM [" + taula + "] WHERE [" + columna + "] = @v", c))
            {
                cmd.Parameters.AddWithValue("@v", valor);
                c.Open();
                // COUNT(*) comes back as int, and it is 0 when no row matches.
                return (int)cmd.ExecuteScalar();
            }
        }

        public int Paquet(string nom, decimal preu, params string[] titolsTargetes)
        {
            int paquet = Insereix("Paquet", "Nom, Descripcio, Preu, Professional", nom, "Paquet " + nom, preu, false);
            foreach (string titol in titolsTargetes)
                Insereix("Targeta", "TitolFront, DescFront, TitolBack, DescBack, Paquet", titol, null, titol + " darrere", "desc", paquet);
            return paquet;
        }

        /// <summary>A new user through InsertOrEditUsuari, logged in to read it back.</summary>
        public Usuari Usuari(string login, decimal credit, int rol = 2)
        {
            // Every user gets the password "secret", which tests log in with; role 2 is the
            // ordinary user.
            Assert.True(BL.InsertOrEditUsuari(new Usuari { Login = login, Contrasenya = "secret", Nom = "Nom " + login, Cognom1 = "Cognom", Email = login + "@flashcard7.example", Credit = credit, RolE = new Rol { Id = rol } }));
            // The new Id is only known by logging in again, so each login has to be unique.
            return BL.LoginUsuari(login, "secret");
        }

        public void Dispose()
        {
            factory.Close();
            host.Close();
            sqlServer.Stop();
        }
    }

    /// <summary>
    /// Binds the name used by [Collection("Servei")] to one Servei instance shared by those
    /// classes, whose tests xUnit runs one after another.
    /// </summary>
    [CollectionDefinition("Servei")]
    public class ServeiCollection : ICollectionFixture<Servei>
    {
    }
}
