/*
 * Seeds two packs and a purchase, runs the typed-context example over the same database, and
 * checks three of its output lines.
 */
using System;
using System.IO;
using FlashCard7.Examples;
using FlashCard7BL_DAL;
using Xunit;

namespace FlashCard7.Tests
{
    /// <summary>The typed context of FlashCard7BL_DAL through its example, over the same database.</summary>
    [Collection("Servei")]
    public class TypedContextTests
    {
        readonly Servei servei;

        public TypedContextTests(Servei servei)
        {
            this.servei = servei;
        }

        [Fact]
        public void ExamplePrintsPacksWithTheirCardsAndUsersWithRoleAndPurchases()
        {
            servei.Paquet("Geografia", 1m, "riu", "mar");
            int art = servei.Paquet("Art", 1m, "Goya");
            int usuari = servei.Usuari("typed1", 5m).Id;
            Assert.True(servei.BL.ComprarPaquet(usuari, art));
            StringWriter sortida = new StringWriter();

            // The context is disposed as soon as the example has written.
            using (BLDataContext db = new BLDataContext())
                BLDataContextExample.Escriu(db, sortida);

            // Splitting into whole lines makes Contains match a full line, not a substring.
            string[] linies = sortida.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("Paquet Geografia: 2 targetes", linies);
            Assert.Contains("Paquet Art: 1 targetes", linies);
            // Only the bought pack, Art, appears after the user's role.
            Assert.Contains("Usuari typed1 (Usuari): Art", linies);
        }
    }
}
