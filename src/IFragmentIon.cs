/*
 * Read-only contract for a matched fragment ion, which pairs each measured value with the expected
 * mass for comparison.
 */
using System;

namespace Nonlinear.Lcms.Search
{
    public interface IFragmentIon
    {
        short Index { get; }

        IonType Type { get; }

        float Mass { get; }

        float ExpectedMass { get; }

        float Charge { get; }

        float Intensity { get; }

        float Drift { get; }
    }
}
