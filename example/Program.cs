/*
 * Reads every static non-public property of Resources through reflection, skips those not typed
 * Bitmap, and prints each image's name, width and height, disposing each image once its size is
 * printed.
 */
using System;
using System.Drawing;
using System.Reflection;
using MegaMan2PasswordGenerator.Properties;

namespace MegaMan2PasswordGenerator.Example {
    // Prints each image's name and size, read through the Resources class.
    internal static class Program {
        private static void Main() {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                if (property.PropertyType != typeof(Bitmap)) {
                    continue;
                }
                // The properties are static, so GetValue is passed null instead of an instance.
                using (Bitmap image = (Bitmap)property.GetValue(null)) {
                    Console.WriteLine("{0}: {1} x {2}", property.Name, image.Width, image.Height);
                }
            }
        }
    }
}
