/*
 * Hosts two WCF services side by side, opening both before blocking on console input and closing
 * both after Enter.
 */
using System;
using System.ServiceModel;

namespace MSMQServiceHost
{
    class Program
    {
        static void Main()
        {
            var plain = new ServiceHost(typeof(MSMQNoSecurityService.MSMQService));
            var secured = new ServiceHost(typeof(MSMQSecuredService.SecuredMSMQService));
            plain.Open();
            secured.Open();
            Console.WriteLine("Services are running. Press Enter to stop.");
            // Keeps both hosts open until a line is read.
            Console.ReadLine();
            plain.Close();
            secured.Close();
        }
    }
}
