/*
 * xUnit checks of the module against the host interfaces: Start must register a server in the
 * static ServerConnector and Stop must clear it, the registered server must hand itself back as
 * counter server, and updates must leave queries empty.
 */
using System.Collections.Generic;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmiscannerbillingcounter;
using Xunit;

namespace Ixvera.Dvcprx.Dmms.ScannerBillingCounter.Tests
{
    public class ModuleTests
    {
        private class Client : ICounterClient { }

        [Fact]
        public void StartRegistersTheServerAndStopRemovesIt()
        {
            var module = new Module();
            module.Start();
            Assert.True(module.IsRunning);
            Assert.NotNull(ServerConnector.Server);

            module.Stop();
            Assert.False(module.IsRunning);
            Assert.Null(ServerConnector.Server);
        }

        [Fact]
        public void ClientGetsTheSameCounterServer()
        {
            new Module().Start();
            var server = ServerConnector.Server;
            // Same instance: the registered IServer also implements ICounterServer and Get returns
            // itself.
            Assert.Same(server, server.Get());
        }

        [Fact]
        public void UpdatesAreDroppedAndQueriesAnswerEmpty()
        {
            new Module().Start();
            var counters = ServerConnector.Server.Get();
            counters.Subscribe("client", new Client());
            counters.IncreaseCounter(new CounterId(), 5);
            counters.SetCanonCounterMappings(new List<CanonCounterMapping> { new CanonCounterMapping() });
            counters.ResetDayCounters();

            // NotSame means each GetCounters call builds a fresh CombinedCounters.
            Assert.NotSame(counters.GetCounters(), counters.GetCounters());
            // Empty even after the increase and mapping above.
            Assert.Empty(counters.GetAllAvailableCanonCounterIds());
            Assert.Empty(counters.GetCanonTotalCounters());
        }
    }
}
