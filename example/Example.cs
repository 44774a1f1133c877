/*
 * Starts the module, fetches the counter server through the registered server, makes one increase
 * and prints the counters and Canon query counts, then stops the module and prints whether a
 * server is still registered.
 */
#:project ../src/ScannerBillingCounter.csproj
using System;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmiscannerbillingcounter;

namespace Ixvera.Dvcprx.Dmms.ScannerBillingCounter.Example
{
    public class Example
    {
        public static void Main()
        {
            var module = new Module();
            module.Start();
            Console.WriteLine($"Running: {module.IsRunning}");

            // Reads the static ServerConnector.Server after Start, so this relies on Start having
            // registered one; unregistered, it is null.
            var counters = ServerConnector.Server.Get();
            counters.IncreaseCounter(new CounterId(), 10);
            Console.WriteLine($"GetCounters: {counters.GetCounters()}");
            Console.WriteLine($"Canon counter ids: {counters.GetAllAvailableCanonCounterIds().Count}");
            Console.WriteLine($"Canon total counters: {counters.GetCanonTotalCounters().Count}");

            module.Stop();
            Console.WriteLine($"Running: {module.IsRunning}; server registered: {ServerConnector.Server != null}");
        }
    }
}
