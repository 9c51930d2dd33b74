/*
 * Uses xUnit to check the composed container. The serializer must be one singleton built over the
 * container's own TypeRegistrationProvider. The header-code table must arrive whole, with 191
 * distinct codes. The registrations builder on its own must fail to resolve the serializer. Each
 * test builds a fresh container, so no singleton is shared between tests.
 */
using System;
using System.Linq;
using Solribex.GARBEREL.Application;
using Solribex.GARBEREL.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Serialization;
using Solribex.Infrastructure.Serialization.BinarySlim;
using Solribex.Infrastructure.Serialization.BinarySlim.Contract;
using Solribex.Infrastructure.Serialization.Header.DependencyInversion;
using Xunit;

namespace Solribex.GARBEREL.Tests
{
    public class ContainerTests
    {
        [Fact]
        public void ComposedContainerGivesOneSerializerOverTheResolvedTypeRegistrationProvider()
        {
            var container = new GARBERELContainerBuilder();

            // A null name matches only unnamed registrations, and IsType fails unless the concrete
            // type is exactly BinarySlimSerializer.
            var serializer = Assert.IsType<BinarySlimSerializer>(container.Resolve<Serializer>(null));

            // A second resolve must return the same instance, because a registration runs its
            // factory only on the first Get.
            Assert.Same(serializer, container.Resolve<Serializer>(null));
            // The serializer's resolver must hold the same provider the container hands out, not a
            // second one.
            Assert.Same(container.Resolve<TypeRegistrationProvider>(null), serializer.ContractResolver.TypeRegistrationProvider);
        }

        [Fact]
        public void HeaderCodeTableReachesTheComposedContainerAsTheWireContract()
        {
            var table = new GARBERELContainerBuilder().ResolveAll<HeaderCodeRegistration>().ToList();
            // ToDictionary throws on a repeated message type, so it also checks for duplicates.
            var codeOf = table.ToDictionary(r => r.Type, r => r.Code);

            Assert.Equal(191, table.Count);
            Assert.Equal(191, table.Select(r => r.Code).Distinct().Count());
            Assert.Equal(191, codeOf.Count);
            Assert.Equal((0x0000, typeof(CmdInsertTelemetry)), (table[0].Code, table[0].Type));
            Assert.Equal((0x0086, typeof(CmdInsertTelemetryByte)), (table[128].Code, table[128].Type));
            Assert.Equal((0x00DC, typeof(CmdCfgVMTG)), (table[190].Code, table[190].Type));

            // Requests sit below 0x40, and each joins the type named CmdReturn plus its name after
            // the first three characters. For example, CmdInsertTelemetry at 0x0000 pairs with
            // CmdReturnInsertTelemetry at 0x0040.
            var pairs = table.Where(r => r.Code < 0x40)
                .Join(table, r => "CmdReturn" + r.Type.Name.Substring(3), r => r.Type.Name, (request, reply) => (request.Code, reply.Code))
                .ToList();
            Assert.Equal(64, pairs.Count);
            Assert.All(pairs, pair => Assert.Equal(pair.Item1 + 0x40, pair.Item2));

            Assert.Equal(0x0040, codeOf[typeof(CmdReturnInsertTelemetry)]);
            // From 0x80 on the codes follow no offset rule, so each is pinned one by one.
            Assert.Equal(
                new[] { 0x0080, 0x0088, 0x0090, 0x0098 },
                new[] { codeOf[typeof(CmdInsertHoliday)], codeOf[typeof(CmdDownloadHoliday)], codeOf[typeof(CmdReturnInsertHoliday)], codeOf[typeof(CmdReturnDownloadHoliday)] });
            Assert.Equal(
                new[] { 0x00A1, 0x00A2, 0x00A3, 0x00A4 },
                new[] { codeOf[typeof(CmdInsertProcess)], codeOf[typeof(CmdReturnInsertProcess)], codeOf[typeof(CmdDownloadProcess)], codeOf[typeof(CmdReturnDownloadProcess)] });
            Assert.Equal(0x00B8, codeOf[typeof(CmdReturnDownloadGoals)]);
        }

        [Fact]
        public void OwnRegistrationsAloneCannotResolveTheSerializer()
        {
            var container = new GARBERELRegisterTypeContainerBuilder();

            Assert.Equal(191, container.ResolveAll<HeaderCodeRegistration>().Count());
            // The message must name TypeRegistrationProvider, so the failure is the missing
            // provider rather than a missing serializer registration.
            var error = Assert.Throws<InvalidOperationException>(() => container.Resolve<Serializer>(null));
            Assert.Contains(nameof(TypeRegistrationProvider), error.Message);
        }
    }
}
