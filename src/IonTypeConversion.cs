/*
 * Maps a fragment letter and a loss label to one of eight ion types, ignoring case. The enum keeps
 * the B family at values 0 to 3 and the Y family at 4 to 7.
 */
using System;

namespace Nonlinear.Lcms.Search
{
    public static class IonTypeConversion
    {
        /// <summary>
        /// Both strings are upper-cased before matching, so ("y", "-h2o") yields YMinusH2O. A null
        /// fragment fails in ToUpper, and loss is read only after the fragment is found to be B or
        /// Y.
        /// </summary>
        public static IonType DetermineTypeFromFragmentAndLossStrings(string fragment, string loss)
        {
            switch (fragment.ToUpper())
            {
                case "B":
                    switch (loss.ToUpper())
                    {
                        case "":
                            return IonType.B;
                        case "-H2O":
                            return IonType.BMinusH2O;
                        case "-NH3":
                            return IonType.BMinusNH3;
                        // Any nonempty loss other than water or ammonia, such as "-CO", falls into
                        // the Other type.
                        default:
                            return IonType.BMinusOther;
                    }
                case "Y":
                    switch (loss.ToUpper())
                    {
                        case "":
                            return IonType.Y;
                        case "-H2O":
                            return IonType.YMinusH2O;
                        case "-NH3":
                            return IonType.YMinusNH3;
                        default:
                            return IonType.YMinusOther;
                    }
                default:
                    throw new ArgumentException("Unknown fragment ion type.", nameof(fragment));
            }
        }
    }

    public enum IonType : short
    {
        B,
        BMinusH2O,
        BMinusNH3,
        BMinusOther,
        Y,
        YMinusH2O,
        YMinusNH3,
        YMinusOther
    }
}
