/*
 * Example: names the type of each fragment and loss pair given on the command line, for instance
 * `y -H2O b "" b -NH3`, and prints the ions of the resulting sequence match.
 */
using System;
using System.Collections.Generic;

namespace Nonlinear.Lcms.Search.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var ions = new List<IFragmentIon>();
            try
            {
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    IonType type = IonTypeConversion.DetermineTypeFromFragmentAndLossStrings(args[i], args[i + 1]);
                    ions.Add(new FragmentIon { Index = (short)ions.Count, Type = type });
                }
            }
            catch (ArgumentException e)
            {
                var description = new ExceptionDescription(e, e.Message, "Unknown fragment ion");
                Console.Error.WriteLine(description.Title + ": " + description.Message);
                return 1;
            }

            ISequenceMatch match = new SequenceMatch(ions);
            foreach (IFragmentIon ion in match.FragmentIons)
            {
                Console.WriteLine(ion.Index + " " + ion.Type);
            }
            return 0;
        }
    }
}
