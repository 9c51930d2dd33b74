// Stand-in for the maker's unpublished Solribex.Infrastructure framework: the serializer, the header
// serializer and the byte stuffing are not rebuilt; these types only let the message layer compose.
using System;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Serialization.BinarySlim.Contract;
using Solribex.Infrastructure.Serialization.BinarySlim.DotNetSerialization;

namespace Solribex.Infrastructure.Serialization
{
    public abstract class Serializer
    {
    }
}

namespace Solribex.Infrastructure.Serialization.BinarySlim
{
    public class BinarySlimSerializerDefinition
    {
    }

    /// <summary>
    /// Serializes nothing; keeps the contract resolver it was made with.
    /// </summary>
    public class BinarySlimSerializer : Serializer
    {
        public BinarySlimSerializer(BinarySlimSerializerDefinition definition, DefaultContractResolver contractResolver)
        {
            ContractResolver = contractResolver;
        }

        public DefaultContractResolver ContractResolver { get; }
    }
}

namespace Solribex.Infrastructure.Serialization.BinarySlim.Contract
{
    public class TypeRegistrationProvider
    {
    }
}

namespace Solribex.Infrastructure.Serialization.BinarySlim.DotNetSerialization
{
    public class DefaultContractResolver
    {
        public DefaultContractResolver(TypeRegistrationProvider typeRegistrationProvider)
        {
            TypeRegistrationProvider = typeRegistrationProvider;
        }

        public TypeRegistrationProvider TypeRegistrationProvider { get; }
    }
}

namespace Solribex.Infrastructure.Serialization.BinarySlim.DependencyInversion
{
    /// <summary>
    /// Registers one TypeRegistrationProvider singleton.
    /// </summary>
    public class TypeRegistrationContainer : ImmutableContainerBuilder
    {
        public TypeRegistrationContainer()
            : base(new[] { CreateSingleton(new TypeRegistrationProvider()) })
        {
        }
    }
}

namespace Solribex.Infrastructure.Serialization.Header
{
    /// <summary>
    /// Registers nothing: the header serializer is not rebuilt.
    /// </summary>
    public class HeaderSerializerContainerBuilder : ContainerBuilder
    {
        public HeaderSerializerContainerBuilder(int codeSize, int lengthSize)
        {
        }
    }
}

namespace Solribex.Infrastructure.Serialization.Header.DependencyInversion
{
    /// <summary>
    /// Ties a header code to the message type that follows it.
    /// </summary>
    public class HeaderCodeRegistration
    {
        public HeaderCodeRegistration(int code, Type type)
        {
            Code = code;
            Type = type;
        }

        public int Code { get; }

        public Type Type { get; }
    }
}

namespace Solribex.Infrastructure.Serialization.Stuffing.DependencyInversion
{
    /// <summary>
    /// Registers nothing: the byte stuffing is not rebuilt.
    /// </summary>
    public class StuffingContainerBuilder : ContainerBuilder
    {
        public StuffingContainerBuilder(bool enabled, int escape)
        {
        }
    }
}
