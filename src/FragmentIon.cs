/*
 * Settable fragment ion record. A search engine fills in each value, then hands the ion out
 * through the read-only IFragmentIon contract.
 */
using System;

namespace Nonlinear.Lcms.Search
{
    public class FragmentIon : IFragmentIon
    {
        public short Index { get; set; }

        public IonType Type { get; set; }

        public float ExpectedMass { get; set; }

        public float Mass { get; set; }

        public float Charge { get; set; }

        public float Intensity { get; set; }

        public float Drift { get; set; }
    }
}
