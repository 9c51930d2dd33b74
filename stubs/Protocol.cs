// Stand-in for the maker's unpublished Solribex.Infrastructure framework: the protocol is not
// rebuilt, so this builder registers nothing.
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Infrastructure.Communication.Protocol.DependencyInversion
{
    public class ProtocolContainerBuilder : ContainerBuilder
    {
        public ProtocolContainerBuilder(ProtocolHeaderType headerType, int source, int target, int timeoutMilliseconds, bool acknowledge)
        {
        }

        public enum ProtocolHeaderType
        {
        }
    }
}
