/*
 * Checks that each of two in-process WCF services writes a trace line for a message sent to it,
 * using a listener that captures lines and polling for an expected prefix.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// Captures only WriteLine output; Write calls are dropped.
    /// </summary>
    class Lines : TraceListener
    {
        /// <summary>
        /// Concurrent because service calls may trace on another thread than the polling test.
        /// </summary>
        public readonly ConcurrentQueue<string> Got = new ConcurrentQueue<string>();
        public override void Write(string message) { }
        public override void WriteLine(string message) { Got.Enqueue(message); }
    }

    static void AssertOutput(Type service, Action send, string expected)
    {
        var lines = new Lines();
        Trace.Listeners.Add(lines);
        var host = new ServiceHost(service);
        host.Open();
        try
        {
            send();
            // Polls up to 5000 ms; "hello Received at: 10:00" matches expected "hello Received at:
            // ".
            Assert.True(SpinWait.SpinUntil(() => lines.Got.Any(l => l.StartsWith(expected)), 5000));
        }
        finally
        {
            host.Close();
            // Runs in finally so a failed or timed-out wait still removes the listener from the
            // global Trace.Listeners.
            Trace.Listeners.Remove(lines);
        }
    }

    [Fact]
    public void ClientMessageIsReceived()
    {
        // The client is built before the host opens but only called inside send, after Open.
        var client = new MSMQNoSecurityClient.MSMQServiceReference.MSMQServiceClient(
            new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://localhost:8091/MSMQNoSecurityService"));
        AssertOutput(typeof(MSMQNoSecurityService.MSMQService), () => client.ShowMessage("hello"), "hello Received at: ");
    }

    [Fact]
    public void SecuredMessageIsReceived()
    {
        var factory = new ChannelFactory<MSMQSecuredService.ISecuredMSMQService>(
            new NetTcpBinding(SecurityMode.None), "net.tcp://localhost:8092/MSMQSecuredService");
        AssertOutput(typeof(MSMQSecuredService.SecuredMSMQService),
            () => factory.CreateChannel().ShowSecureMessage("secret"), "secret Signed & Secured at: ");
    }
}
