using System;
using Solribex.GARBEREL.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Serialization;
using Solribex.Infrastructure.Serialization.Header.DependencyInversion;

namespace Solribex.GARBEREL.Example
{
    /// <summary>
    /// Composes the message-layer container, then prints the serializer's type name and the
    /// header-code table in table order.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var container = new GARBERELContainerBuilder();
            Console.WriteLine(container.Resolve<Serializer>(null).GetType().Name);
            foreach (var registration in container.ResolveAll<HeaderCodeRegistration>())
            {
                Console.WriteLine($"0x{registration.Code:X4} {registration.Type.Name}");
            }
        }
    }
}
