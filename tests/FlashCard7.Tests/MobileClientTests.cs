/*
 * Runs the mobile client example against a self-hosted FlashCard7Service at a fixed local address,
 * then checks its text output for a right and a wrong password. The test opens the host itself and
 * closes it in finally, so the port is released even when an assertion fails. Each Executa call
 * builds, uses and closes its own client.
 */
using System;
using System.IO;
using System.ServiceModel;
using FlashCard7.Examples;
using FlashCard7Mobile.DALservice;
using FlashCard7ServiceStub;
using Xunit;

namespace FlashCard7.Tests
{
    /// <summary>The mobile client of FlashCard7Mobile.DALservice through its example, against the FlashCard7Service stand-in.</summary>
    [Collection("Servei")]
    public class MobileClientTests
    {
        const string Adreca = "http://127.0.0.1:8732/FlashCard7Service";
        readonly Servei servei;

        public MobileClientTests(Servei servei)
        {
            this.servei = servei;
        }

        /// <summary>
        /// Returns everything the example wrote for one login attempt.
        /// </summary>
        string Executa(string login, string contrasenya)
        {
            StringWriter sortida = new StringWriter();
            iDALClient client = new iDALClient(new BasicHttpBinding(), new EndpointAddress(Adreca));
            MobileDALserviceExample.Executa(client, login, contrasenya, sortida);
            client.Close();
            return sortida.ToString();
        }

        [Fact]
        public void ExampleLogsInAndListsTheThemesWithAsyncCalls()
        {
            servei.Insereix("Tematica", "Nom", "Mòbil");
            servei.Usuari("mobil1", 3.5m);
            // Opened per test rather than in the fixture, on BasicHttpBinding to match the client.
            ServiceHost host = new ServiceHost(typeof(FlashCard7Service));
            host.AddServiceEndpoint(typeof(FlashCard7ServiceStub.iDAL), new BasicHttpBinding(), Adreca);
            host.Open();
            try
            {
                string dins = Executa("mobil1", "secret");
                string fora = Executa("mobil1", "wrong");

                // A credit of 3.5 appears as saldo 3.
                Assert.Contains("Usuari mobil1 (Nom mobil1, Usuari), saldo 3" + Environment.NewLine, dins);
                Assert.Contains("Temàtica Mòbil" + Environment.NewLine, dins);
                Assert.Contains("No user came back for mobil1", fora);
                // The themes are still listed when login returns no user.
                Assert.Contains("Temàtica Mòbil", fora);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
