/*
 * Tests Pipeline with AppendFilter, which records the text it receives and returns a new message
 * with its mark appended, optionally flagged to stop. Each filter gets the previous filter's
 * output, and a stop keeps later filters from running. A message of a type the filters do not take
 * ends the run with no result and no exception.
 */
using System.Collections.Generic;
using System.Linq;
using Daldefen.Common.PF.Filters;
using Daldefen.Common.PF.Messages;
using Xunit;

namespace Daldefen.Tests
{
    public class PipelineTests
    {
        private class TextMessage : IPipelineMessage
        {
            public string Text { get; set; }
        }

        private class OtherMessage : IPipelineMessage
        {
        }

        /// <summary>
        /// Appends its mark to the text it receives, records what it saw, and stops the pipeline
        /// when told to.
        /// </summary>
        private class AppendFilter : FilterBase<TextMessage>
        {
            private readonly string _mark;
            private readonly bool _stop;
            /// <summary>
            /// What Process saw, in call order; the assertions use it to show which input each
            /// filter got.
            /// </summary>
            public readonly List<string> Received = new List<string>();

            public AppendFilter(string mark, bool stop = false)
            {
                _mark = mark;
                _stop = stop;
            }

            protected override ProcessResult Process(TextMessage inputMessage)
            {
                Received.Add(inputMessage.Text);
                // The first argument is CanContinue; it is false when the filter is built with
                // stop, which ends the run.
                return new ProcessResult(!_stop, new TextMessage { Text = inputMessage.Text + _mark });
            }
        }

        [Fact]
        public void FiltersRunInRegistrationOrderEachOnThePreviousResult()
        {
            var first = new AppendFilter("a");
            var second = new AppendFilter("b");
            var pipeline = new Pipeline().Register(first).Register(second);

            // Trace: first receives > and returns >a, then second receives >a and returns >ab, the
            // last entry of Results.
            var result = pipeline.Execute(new TextMessage { Text = ">" });

            Assert.Equal(new[] { ">" }, first.Received);
            Assert.Equal(new[] { ">a" }, second.Received);
            Assert.True(result.CanContinue);
            Assert.Equal(">ab", ((TextMessage)result.Results.Last()).Text);
        }

        [Fact]
        public void AStopKeepsTheLaterFiltersFromRunning()
        {
            var stopper = new AppendFilter("a", stop: true);
            var later = new AppendFilter("b");
            var pipeline = new Pipeline().Register(stopper).Register(later);

            var result = pipeline.Execute(new TextMessage { Text = ">" });

            Assert.False(result.CanContinue);
            Assert.Empty(later.Received);
        }

        [Fact]
        public void AMessageOfAnotherTypeEndsTheRunWithoutThrowing()
        {
            var filter = new AppendFilter("a");
            var later = new AppendFilter("b");
            var pipeline = new Pipeline().Register(filter).Register(later);

            // Process is expected not to run for an OtherMessage: the result has CanContinue false
            // and no result, and neither filter records anything.
            var result = pipeline.Execute(new OtherMessage());

            Assert.False(result.CanContinue);
            Assert.False(result.HasResult);
            Assert.Empty(filter.Received);
            Assert.Empty(later.Received);
        }
    }
}
