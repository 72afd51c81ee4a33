/*
 * Retries failed payment work items after a delay, a limited number of times, and keeps the items
 * that still fail. EnqueuePayment starts a timer for each item. When the timer fires, T_Elapsed
 * waits on the ManualResetEvent given by SetLock, and ProcessItem runs the item while holding that
 * event reset. A failure schedules the item again until its RetryCount reaches the limit, and then
 * the item is added to ExpiredWorkItems. SetLock has to be called before any timer fires, because
 * T_Elapsed locks on and waits for that handle.
 */
namespace Daldefen.Domain.QueuingProcessors
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using Common;
    using Common.Extensions;
    using Configuration;
    using Model.Entity;
    using Payments;
    using Timer = System.Timers.Timer;

    public class RetryProcessor : Logable, IRetryProcessor
    {
        /// <summary>
        /// Collects items whose retries ran out. Nothing in this class removes them.
        /// </summary>
        public List<PaymentWorkItem> ExpiredWorkItems;
        private HostSettings _hostSettings;

        private ManualResetEvent _processingResetEventHandle;

        /// <summary>
        /// Default values, kept if reading the settings in the constructor throws.
        /// </summary>
        private readonly int _retryInterval = 10000;
        private readonly int _retryCount = 3;

        public RetryProcessor(HostSettings hostSettings)
        {
            try
            {
                Guard.ArgumentNotNull(hostSettings, "hostSettings");

                ExpiredWorkItems = new List<PaymentWorkItem>();
                _hostSettings = hostSettings;

                // The setting is in seconds, so a value of 10 gives a 10000 ms timer interval.
                _retryInterval = _hostSettings.RetryInterval.Value.AsInt() * 1000;
                _retryCount = hostSettings.RetryCount.Value.AsInt();

                Log.DebugFormat("RetryInterval Set to: {0} , and RetryCount Set to: {1}", _retryInterval, _retryCount);
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message, exception);
            }
        }

        public void SetLock(ManualResetEvent resetEvent)
        {
            // With a null handle, the retry processor gets its own signaled handle and no longer
            // takes turns with the main queue.
            _processingResetEventHandle = resetEvent ?? new ManualResetEvent(true);
        }

        public void EnqueuePayment(PaymentWorkItem paymentsWorkItem)
        {
            Task.Factory.StartNew(() =>
            {
                // Each call creates its own timer, so several items can wait at once, each with
                // its own interval.
                var timer = new Timer(_retryInterval);

                timer.Elapsed += (sender, e) => { T_Elapsed(sender, e, paymentsWorkItem); };
                timer.Start();
            });
        }

        private void T_Elapsed(object sender, ElapsedEventArgs e, PaymentWorkItem item)
        {
            var t = (Timer) sender;
            // System.Timers.Timer repeats by default, and stopping it here makes each timer fire
            // only once.
            t.Stop();

            Log.Debug("Locking: Waiting one on retry lock.");
            // This blocks while the main queue or another retry holds the shared lock. The
            // handle's monitor, which the main loop takes too, makes waiting and the Reset in
            // ProcessItem one step, so two timers can't both pass WaitOne.
            lock (_processingResetEventHandle)
            {
                _processingResetEventHandle.WaitOne();

                ProcessItem(item);
            }
        }

        private void ProcessItem(PaymentWorkItem processWorkItem)
        {
            try
            {
                // The count rises before each attempt. With a limit of 3 and a start at 0,
                // failures leave the count at 1 and 2 and the item is scheduled again. After the
                // third failure, 3 < 3 is false and the item expires.
                processWorkItem.RetryCount++;
                Log.Debug("Locking: locking down retry lock");
                // Runs inside the monitor that T_Elapsed holds, so no other waiter passes WaitOne
                // between the wait and this reset.
                _processingResetEventHandle.Reset();

                Log.DebugFormat("retrying with ID: {0}", processWorkItem.Payment.MerchantOrderId);

                if (processWorkItem.Process())
                {
                    Log.DebugFormat("retry processing completed successfully on id: {0}, after {1} retries", processWorkItem.Payment.MerchantOrderId, processWorkItem.RetryCount);
                }
                else if (processWorkItem.RetryCount < _retryCount)
                {
                    // The item keeps its RetryCount and gets a new timer, so the next attempt
                    // comes one interval later.
                    EnqueuePayment(processWorkItem);

                    Console.WriteLine(processWorkItem.RetryCount);

                    Log.DebugFormat("retrying in {0} seconds.", _retryInterval / 1000);
                }
                else
                {
                    ExpiredWorkItems.Add(processWorkItem);

                    Log.Debug("Adding Work Item to Expired List");
                }
                Log.Debug("Locking: unlocking retry lock");
                // Releases the shared handle for the main queue and for other timers that wait on
                // it.
                _processingResetEventHandle.Set();
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message, exception);
                // The lock that the failed retry held is released for the main queue and later
                // retries.
                _processingResetEventHandle.Set();
            }
        }
    }
}
