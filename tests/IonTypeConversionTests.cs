/*
 * Checks how a fragment letter and a loss string combine into an IonType: each case asserts both
 * the member and its short value, and a second test shows an unknown fragment is rejected on its
 * own argument.
 */
using System;
using Xunit;

namespace Nonlinear.Lcms.Search.Tests
{
    public class IonTypeConversionTests
    {
        /// <summary>
        /// Mixed case in letters and losses shows matching ignores case, and -CO yields the Other
        /// member for a loss that is neither H2O nor NH3.
        /// </summary>
        [Theory]
        [InlineData("B", "", IonType.B, 0)]
        [InlineData("b", "-h2o", IonType.BMinusH2O, 1)]
        [InlineData("B", "-NH3", IonType.BMinusNH3, 2)]
        [InlineData("B", "-CO", IonType.BMinusOther, 3)]
        [InlineData("y", "", IonType.Y, 4)]
        [InlineData("Y", "-H2O", IonType.YMinusH2O, 5)]
        [InlineData("Y", "-nh3", IonType.YMinusNH3, 6)]
        [InlineData("Y", "-CO", IonType.YMinusOther, 7)]
        public void NamesTheTypeFromFragmentAndLoss(string fragment, string loss, IonType expected, short value)
        {
            IonType type = IonTypeConversion.DetermineTypeFromFragmentAndLossStrings(fragment, loss);

            Assert.Equal(expected, type);
            Assert.Equal(value, (short)type);
        }

        [Fact]
        public void UnknownFragmentThrowsBeforeTheLossIsRead()
        {
            // With a null loss, the test passes only if the fragment is rejected first, with
            // ParamName naming it.
            var e = Assert.Throws<ArgumentException>(() => IonTypeConversion.DetermineTypeFromFragmentAndLossStrings("x", null));
            Assert.Equal("fragment", e.ParamName);
        }
    }
}
