/*
 * Checks that the shared registry keeps the first instance registered for a type and forgets
 * removed or cleared ones.
 */
using Xunit;

namespace MelteRel.Core.Tests
{
    public class ServiceManagerTests
    {
        [Fact]
        public void RegistryKeepsFirstAndForgetsRemoved()
        {
            ServiceManager services = ServiceManager.Services;
            // Services is one shared instance, so it is emptied first to drop earlier
            // registrations.
            services.Clear();
            services.AddService(typeof(string), "first");
            services.AddService(typeof(string), "second");
            Assert.Equal("first", services.GetService(typeof(string)));
            Assert.Same(services, ServiceManager.Services);

            services.RemoveService(typeof(string));
            Assert.Null(services.GetService(typeof(string)));

            services.AddService(typeof(int), 1);
            services.Clear();
            Assert.Null(services.GetService(typeof(int)));
        }
    }
}
