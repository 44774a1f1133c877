/*
 * Holds one scanner billing counter server for the module's lifecycle. Init creates it,
 * InfraRegister registers it with ServerConnector, and Disconnect unregisters it, each confirming
 * its own step afterwards.
 */
using Ixvera.IFace.Pri2;

internal struct Defines
{
    public const string ModuleName = "DMMS";
}

namespace Ixvera.Dvcprx.Dmms.ScannerBillingCounter
{
    public class Module : IFace.Pri2.Module
    {
        private ScannerBillingCounterServer ScannerBillingCounterServer;
        protected override void Init()
        {
            ScannerBillingCounterServer = new ScannerBillingCounterServer();
            ConfirmInit();
        }
            
        protected override void InfraRegister()
        {
            // Relies on Init having run first; until then the field is null and this call throws.
            ScannerBillingCounterServer.Register();
            ConfirmInfraRegister();
        }

        protected override void Disconnect()
        {
            ScannerBillingCounterServer.Unregister();
            ConfirmDisconnect();
        }
    }
}
