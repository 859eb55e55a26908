using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using FlashCard7DAL;

namespace FlashCard7BL
{
    /// <summary>
    /// El servei del back end: allotja DAL com a servei IBL, amb l'adreça de l'App.config.
    /// </summary>
    public class Program
    {
        public static ServiceHost ObreServei()
        {
            ServiceHost host = new ServiceHost(typeof(DAL));
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            ServiceHost host = ObreServei();
            foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                Console.WriteLine("FlashCard7BL escolta a " + endpoint.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
