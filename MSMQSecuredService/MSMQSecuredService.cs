/*
 * Defines a WCF service contract whose single one-way operation writes the received text and the
 * local time to debug output; the define keeps the Debug calls compiled in.
 */
#define DEBUG
using System;
using System.ServiceModel;
using System.Diagnostics;


namespace MSMQSecuredService
{
    public class SecuredMSMQService : ISecuredMSMQService
    {
        public void ShowSecureMessage(string msg)
        {
            Debug.WriteLine(msg +
                " Signed & Secured at: " + DateTime.Now.ToString());
        }
    }

    [ServiceContract]
    public interface ISecuredMSMQService
    {
        /// <summary>
        /// Because the operation is one-way, callers get no reply, and the method must return void.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ShowSecureMessage(string msg);
    }
   
}
