// Stand-in for the maker's unpublished Solribex.Infrastructure framework: a small container that
// keeps registrations in order and makes each singleton once, on first resolve.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.DependencyInversion
{
    /// <summary>
    /// Base of every builder; hands on its registrations, in order.
    /// </summary>
    public abstract class ContainerBuilder
    {
        internal List<ContainerRegistration> Registrations { get; } = new List<ContainerRegistration>();
    }

    /// <summary>
    /// One registration: the service type, its name and how to make it; a singleton is made once.
    /// </summary>
    public sealed class ContainerRegistration
    {
        private readonly Func<ImmutableContainerBuilder, object> factory;
        private object instance;
        private bool made;

        internal ContainerRegistration(Type serviceType, string name, Func<ImmutableContainerBuilder, object> factory)
        {
            ServiceType = serviceType;
            Name = name;
            this.factory = factory;
        }

        internal Type ServiceType { get; }

        internal string Name { get; }

        /// <summary>
        /// Makes the singleton on the first call, handing the factory the container that resolves.
        /// </summary>
        internal object Get(ImmutableContainerBuilder container)
        {
            lock (this)
            {
                if (!made)
                {
                    instance = factory(container);
                    made = true;
                }
                return instance;
            }
        }
    }

    /// <summary>
    /// Container whose registrations are all taken, in order, when it is constructed.
    /// </summary>
    public abstract class ImmutableContainerBuilder : ContainerBuilder
    {
        protected ImmutableContainerBuilder(IEnumerable<ContainerBuilder> builders)
        {
            foreach (var builder in builders)
            {
                Registrations.AddRange(builder.Registrations);
            }
        }

        protected ImmutableContainerBuilder(IEnumerable<ContainerRegistration> registrations)
        {
            Registrations.AddRange(registrations);
        }

        protected static ContainerRegistration CreateSingleton<T>(Func<ImmutableContainerBuilder, T> factory)
        {
            return new ContainerRegistration(typeof(T), null, x => factory(x));
        }

        protected static ContainerRegistration CreateSingleton<T>(T instance)
        {
            return new ContainerRegistration(typeof(T), null, x => instance);
        }

        /// <summary>
        /// The first registration of T under that name, so that earlier builders win.
        /// </summary>
        public T Resolve<T>(string name)
        {
            var registration = Registrations.FirstOrDefault(r => r.ServiceType == typeof(T) && r.Name == name);
            if (registration == null)
            {
                throw new InvalidOperationException($"No registration of {typeof(T).FullName} named '{name}'.");
            }
            return (T)registration.Get(this);
        }

        /// <summary>
        /// Every registration of T, in order.
        /// </summary>
        public IEnumerable<T> ResolveAll<T>()
        {
            return Registrations.Where(r => r.ServiceType == typeof(T)).Select(r => (T)r.Get(this)).ToList();
        }
    }
}
