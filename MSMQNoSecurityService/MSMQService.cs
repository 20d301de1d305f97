/*
 * Exposes a one-way WCF operation that writes each received text, with the local receive time, to
 * debug output.
 */
using System;
using System.ServiceModel;
using System.Diagnostics;

namespace MSMQNoSecurityService
{
    public class MSMQService : IMSMQService
    {
        public void ShowMessage(string msg)
        {
            Debug.WriteLine(msg +" Received at: "+DateTime.Now.ToString());
        }
    }

    [ServiceContract]
    public interface IMSMQService
    {
        /// <summary>
        /// One-way means the caller gets no reply message.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ShowMessage(string msg);
    }
}
