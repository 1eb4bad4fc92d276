using System.ServiceModel;
using System.Threading;

namespace AvSrvEngine
{
    /// <summary>
    /// Holds the callback channel of the subscribed client. The service is created per call, so the
    /// channel is kept in a static field.
    /// </summary>
    public class CommunicationManager
    {
        private static readonly object Sync = new object();
        private static IServiceCallback _subscriber;

        public IServiceCallback Subscriber
        {
            get { return _subscriber; }
        }

        public ICommunicationObject CommunicationObject
        {
            get { return _subscriber as ICommunicationObject; }
        }

        public bool IsOpen
        {
            get
            {
                var channel = CommunicationObject;
                return channel != null && channel.State == CommunicationState.Opened;
            }
        }

        /// <summary>
        /// Takes the callback channel of the client of the running operation.
        /// </summary>
        public void GetSubscriber()
        {
            lock (Sync)
                _subscriber = OperationContext.Current.GetCallbackChannel<IServiceCallback>();
        }

        public void Unsubscribe()
        {
            Clear();
        }

        /// <summary>
        /// Drops the channel when it can no longer carry callbacks, so the next Subscribe starts afresh.
        /// </summary>
        public void ReportFailure()
        {
            lock (Sync)
            {
                var channel = CommunicationObject;
                if (channel == null || channel.State == CommunicationState.Opened) return;
                channel.Abort();
                _subscriber = null;
            }
        }

        /// <summary>
        /// Reports a channel that is not open and waits up to ten seconds for the client to subscribe again.
        /// </summary>
        public void ReportAndWait()
        {
            ReportFailure();
            for (var i = 0; i < 100 && !IsOpen; i++)
                Thread.Sleep(100);
        }

        public static void Clear()
        {
            lock (Sync)
                _subscriber = null;
        }
    }
}
