/*
 * Receives server callbacks for the duplex service contract; every callback method here is empty,
 * so incoming notifications are accepted and dropped.
 */
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using System.ServiceModel;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Callbacks may run at the same time on worker threads and are not marshalled to the UI
    /// thread.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    class LorviBexServiceCallbackHandler : LorviBexServiceReferences.ILorviBexServiceCallback
    {


        public void CheckOnline()
        {

        }



        public void NewWorkItemAssigned(Item item)
        {

        }



  

        public void NewMessage(Item item, Message message)
        {

        }

        public void TfsSync(TfsSyncInfo tfsSyncInfo)
        {
        }

    }
}
