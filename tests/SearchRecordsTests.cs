/*
 * Checks that the search record types keep what they are built with: SequenceMatch returns the
 * very FragmentIon it was given with every property intact, and the progress, exception and
 * request records return their constructor arguments. A private IRun lets a request be built
 * without a host.
 */
using System;
using System.IO;
using System.Reactive;
using Xunit;

namespace Nonlinear.Lcms.Search.Tests
{
    public class SearchRecordsTests
    {
        [Fact]
        public void SequenceMatchHandsOutTheFilledFragmentIons()
        {
            // Each property gets a distinct value, so a swapped or dropped field fails an
            // assertion.
            var ion = new FragmentIon
            {
                Index = 3, Type = IonType.YMinusNH3, ExpectedMass = 500.25f, Mass = 500.3f,
                Charge = 2, Intensity = 1200, Drift = 45.5f
            };

            ISequenceMatch match = new SequenceMatch(new IFragmentIon[] { ion });

            IFragmentIon read = Assert.Single(match.FragmentIons);
            // Same rather than Equal: the match hands back the given object itself.
            Assert.Same(ion, read);
            Assert.Equal(3, read.Index);
            Assert.Equal(IonType.YMinusNH3, read.Type);
            Assert.Equal(500.25f, read.ExpectedMass);
            Assert.Equal(500.3f, read.Mass);
            Assert.Equal(2f, read.Charge);
            Assert.Equal(1200f, read.Intensity);
            Assert.Equal(45.5f, read.Drift);
        }

        [Fact]
        public void ReportsToTheHostCarryWhatTheyWereGiven()
        {
            var progress = new SearchProgressDescription(2, "Searching run 3");
            var exception = new InvalidOperationException("boom");
            // Message and Title get different texts so swapping the two arguments is caught.
            var error = new ExceptionDescription(exception, "Search failed", "Engine error");
            byte[] parameters = { 1, 2, 3 };
            var run = new Run();
            var request = new BackgroundProcessingRequest(run, parameters);

            Assert.Equal(2, progress.ProcessingRunIndex);
            Assert.Equal("Searching run 3", progress.Message);
            Assert.Same(exception, error.Exception);
            Assert.Equal("Search failed", error.Message);
            Assert.Equal("Engine error", error.Title);
            // Same shows the request holds this byte array itself.
            Assert.Same(parameters, request.Parameters);
            Assert.Same(run, request.Run);
        }

        // The host's run; the records only hand it on.
        private class Run : IRun
        {
            public string Name { get { return "run 1"; } }

            /// <summary>
            /// Neither test reads these members; only the run's identity is checked.
            /// </summary>
            public IObservable<Unit> ProcessingCompleted { get { return null; } }

            public FileSystemInfo Source { get { return null; } }

            public double ToReferenceSpectrumIndex(TimeSpan sampleTime) { return 0; }

            public byte[] Parameters { get { return null; } }
        }
    }
}
