/*
 * Checks the lifecycle of DataOriginatorBase through a subclass that logs each hook. Start calls
 * PrepareForStart before raising Started. Stop calls PrepareForStop only when CanStop returns
 * true. RaiseProcessingError hands the same exception object to ProcessingError subscribers.
 */
using System;
using System.Collections.Generic;
using Daldefen.Common.PF.Filters;
using Daldefen.Common.PF.Messages;
using Daldefen.Common.PF.Originators;
using Xunit;

namespace Daldefen.Tests
{
    public class DataOriginatorTests
    {
        /// <summary>
        /// Does nothing; it exists only because the base constructor needs a filter.
        /// </summary>
        private class NoFilter : IFilter
        {
            public ProcessResult Execute(IPipelineMessage inputMessage)
            {
                return new ProcessResult();
            }
        }

        private class Originator : DataOriginatorBase
        {
            /// <summary>
            /// Hooks and events append here in the order they happen, and the assertion compares
            /// the whole list.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public bool Stoppable = true;

            public Originator() : base(new NoFilter())
            {
                Started += (s, e) => Calls.Add("Started");
            }

            protected override void PrepareForStart() => Calls.Add("PrepareForStart");

            protected override void PrepareForStop() => Calls.Add("PrepareForStop");

            public override bool CanStop() => Stoppable;

            public void Fail(Exception ex) => RaiseProcessingError(ex);
        }

        [Fact]
        public void StartPreparesThenRaisesStartedAndStopAsksCanStop()
        {
            var originator = new Originator();
            Exception raised = null;
            originator.ProcessingError += (s, e) => raised = e.Notification;

            originator.Start();
            // With Stoppable false, this Stop must add no PrepareForStop entry, so the expected
            // list holds it only once.
            originator.Stoppable = false;
            originator.Stop();
            originator.Stoppable = true;
            originator.Stop();
            var error = new InvalidOperationException("lost");
            originator.Fail(error);

            Assert.Equal(new[] { "PrepareForStart", "Started", "PrepareForStop" }, originator.Calls);
            Assert.Same(error, raised);
        }
    }
}
