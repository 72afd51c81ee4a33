/*
 * Exercises MemoryQueuedFilter and SequentialMemqueuedFilter, which pass payment notifications to
 * prioritised subscribers. RecordingFilter logs each notification it handles into a shared
 * concurrent queue and signals a countdown. It can also throw for one payment id, or block on one
 * until released. With these hooks the tests observe fan-out, repeated payment ids, recovery after
 * a subscriber failure, and priority order. Handling may finish after Execute returns, so each
 * test waits on the countdowns under a fixed deadline before it reads the log.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Daldefen.Common.PF.Filters;
using Daldefen.Common.PF.Messages;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.PF.Messages;
using Xunit;

namespace Daldefen.Tests
{
    public class NotificationQueueTests
    {
        /// <summary>
        /// Bounds every wait, so a hang fails the test instead of blocking the run.
        /// </summary>
        private static readonly TimeSpan Deadline = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Records each notification it is handed, under its own name, and can be held busy on one
        /// payment until released.
        /// </summary>
        private class RecordingFilter : FilterBase<PaymentNotificationMessage>
        {
            private readonly string _name;
            private readonly ConcurrentQueue<string> _log;
            /// <summary>
            /// -1 means no payment is held or failed; tests set these before the first Execute.
            /// </summary>
            public long HoldPaymentId = -1;
            public long FailPaymentId = -1;
            public readonly ManualResetEventSlim Holding = new ManualResetEventSlim();
            public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
            /// <summary>
            /// Sized to the number of notifications a test expects this filter to log; a payment
            /// that throws never signals it.
            /// </summary>
            public readonly CountdownEvent Handled;

            public RecordingFilter(string name, ConcurrentQueue<string> log, int expected)
            {
                _name = name;
                _log = log;
                Handled = new CountdownEvent(expected);
            }

            protected override ProcessResult Process(PaymentNotificationMessage inputMessage)
            {
                if (inputMessage.Notification.PaymentId == FailPaymentId)
                    throw new InvalidOperationException("subscriber failed");
                if (inputMessage.Notification.PaymentId == HoldPaymentId)
                {
                    // Set before waiting on Release, so the test knows the payment has entered the
                    // filter and is not still queued.
                    Holding.Set();
                    Release.Wait(Deadline);
                }
                _log.Enqueue(_name + ":" + inputMessage.Notification.PaymentId);
                Handled.Signal();
                return new ProcessResult(inputMessage);
            }
        }

        private class Subscriber : QueueSubscriberBase
        {
            private readonly uint _priority;

            public Subscriber(IFilter filter, uint priority) : base(filter)
            {
                _priority = priority;
            }

            /// <summary>
            /// The sequential test expects subscribers to run from the lowest Priority value to the
            /// highest.
            /// </summary>
            public override uint Priority => _priority;
        }

        private static PaymentNotificationMessage Message(string till, long paymentId)
        {
            return new PaymentNotificationMessage(new PaymentNotification { PosReference = till, PaymentId = paymentId });
        }

        [Fact]
        public void NotificationsOfOneTillReachEverySubscriberAndThePipelineStops()
        {
            var log = new ConcurrentQueue<string>();
            var first = new RecordingFilter("first", log, 2);
            var second = new RecordingFilter("second", log, 2);
            var pipeline = new Pipeline().Register(new MemoryQueuedFilter(new[] { new Subscriber(first, 1), new Subscriber(second, 2) }));

            // Both messages use the same till, and each result is expected to end the pipeline's
            // run, with CanContinue false.
            var results = new[] { pipeline.Execute(Message("till-every", 1)), pipeline.Execute(Message("till-every", 2)) };

            Assert.True(first.Handled.Wait(Deadline) && second.Handled.Wait(Deadline));
            Assert.All(results, r => Assert.False(r.CanContinue));
            // Sorted because the two subscribers may interleave; only the four entries are
            // checked, not their order.
            Assert.Equal(new[] { "first:1", "first:2", "second:1", "second:2" }, log.OrderBy(e => e));
        }

        [Fact]
        public void APaymentIdIsNotQueuedAgainWhileItWaits()
        {
            var log = new ConcurrentQueue<string>();
            var filter = new RecordingFilter("only", log, 2) { HoldPaymentId = 7 };
            var queued = new MemoryQueuedFilter(new[] { new Subscriber(filter, 1) });

            queued.Execute(Message("till-twice", 7));
            // Waits until payment 7 is inside the filter, so the next two Execute calls for 7
            // arrive while it is held.
            Assert.True(filter.Holding.Wait(Deadline));
            queued.Execute(Message("till-twice", 7));
            queued.Execute(Message("till-twice", 7));
            queued.Execute(Message("till-twice", 8));
            filter.Release.Set();

            Assert.True(filter.Handled.Wait(Deadline));
            // Expected: the two repeats of 7 sent while it was held add no entries, and 8 still
            // runs, so the log reads only:7 then only:8 and Handled, sized 2, reaches zero.
            Assert.Equal(new[] { "only:7", "only:8" }, log);
        }

        [Fact]
        public void ASubscribersFailureDoesNotStopTheTillsLaterNotifications()
        {
            var log = new ConcurrentQueue<string>();
            var filter = new RecordingFilter("only", log, 1) { FailPaymentId = 3 };
            var queued = new MemoryQueuedFilter(new[] { new Subscriber(filter, 1) });

            queued.Execute(Message("till-failing", 3));
            queued.Execute(Message("till-failing", 4));

            Assert.True(filter.Handled.Wait(Deadline));
            // Payment 3 throws before it logs or signals, so Handled was sized 1 and only payment
            // 4 fills it.
            Assert.Equal(new[] { "only:4" }, log);
        }

        [Fact]
        public void SequentialFilterHandsAMessageOnInAscendingPriority()
        {
            var log = new ConcurrentQueue<string>();
            var filters = new[] { "c", "a", "b" }.Select(n => new RecordingFilter(n, log, 1)).ToList();
            var subscribers = new List<IQueueSubscriber> { new Subscriber(filters[0], 3), new Subscriber(filters[1], 1), new Subscriber(filters[2], 2) };

            // Subscribers are listed with priorities 3, 1, 2. The log must read a, b, c, which is
            // ascending priority, and it is compared unsorted because the message passes through
            // one subscriber after another.
            new SequentialMemqueuedFilter(subscribers).Execute(Message("till-sequential", 5));

            Assert.True(filters.All(f => f.Handled.Wait(Deadline)));
            Assert.Equal(new[] { "a:5", "b:5", "c:5" }, log);
        }
    }
}
