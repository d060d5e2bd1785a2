/*
 * Demonstrates the library from the command line: builds an object from the type name in the first
 * argument, prints the second argument as a byte count in three size formats, then registers,
 * looks up and removes a globalize service in the shared registry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelteRel.Core;

namespace MelteRel.Core.Example
{
    /// <summary>
    /// The calling program's globalize service, as a program using the library would register it.
    /// </summary>
    class GlobalizeService : IGlobalizeService
    {
        /// <summary>
        /// Starts empty; the property hands out this same list, so callers add globalize entries to
        /// it directly.
        /// </summary>
        List<IGlobalize> mGlobalizes = new List<IGlobalize>();

        public List<IGlobalize> Globalizes
        {
            get { return mGlobalizes; }
        }
    }

    class Program
    {
        /// <summary>
        /// Usage: Example TYPENAME BYTES
        /// </summary>
        static void Main(string[] args)
        {
            // Gives null when no searched assembly has the type or its constructor throws.
            object created = CoreHelper.CreateObjects(args[0]);
            if (created is Control)
                ((Control)created).ResumeLayout();
            Console.WriteLine(created == null ? "Nothing was built for " + args[0] : "Built " + created.GetType().FullName);

            ulong size = ulong.Parse(args[1]);
            Console.WriteLine(CoreHelper.ConvertToGBString(size));
            Console.WriteLine(CoreHelper.ConvertToMString(size));
            Console.WriteLine(CoreHelper.ConvertToByteString(size));

            ServiceManager.Services.AddService(typeof(IGlobalizeService), new GlobalizeService());
            Console.WriteLine("Service found: " + ServiceManager.Services.GetService(typeof(IGlobalizeService)));
            ServiceManager.Services.RemoveService(typeof(IGlobalizeService));
            // After removal the lookup gives null, so "none" is printed.
            Console.WriteLine("After removal: " + (ServiceManager.Services.GetService(typeof(IGlobalizeService)) ?? "none"));
        }
    }
}
