// Stand-in for the host's interface assemblies, which are not to be had: only what the module uses.
using System.Collections.Generic;
using Ixvera.IFace.Dmmiscannerbillingcounter;

namespace Ixvera.IFace.Pri2
{
    /// <summary>
    /// The host starts a module and runs each stage only once the one before is confirmed.
    /// </summary>
    public abstract class Module
    {
        public bool IsRunning { get; private set; }

        public void Start() => Init();

        public void Stop() => Disconnect();

        protected abstract void Init();

        protected abstract void InfraRegister();

        protected abstract void Disconnect();

        protected void ConfirmInit() => InfraRegister();

        protected void ConfirmInfraRegister() => IsRunning = true;

        protected void ConfirmDisconnect() => IsRunning = false;
    }
}

namespace Ixvera.IFace.Dmmi
{
    public interface IServer
    {
        ICounterServer Get();
    }

    public static class ServerConnector
    {
        public static IServer Server { get; private set; }

        public static void RegisterServer(IServer server) => Server = server;

        public static void UnregisterServer() => Server = null;
    }
}

namespace Ixvera.IFace.Dmmiscannerbillingcounter
{
    public interface ICounterServer
    {
        void Subscribe(string clientName, ICounterClient client);
        void ResetDayCounters();
        CombinedCounters GetCounters();
        void IncreaseCounter(CounterId counterId, int amount);
        void SetCanonCounterMappings(List<CanonCounterMapping> counterMappings);
        List<int> GetAllAvailableCanonCounterIds();
        List<CanonTotalCounter> GetCanonTotalCounters();
    }

    public interface ICounterClient { }

    public class CombinedCounters { }

    public class CounterId { }

    public class CanonCounterMapping { }

    public class CanonTotalCounter { }
}
