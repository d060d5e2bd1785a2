/*
 * Checks that CoreHelper builds objects by full type name from several assemblies, returning null
 * instead of throwing when the name is unknown or the constructor fails, and that it formats byte
 * counts as gigabyte, megabyte and grouped byte strings.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelteRel.Core.Tests
{
    /// <summary>
    /// Its constructor always throws, driving the failing-constructor path of CreateObjects.
    /// </summary>
    public class Thrower
    {
        public Thrower()
        {
            throw new InvalidOperationException();
        }
    }

    public class CoreHelperTests
    {
        [Fact]
        public void CreateObjectsBuildsEachSearchedAssemblysTypes()
        {
            Assert.IsType<Button>(CoreHelper.CreateObjects("System.Windows.Forms.Button"));
            Assert.IsType<Point>(CoreHelper.CreateObjects("System.Drawing.Point"));
            Assert.IsType<StringBuilder>(CoreHelper.CreateObjects("System.Text.StringBuilder"));
            Assert.IsType<CoreHelperTests>(CoreHelper.CreateObjects("MelteRel.Core.Tests.CoreHelperTests"));
        }

        [Fact]
        public void CreateObjectsGivesNullForUnknownNameOrThrowingConstructor()
        {
            Assert.Null(CoreHelper.CreateObjects("No.Such.Type"));
            Assert.Null(CoreHelper.CreateObjects("MelteRel.Core.Tests.Thrower"));
        }

        [Fact]
        public void SizeStrings()
        {
            // Invariant culture fixes the decimal point and comma grouping in the expected
            // strings; the finally block restores the thread's culture for later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // 1610612736 is 1.5 × 1024³, so gigabytes are counted in 1024-based units.
                Assert.Equal("1.5 GB", CoreHelper.ConvertToGBString(1610612736));
                // 1572864 is 1.5 × 1024².
                Assert.Equal("1.5 MB", CoreHelper.ConvertToMString(1572864));
                Assert.Equal("1,234,567 字节", CoreHelper.ConvertToByteString(1234567));
                Assert.Equal("0.5 GB", CoreHelper.ConvertToGBString(536870912));
                Assert.Equal("0 GB", CoreHelper.ConvertToGBString(0));
                Assert.Equal("0 MB", CoreHelper.ConvertToMString(0));
                Assert.Equal("0 字节", CoreHelper.ConvertToByteString(0));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
