/*
 * Hands five component builders, created in a fixed order, to an immutable base container builder
 * through its constructor, so the container is fully described at construction.
 */
using System.Collections.Generic;

using Solribex.Infrastructure.Communication.Protocol.DependencyInversion;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Serialization.BinarySlim.DependencyInversion;
using Solribex.Infrastructure.Serialization.Header;
using Solribex.Infrastructure.Serialization.Stuffing.DependencyInversion;

namespace Solribex.GARBEREL.Infrastructure.DependencyInversion
{
    public class GARBERELContainerBuilder : ImmutableContainerBuilder
    {
        public GARBERELContainerBuilder()
            : base(GetBuilders())
        {
        }

        /// <summary>
        /// Because this is an iterator, each builder is created only when the sequence is
        /// enumerated. The base sees them in the order yielded here.
        /// </summary>
        private static IEnumerable<ContainerBuilder> GetBuilders()
        {
            yield return new GARBERELRegisterTypeContainerBuilder();
            yield return new StuffingContainerBuilder(true, 0);
            yield return new HeaderSerializerContainerBuilder(1, 8);
            yield return new TypeRegistrationContainer();
            yield return new ProtocolContainerBuilder(default(ProtocolContainerBuilder.ProtocolHeaderType), 0, 0, 600000, false);
        }
    }
}
