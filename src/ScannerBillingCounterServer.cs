/*
 * Answers counter requests with placeholder results. Register passes this instance to
 * ServerConnector, and Get returns the same object. Queries return new empty objects, and
 * subscriptions, resets, increases and mapping updates have no effect.
 */
using System.Collections.Generic;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmiscannerbillingcounter;

namespace Ixvera.Dvcprx.Dmms.ScannerBillingCounter
{
    internal class ScannerBillingCounterServer : ICounterServer, IServer
    {
        public void Register()
        {
            ServerConnector.RegisterServer(this);
        }

        public void Unregister()
        {
            ServerConnector.UnregisterServer();
        }

        public ICounterServer Get()
        {
            // Returns the same instance that Register handed to ServerConnector.
            return this;
        }

        public void Subscribe(string clientName, ICounterClient client)
        {
        }

        public void ResetDayCounters()
        {
        }

        public CombinedCounters GetCounters()
        {
            return new CombinedCounters();
        }

        public void IncreaseCounter(CounterId counterId, int amount)
        {
        }

        public void SetCanonCounterMappings(List<CanonCounterMapping> counterMappings)
        {
        }

        public List<int> GetAllAvailableCanonCounterIds()
        {
            // Each call builds a new list, so a caller can modify it without affecting later
            // results.
            return new List<int>();
        }
            
        public List<CanonTotalCounter> GetCanonTotalCounters()
        {
            return new List<CanonTotalCounter>();
        }
    }

   
}
