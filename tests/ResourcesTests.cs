/*
 * Checks that Resources has exactly nineteen Bitmap properties, that each one yields a Bitmap, and
 * that mm2box still yields one while the static Culture is set to fr-FR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MegaMan2PasswordGenerator.Properties;
using Xunit;

namespace MegaMan2PasswordGenerator.Tests {
    public class ResourcesTests {
        [Fact]
        public void EachImageIsABitmapAndACultureWithoutSatellitesFallsBackToTheNeutralImage() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // Adding or removing an image resource changes this count.
            Assert.Equal(19, images.Length);
            foreach (PropertyInfo image in images) {
                Assert.IsType<Bitmap>(image.GetValue(null)).Dispose();
            }

            Resources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.IsType<Bitmap>(Resources.mm2box).Dispose();
            }
            finally {
                // Culture is static and shared, so the finally block resets it even when the
                // assertion fails, so later reads in this process don't stay on fr-FR.
                Resources.Culture = null;
            }
        }
    }
}
