/*
 * Sequence match whose fragment ion collection is fixed by the constructor, while the range,
 * coverage, fragment string and product error figures are set afterwards through the property
 * setters.
 */
using System.Collections.Generic;

namespace Nonlinear.Lcms.Search
{
    public class SequenceMatch : ISequenceMatch
    {
        private readonly IEnumerable<IFragmentIon> fragmentIons;

        public SequenceMatch(IEnumerable<IFragmentIon> fragmentIons)
        {
            this.fragmentIons = fragmentIons;
        }

        public IEnumerable<IFragmentIon> FragmentIons { get { return this.fragmentIons; }  }

        public int Start { get; set; }

        public int End { get; set; }

        public double Coverage { get; set; }

        public string FragmentString { get; set; }

        public double ProductRmsMassError { get; set; }

        public double ProductRmsRetentionTimeError {get; set;}
    }
}
