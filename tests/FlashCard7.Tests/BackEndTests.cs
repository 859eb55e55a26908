/*
 * Each test seeds rows through the shared Servei fixture, either by direct SQL inserts or by
 * creating users over WCF. It then calls the IBL channel and checks what comes back, sometimes
 * re-reading with GetUsuari or counting rows. All classes in the "Servei" collection share one
 * database, so each test picks its own logins and pack names and finds rows by them rather than
 * counting whole tables. One test posts to the REST endpoint with WebClient and reads the
 * data-contract XML it returns.
 */
using System.Linq;
using System.Net;
using System.Xml.Linq;
using FlashCard7BL.Interficies;
using FlashCard7DAL;
using Xunit;

namespace FlashCard7.Tests
{
    /// <summary>The back end's operations, through a WCF client of IBL against the hosted DAL.</summary>
    [Collection("Servei")]
    public class BackEndTests
    {
        readonly Servei servei;
        readonly IBL bl;

        public BackEndTests(Servei servei)
        {
            this.servei = servei;
            // The channel comes from the fixture, so one channel serves every test in the
            // collection.
            bl = servei.BL;
        }

        [Fact]
        public void LoginGivesTheUserWithRoleAndOwnedPacksWithCards()
        {
            int paquet = servei.Paquet("Anglès", 5m, "hello", "bye");
            int id = servei.Usuari("login1", 10m).Id;
            // The purchase has to succeed first so the login below has a pack to return; a credit
            // of 10 covers the price of 5.
            Assert.True(bl.ComprarPaquet(id, paquet));

            // The upper-case login still finds the user, while a wrong password gives null below.
            Usuari u = bl.LoginUsuari("LOGIN1", "secret");

            Assert.Equal(id, u.Id);
            Assert.Equal("Usuari", u.RolE.Nom);
            Assert.Equal("Anglès", u.Paquets.Single().Nom);
            // Cards come back in the order servei.Paquet inserted them.
            Assert.Equal(new[] { "hello", "bye" }, u.Paquets.Single().Targetes.Select(t => t.TitolFront));
            Assert.Null(bl.LoginUsuari("login1", "wrong"));
            Assert.Null(bl.LoginUsuari("nobody", "secret"));
        }

        [Fact]
        public void RestLoginGivesTheUserAsXmlOrTheNilUser()
        {
            int id = servei.Usuari("rest1", 0m).Id;
            // Every element of the serialized Usuari is in this namespace, so Element lookups
            // without it would return null.
            XNamespace ns = "http://schemas.datacontract.org/2004/07/FlashCard7BL.Interficies";

            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/xml";
                // The login goes in the path and the password goes in the body, as a serialized
                // string built by Contrasenya.
                XElement u = XElement.Parse(web.UploadString(servei.Rest + "/login/rest1", Contrasenya("secret")));
                Assert.Equal(id, (int)u.Element(ns + "Id"));
                Assert.Equal("Usuari", (string)u.Element(ns + "RolE").Element(ns + "Nom"));

                web.Headers[HttpRequestHeader.ContentType] = "application/xml";
                XElement cap = XElement.Parse(web.UploadString(servei.Rest + "/login/rest1", Contrasenya("wrong")));
                // A failed login serializes the null user as an element with xsi:nil set to true,
                // so the response is still XML.
                Assert.True((bool)cap.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "nil"));

                // The password never goes in the request's path.
                WebException get = Assert.Throws<WebException>(() => web.DownloadString(servei.Rest + "/login/rest1/secret"));
                // The cast is needed because WebException.Response is typed as WebResponse.
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)get.Response).StatusCode);
            }
        }

        /// <summary>
        /// Wraps the text in the element DataContractSerializer writes for a plain string, in its
        /// serialization namespace.
        /// </summary>
        static string Contrasenya(string contrasenya)
        {
            return new XElement(XNamespace.Get("http://schemas.microsoft.com/2003/10/Serialization/") + "string", contrasenya).ToString();
        }

        [Fact]
        public void GetUsuariReadsTheUserAgainAfterACredit()
        {
            Usuari u = servei.Usuari("credit1", 2.5m);

            // 2.5 + 7.25 gives the 9.75 read back below, so ActualitzaCredit adds to the stored
            // credit rather than replacing it.
            Assert.True(bl.ActualitzaCredit(7.25m, u.Id));

            Usuari again = bl.GetUsuari(u.Id);
            Assert.Equal(9.75m, again.Credit);
            Assert.Equal("credit1", again.Login);
            Assert.Equal("Usuari", again.RolE.Nom);
            // An id with no row gives null, not a fault.
            Assert.Null(bl.GetUsuari(-1));
        }

        [Fact]
        public void RolesAreTheTwoOfTheSchema()
        {
            // Exactly two roles come back, ordered by Id; servei.Usuari defaults to role 2.
            Assert.Equal(new[] { "1 Administrador", "2 Usuari" }, bl.GetRols().Select(r => r.Id + " " + r.Nom));
            Assert.Equal("Administrador", bl.GetRol("1").Nom);
        }

        [Fact]
        public void GetUsuarisGivesEachUserWithItsRole()
        {
            // Role 1 is passed explicitly to create an administrator.
            servei.Usuari("admin1", 0m, 1);

            Usuari admin = bl.GetUsuaris().Single(u => u.Login == "admin1");

            Assert.Equal(1, admin.RolE.Id);
            Assert.Equal("Administrador", admin.RolE.Nom);
        }

        [Fact]
        public void MarketGivesThemesWithTheirPacksAndCards()
        {
            // The theme and its link to the pack are written straight to the tables; the link
            // row's own Id is not used.
            int tema = servei.Insereix("Tematica", "Nom, Descripcio", "Idiomes", "Llengües");
            int paquet = servei.Paquet("Francès", 3m, "bonjour");
            servei.Insereix("Paquet_Tematica", "Paquet, Tematica", paquet, tema);

            Tematica t = bl.GetTematiques().Single(x => x.Id == tema);

            Assert.Equal("Idiomes", t.Nom);
            Assert.Equal("Francès", t.Paquets.Single().Nom);
            Assert.Equal("bonjour", t.Paquets.Single().Targetes.Single().TitolFront);
            // servei.Paquet sets each back title to the front title plus " darrere"; GetPaquet
            // takes the pack id as text.
            Assert.Equal("bonjour darrere", bl.GetPaquet(paquet.ToString()).Targetes.Single().TitolBack);
            // Reads the same database through the DAL directly, without the WCF host, to check the
            // stored price.
            Assert.Contains(new DAL().GetPaquets(), p => p.Id == paquet && p.Preu == 3m);
        }

        [Fact]
        public void RedeemingACodeAddsItsValueAndMarksItUsed()
        {
            int codi = servei.Insereix("Codis", "Codi, Utilitzat, Valor", "AAAAABBBBBCCCCCDDDDDEEEEE", false, 12.5m);
            Usuari u = servei.Usuari("codi1", 1m);

            Codis c = bl.ComprovaValidaCodi("AAAAABBBBBCCCCCDDDDDEEEEE");
            Assert.Equal(codi, c.Id);
            Assert.False(c.Utilitzat);
            // Redeeming takes two calls, first adding the code's value and then marking it used; 1
            // + 12.5 gives the 13.5 checked below.
            Assert.True(bl.ActualitzaCredit(c.Valor, u.Id));
            Assert.True(bl.CodiUtilitzat(c.Id));

            Assert.True(bl.ComprovaValidaCodi("AAAAABBBBBCCCCCDDDDDEEEEE").Utilitzat);
            Assert.Equal(13.5m, bl.GetUsuari(u.Id).Credit);
            // An unknown code gives null, and an unknown code id gives false.
            Assert.Null(bl.ComprovaValidaCodi("ZZZZZZZZZZZZZZZZZZZZZZZZZ"));
            Assert.False(bl.CodiUtilitzat(-1));
        }

        [Fact]
        public void BuyingAPackLowersTheCreditByItsPrice()
        {
            int paquet = servei.Paquet("Història", 4.75m);
            Usuari u = servei.Usuari("compra1", 10m);

            Assert.False(bl.ComprovaUsuariPaquet(u.Id, paquet));
            // 10 − 4.75 leaves the 5.25 checked below.
            Assert.True(bl.ComprarPaquet(u.Id, paquet));

            Assert.True(bl.ComprovaUsuariPaquet(u.Id, paquet));
            Assert.Equal(5.25m, bl.GetUsuari(u.Id).Credit);
        }

        [Fact]
        public void BuyingWithTooLittleCreditFailsAndKeepsTheCredit()
        {
            int paquet = servei.Paquet("Química", 4m);
            Usuari u = servei.Usuari("compra2", 3.99m);

            // 3.99 is below the price of 4, so the purchase is refused and neither the credit nor
            // ownership changes.
            Assert.False(bl.ComprarPaquet(u.Id, paquet));

            Assert.Equal(3.99m, bl.GetUsuari(u.Id).Credit);
            Assert.False(bl.ComprovaUsuariPaquet(u.Id, paquet));
            // A pack id with no row also gives false.
            Assert.False(bl.ComprarPaquet(u.Id, -1));
        }

        [Fact]
        public void CardsGoIntoThePack()
        {
            int paquet = servei.Paquet("Física", 1m);

            // The third argument becomes the back title, as the listing below shows; the pack id
            // goes as text.
            Assert.True(bl.InsertTargeta("força", "F = m·a", "Newton", null, paquet.ToString()));
            // InsertDirectTargeta takes a whole Targeta with a numeric pack id instead.
            Assert.True(bl.InsertDirectTargeta(new Targeta { TitolFront = "energia", TitolBack = "Joule", Paquet = paquet }));

            // Cards from both insert paths appear in insertion order.
            Assert.Equal(new[] { "força Newton", "energia Joule" }, bl.GetPaquet(paquet.ToString()).Targetes.Select(t => t.TitolFront + " " + t.TitolBack));
        }

        [Fact]
        public void BadCardsAreRefused()
        {
            // Each bad input gives false rather than a fault: a pack id that is not a number, a
            // null card, and a pack id with no row.
            Assert.False(bl.InsertTargeta("a", "b", "c", "d", "not a number"));
            Assert.False(bl.InsertDirectTargeta(null));
            Assert.False(bl.InsertDirectTargeta(new Targeta { TitolFront = "a", TitolBack = "b", Paquet = -1 }));
        }

        [Fact]
        public void EditingAUserKeepsItsIdAndChangesItsFields()
        {
            Usuari u = servei.Usuari("edita1", 1m);
            u.Nom = "Maria";
            u.Cognom2 = "Serra";
            u.Credit = 42m;
            // Only the role's Id is set; GetUsuari then resolves it to its name.
            u.RolE = new Rol { Id = 1 };

            Assert.True(bl.InsertOrEditUsuari(u));

            Usuari again = bl.GetUsuari(u.Id);
            Assert.Equal("Maria", again.Nom);
            Assert.Equal("Serra", again.Cognom2);
            Assert.Equal(42m, again.Credit);
            Assert.Equal("Administrador", again.RolE.Nom);
            // Exactly one row has this login, so the call edited the existing user through its set
            // Id instead of inserting a new one.
            Assert.Single(bl.GetUsuaris(), x => x.Login == "edita1");
            Assert.False(bl.InsertOrEditUsuari(null));
        }

        [Fact]
        public void DeletingAUserRemovesItsPurchases()
        {
            int paquet = servei.Paquet("Música", 1m);
            Usuari u = servei.Usuari("esborra1", 5m);
            // Buying first leaves a Usuari_Paquet row, which the delete has to remove as well.
            Assert.True(bl.ComprarPaquet(u.Id, paquet));

            Assert.True(bl.DeleteUsuari(u.Id));

            Assert.Null(bl.GetUsuari(u.Id));
            Assert.Equal(0, servei.Compta("Usuari_Paquet", "Usuari", u.Id));
            // Deleting again finds no user and gives false.
            Assert.False(bl.DeleteUsuari(u.Id));
        }
    }
}
