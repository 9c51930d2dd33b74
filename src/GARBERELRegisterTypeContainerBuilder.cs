/*
 * Builds a fixed dependency container for the application: one serializer and a table that pairs
 * each numeric header code with a command type. The constructor hands GetRegistry's lazy sequence
 * to the base builder, so the registrations are produced only when the base enumerates that
 * sequence. GetRegistry yields the serializer registration first, then one singleton registration
 * per entry of GetDefaultHeaderRegistration, in listing order. The serializer's factory resolves
 * TypeRegistrationProvider from the container it is given, so that dependency is looked up when
 * the factory runs, not when it is registered.
 */
using System.Collections.Generic;
using Solribex.GARBEREL.Application;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Serialization;
using Solribex.Infrastructure.Serialization.BinarySlim;
using Solribex.Infrastructure.Serialization.BinarySlim.Contract;
using Solribex.Infrastructure.Serialization.BinarySlim.DotNetSerialization;
using Solribex.Infrastructure.Serialization.Header;
using Solribex.Infrastructure.Serialization.Header.DependencyInversion;

namespace Solribex.GARBEREL.Infrastructure.DependencyInversion
{
    /// <summary>
    /// Sealed and parameterless, so the set of registrations cannot be changed by subclassing or
    /// arguments; adding or renumbering a command means editing GetDefaultHeaderRegistration below.
    /// </summary>
    public sealed class GARBERELRegisterTypeContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistry is an iterator, so calling it here only creates the sequence; its body,
        /// including every HeaderCodeRegistration construction, runs when the base class enumerates
        /// it.
        /// </summary>
        public GARBERELRegisterTypeContainerBuilder() : base(GetRegistry()) { }

        /// <summary>
        /// Yields exactly one Serializer registration followed by one HeaderCodeRegistration
        /// registration per table entry, so the count is the table size plus one.
        /// </summary>
        static IEnumerable<ContainerRegistration> GetRegistry()
        {

            // The lambda's parameter x is the container doing the resolving;
            // TypeRegistrationProvider is fetched through it with a null argument each time this
            // factory is invoked, and the resulting provider is wrapped in a
            // DefaultContractResolver for the BinarySlimSerializer.
            yield return CreateSingleton<Serializer>(x => new BinarySlimSerializer(
                new BinarySlimSerializerDefinition(), new DefaultContractResolver(x.Resolve<TypeRegistrationProvider>(null))));

            // Every header entry is registered under the same service type,
            // HeaderCodeRegistration, so the container ends up holding many registrations of one
            // type rather than one per command type.
            foreach (var registration in GetDefaultHeaderRegistration())
            {
                // Unlike the serializer above, this passes an already-constructed registration
                // object instead of a factory lambda.
                yield return CreateSingleton<HeaderCodeRegistration>(registration);
            }
        }


        /// <summary>
        /// Iterator over the fixed code-to-type table, yielded in listing order, which is not
        /// numeric order in the later blocks. Checked entry by entry, no code appears twice and
        /// none is mapped to two types. Because each number is tied to one type here, renumbering
        /// or reordering codes changes which type a given number maps to in the container.
        /// </summary>
        static IEnumerable<HeaderCodeRegistration> GetDefaultHeaderRegistration()
        {

	// Codes 0x0000 to 0x003F are the request types; each has a matching CmdReturn type exactly
	// 0x40 higher, listed in the same order in the next block. For example CmdPing is 0x0006 and
	// CmdReturnPing is 0x0006 + 0x40 = 0x0046. Keep both blocks in step when inserting an entry.
	yield return new HeaderCodeRegistration(0x0000, typeof(CmdInsertTelemetry));
	yield return new HeaderCodeRegistration(0x0001, typeof(CmdInsertDriverEvent));
	yield return new HeaderCodeRegistration(0x0002, typeof(CmdInsertOSSession));
	yield return new HeaderCodeRegistration(0x0003, typeof(CmdInsertProductOSSession));
	yield return new HeaderCodeRegistration(0x0004, typeof(CmdSelectByOpenActivity));
	yield return new HeaderCodeRegistration(0x0005, typeof(CmdGetMapApplication));
	yield return new HeaderCodeRegistration(0x0006, typeof(CmdPing));
	yield return new HeaderCodeRegistration(0x0007, typeof(CmdGetDriverPendingTastValue));
	yield return new HeaderCodeRegistration(0x0008, typeof(CmdDownloadOpenOSActivity));
	yield return new HeaderCodeRegistration(0x0009, typeof(CmdDeleteDriverPendingTask));
	yield return new HeaderCodeRegistration(0x000A, typeof(CmdLoginGARBERELUser));
	yield return new HeaderCodeRegistration(0x000B, typeof(CmdDownloadCompany));
	yield return new HeaderCodeRegistration(0x000C, typeof(CmdDownloadPeople));
	yield return new HeaderCodeRegistration(0x000D, typeof(CmdDownloadFarm));
	yield return new HeaderCodeRegistration(0x000E, typeof(CmdDownloadSector));
	yield return new HeaderCodeRegistration(0x000F, typeof(CmdDownloadField));
	yield return new HeaderCodeRegistration(0x0010, typeof(CmdDownloadFieldPoint));
	yield return new HeaderCodeRegistration(0x0011, typeof(CmdDownloadFleet));
	yield return new HeaderCodeRegistration(0x0012, typeof(CmdDownloadVehicle));
	yield return new HeaderCodeRegistration(0x0013, typeof(CmdDownloadTypeEvent));
	yield return new HeaderCodeRegistration(0x0014, typeof(CmdDownloadEvent));
	yield return new HeaderCodeRegistration(0x0015, typeof(CmdDownloadImplement));
	yield return new HeaderCodeRegistration(0x0016, typeof(CmdDownloadTypeActivity));
	yield return new HeaderCodeRegistration(0x0017, typeof(CmdDownloadActivity));
	yield return new HeaderCodeRegistration(0x0018, typeof(CmdDownloadOrderService));
	yield return new HeaderCodeRegistration(0x0019, typeof(CmdDownloadPendingTask));
	yield return new HeaderCodeRegistration(0x001A, typeof(CmdDownloadDriver));
	yield return new HeaderCodeRegistration(0x001B, typeof(CmdDownloadOSActivity));
	yield return new HeaderCodeRegistration(0x001C, typeof(CmdAppendChunk));
	yield return new HeaderCodeRegistration(0x001D, typeof(CmdDownloadChunk));
	yield return new HeaderCodeRegistration(0x001E, typeof(CmdGetFileSize));
	yield return new HeaderCodeRegistration(0x001F, typeof(CmdGetFilesList));
	yield return new HeaderCodeRegistration(0x0020, typeof(CmdCheckFileHash));
	yield return new HeaderCodeRegistration(0x0021, typeof(CmdInsertCompany));
	yield return new HeaderCodeRegistration(0x0022, typeof(CmdInsertPeople));
	yield return new HeaderCodeRegistration(0x0023, typeof(CmdInsertGARBERELUser));
	yield return new HeaderCodeRegistration(0x0024, typeof(CmdInsertFarm));
	yield return new HeaderCodeRegistration(0x0025, typeof(CmdInsertSector));
	yield return new HeaderCodeRegistration(0x0026, typeof(CmdInsertField));
	yield return new HeaderCodeRegistration(0x0027, typeof(CmdInsertFieldPoint));
	yield return new HeaderCodeRegistration(0x0028, typeof(CmdInsertFleet));
	yield return new HeaderCodeRegistration(0x0029, typeof(CmdInsertVehicle));
	yield return new HeaderCodeRegistration(0x002A, typeof(CmdInsertTypeEvent));
	yield return new HeaderCodeRegistration(0x002B, typeof(CmdInsertEvent));
	yield return new HeaderCodeRegistration(0x002C, typeof(CmdInsertImplement));
	yield return new HeaderCodeRegistration(0x002D, typeof(CmdInsertTypeActivity));
	yield return new HeaderCodeRegistration(0x002E, typeof(CmdInsertActivity));
	yield return new HeaderCodeRegistration(0x002F, typeof(CmdInsertOrderService));
	yield return new HeaderCodeRegistration(0x0030, typeof(CmdInsertDriver));
	yield return new HeaderCodeRegistration(0x0031, typeof(CmdInsertOSActivity));
	yield return new HeaderCodeRegistration(0x0032, typeof(CmdInsertPendingTask));
	yield return new HeaderCodeRegistration(0x0033, typeof(CmdInsertDriverPendingTask));
	yield return new HeaderCodeRegistration(0x0034, typeof(CmdSelectByOpenSession));
	yield return new HeaderCodeRegistration(0x0035, typeof(CmdSelectByLastTelemetries));
	yield return new HeaderCodeRegistration(0x0036, typeof(CmdSelectTelemetryByHistory));
	yield return new HeaderCodeRegistration(0x0037, typeof(CmdSelectDriverEventByHistory));
	yield return new HeaderCodeRegistration(0x0038, typeof(CmdGetDriverEventLastSec));
	yield return new HeaderCodeRegistration(0x0039, typeof(CmdGetVehicleDriverEventLastMin));
	yield return new HeaderCodeRegistration(0x003A, typeof(CmdDownloadGARBERELUser));
	yield return new HeaderCodeRegistration(0x003B, typeof(CmdDownloadDriverPendingTask));
	yield return new HeaderCodeRegistration(0x003C, typeof(CmdDownloadTelemetry));
	yield return new HeaderCodeRegistration(0x003D, typeof(CmdDownloadDriverEvent));
	yield return new HeaderCodeRegistration(0x003E, typeof(CmdDownloadOSSession));
	yield return new HeaderCodeRegistration(0x003F, typeof(CmdDownloadProductOSSession));
	// Reply block 0x0040 to 0x007F, mirroring the request block line for line;
	// CmdReturnDownloadProductOSSession at 0x007F pairs with CmdDownloadProductOSSession at
	// 0x003F, and 0x003F + 0x40 = 0x007F.
	yield return new HeaderCodeRegistration(0x0040, typeof(CmdReturnInsertTelemetry));
	yield return new HeaderCodeRegistration(0x0041, typeof(CmdReturnInsertDriverEvent));
	yield return new HeaderCodeRegistration(0x0042, typeof(CmdReturnInsertOSSession));
	yield return new HeaderCodeRegistration(0x0043, typeof(CmdReturnInsertProductOSSession));
	yield return new HeaderCodeRegistration(0x0044, typeof(CmdReturnSelectByOpenActivity));
	yield return new HeaderCodeRegistration(0x0045, typeof(CmdReturnGetMapApplication));
	yield return new HeaderCodeRegistration(0x0046, typeof(CmdReturnPing));
	yield return new HeaderCodeRegistration(0x0047, typeof(CmdReturnGetDriverPendingTastValue));
	yield return new HeaderCodeRegistration(0x0048, typeof(CmdReturnDownloadOpenOSActivity));
	yield return new HeaderCodeRegistration(0x0049, typeof(CmdReturnDeleteDriverPendingTask));
	yield return new HeaderCodeRegistration(0x004A, typeof(CmdReturnLoginGARBERELUser));
	yield return new HeaderCodeRegistration(0x004B, typeof(CmdReturnDownloadCompany));
	yield return new HeaderCodeRegistration(0x004C, typeof(CmdReturnDownloadPeople));
	yield return new HeaderCodeRegistration(0x004D, typeof(CmdReturnDownloadFarm));
	yield return new HeaderCodeRegistration(0x004E, typeof(CmdReturnDownloadSector));
	yield return new HeaderCodeRegistration(0x004F, typeof(CmdReturnDownloadField));
	yield return new HeaderCodeRegistration(0x0050, typeof(CmdReturnDownloadFieldPoint));
	yield return new HeaderCodeRegistration(0x0051, typeof(CmdReturnDownloadFleet));
	yield return new HeaderCodeRegistration(0x0052, typeof(CmdReturnDownloadVehicle));
	yield return new HeaderCodeRegistration(0x0053, typeof(CmdReturnDownloadTypeEvent));
	yield return new HeaderCodeRegistration(0x0054, typeof(CmdReturnDownloadEvent));
	yield return new HeaderCodeRegistration(0x0055, typeof(CmdReturnDownloadImplement));
	yield return new HeaderCodeRegistration(0x0056, typeof(CmdReturnDownloadTypeActivity));
	yield return new HeaderCodeRegistration(0x0057, typeof(CmdReturnDownloadActivity));
	yield return new HeaderCodeRegistration(0x0058, typeof(CmdReturnDownloadOrderService));
	yield return new HeaderCodeRegistration(0x0059, typeof(CmdReturnDownloadPendingTask));
	yield return new HeaderCodeRegistration(0x005A, typeof(CmdReturnDownloadDriver));
	yield return new HeaderCodeRegistration(0x005B, typeof(CmdReturnDownloadOSActivity));
	yield return new HeaderCodeRegistration(0x005C, typeof(CmdReturnAppendChunk));
	yield return new HeaderCodeRegistration(0x005D, typeof(CmdReturnDownloadChunk));
	yield return new HeaderCodeRegistration(0x005E, typeof(CmdReturnGetFileSize));
	yield return new HeaderCodeRegistration(0x005F, typeof(CmdReturnGetFilesList));
	yield return new HeaderCodeRegistration(0x0060, typeof(CmdReturnCheckFileHash));
	yield return new HeaderCodeRegistration(0x0061, typeof(CmdReturnInsertCompany));
	yield return new HeaderCodeRegistration(0x0062, typeof(CmdReturnInsertPeople));
	yield return new HeaderCodeRegistration(0x0063, typeof(CmdReturnInsertGARBERELUser));
	yield return new HeaderCodeRegistration(0x0064, typeof(CmdReturnInsertFarm));
	yield return new HeaderCodeRegistration(0x0065, typeof(CmdReturnInsertSector));
	yield return new HeaderCodeRegistration(0x0066, typeof(CmdReturnInsertField));
	yield return new HeaderCodeRegistration(0x0067, typeof(CmdReturnInsertFieldPoint));
	yield return new HeaderCodeRegistration(0x0068, typeof(CmdReturnInsertFleet));
	yield return new HeaderCodeRegistration(0x0069, typeof(CmdReturnInsertVehicle));
	yield return new HeaderCodeRegistration(0x006A, typeof(CmdReturnInsertTypeEvent));
	yield return new HeaderCodeRegistration(0x006B, typeof(CmdReturnInsertEvent));
	yield return new HeaderCodeRegistration(0x006C, typeof(CmdReturnInsertImplement));
	yield return new HeaderCodeRegistration(0x006D, typeof(CmdReturnInsertTypeActivity));
	yield return new HeaderCodeRegistration(0x006E, typeof(CmdReturnInsertActivity));
	yield return new HeaderCodeRegistration(0x006F, typeof(CmdReturnInsertOrderService));
	yield return new HeaderCodeRegistration(0x0070, typeof(CmdReturnInsertDriver));
	yield return new HeaderCodeRegistration(0x0071, typeof(CmdReturnInsertOSActivity));
	yield return new HeaderCodeRegistration(0x0072, typeof(CmdReturnInsertPendingTask));
	yield return new HeaderCodeRegistration(0x0073, typeof(CmdReturnInsertDriverPendingTask));
	yield return new HeaderCodeRegistration(0x0074, typeof(CmdReturnSelectByOpenSession));
	yield return new HeaderCodeRegistration(0x0075, typeof(CmdReturnSelectByLastTelemetries));
	yield return new HeaderCodeRegistration(0x0076, typeof(CmdReturnSelectTelemetryByHistory));
	yield return new HeaderCodeRegistration(0x0077, typeof(CmdReturnSelectDriverEventByHistory));
	yield return new HeaderCodeRegistration(0x0078, typeof(CmdReturnGetDriverEventLastSec));
	yield return new HeaderCodeRegistration(0x0079, typeof(CmdReturnGetVehicleDriverEventLastMin));
	yield return new HeaderCodeRegistration(0x007A, typeof(CmdReturnDownloadGARBERELUser));
	yield return new HeaderCodeRegistration(0x007B, typeof(CmdReturnDownloadDriverPendingTask));
	yield return new HeaderCodeRegistration(0x007C, typeof(CmdReturnDownloadTelemetry));
	yield return new HeaderCodeRegistration(0x007D, typeof(CmdReturnDownloadDriverEvent));
	yield return new HeaderCodeRegistration(0x007E, typeof(CmdReturnDownloadOSSession));
	yield return new HeaderCodeRegistration(0x007F, typeof(CmdReturnDownloadProductOSSession));
	// These four Byte types fill slot 6 of each eight-code group in the range 0x0080 to 0x009F
	// (0x0086, 0x008E, 0x0096, 0x009E). They are listed ahead of the entries they sit between
	// numerically, which affects only registration order, not the mapping.
	yield return new HeaderCodeRegistration(0x0086, typeof(CmdInsertTelemetryByte));
	yield return new HeaderCodeRegistration(0x008E, typeof(CmdInsertDriverEventByte));
	yield return new HeaderCodeRegistration(0x0096, typeof(CmdInsertOSSessionByte));
	yield return new HeaderCodeRegistration(0x009E, typeof(CmdInsertDriverPendingTaskByte));
	// In 0x0080 to 0x009F each entity has four codes eight apart: insert at 0x80+k, download at
	// 0x88+k, return insert at 0x90+k, return download at 0x98+k. For Holiday, k = 0, giving
	// 0x0080, 0x0088, 0x0090 and 0x0098; ProductOSActivity uses k = 7, giving 0x0087 through
	// 0x009F.
	yield return new HeaderCodeRegistration(0x0080, typeof(CmdInsertHoliday));
	yield return new HeaderCodeRegistration(0x0081, typeof(CmdInsertWorkday));
	yield return new HeaderCodeRegistration(0x0082, typeof(CmdInsertTypeProduct));
	yield return new HeaderCodeRegistration(0x0083, typeof(CmdInsertProduct));
	yield return new HeaderCodeRegistration(0x0084, typeof(CmdInsertActivityImplement));
	yield return new HeaderCodeRegistration(0x0085, typeof(CmdInsertActivityProduct));
	yield return new HeaderCodeRegistration(0x0087, typeof(CmdInsertProductOSActivity));
	// Process falls outside the eight-wide scheme and takes 0x00A1 to 0x00A4 in the order insert,
	// return insert, download, return download, which differs from the order used by later blocks;
	// 0x00A0 is assigned to no type.
	yield return new HeaderCodeRegistration(0x00A1, typeof(CmdInsertProcess));
	// Download group, 0x0088 to 0x008F: each code is its insert counterpart plus 8, with 0x008E
	// taken by the Byte type listed earlier.
	yield return new HeaderCodeRegistration(0x0088, typeof(CmdDownloadHoliday));
	yield return new HeaderCodeRegistration(0x0089, typeof(CmdDownloadWorkday));
	yield return new HeaderCodeRegistration(0x008A, typeof(CmdDownloadTypeProduct));
	yield return new HeaderCodeRegistration(0x008B, typeof(CmdDownloadProduct));
	yield return new HeaderCodeRegistration(0x008C, typeof(CmdDownloadActivityImplement));
	yield return new HeaderCodeRegistration(0x008D, typeof(CmdDownloadActivityProduct));
	yield return new HeaderCodeRegistration(0x008F, typeof(CmdDownloadProductOSActivity));
	yield return new HeaderCodeRegistration(0x00A3, typeof(CmdDownloadProcess));
	// Return-insert group, 0x0090 to 0x0097: each code is its insert counterpart plus 0x10, so
	// CmdInsertWorkday at 0x0081 pairs with 0x0091.
	yield return new HeaderCodeRegistration(0x0090, typeof(CmdReturnInsertHoliday));
	yield return new HeaderCodeRegistration(0x0091, typeof(CmdReturnInsertWorkday));
	yield return new HeaderCodeRegistration(0x0092, typeof(CmdReturnInsertTypeProduct));
	yield return new HeaderCodeRegistration(0x0093, typeof(CmdReturnInsertProduct));
	yield return new HeaderCodeRegistration(0x0094, typeof(CmdReturnInsertActivityImplement));
	yield return new HeaderCodeRegistration(0x0095, typeof(CmdReturnInsertActivityProduct));
	yield return new HeaderCodeRegistration(0x0097, typeof(CmdReturnInsertProductOSActivity));
	yield return new HeaderCodeRegistration(0x00A2, typeof(CmdReturnInsertProcess));
	// Return-download group, 0x0098 to 0x009F: each code is its insert counterpart plus 0x18, so
	// CmdInsertProduct at 0x0083 pairs with 0x009B.
	yield return new HeaderCodeRegistration(0x0098, typeof(CmdReturnDownloadHoliday));
	yield return new HeaderCodeRegistration(0x0099, typeof(CmdReturnDownloadWorkday));
	yield return new HeaderCodeRegistration(0x009A, typeof(CmdReturnDownloadTypeProduct));
	yield return new HeaderCodeRegistration(0x009B, typeof(CmdReturnDownloadProduct));
	yield return new HeaderCodeRegistration(0x009C, typeof(CmdReturnDownloadActivityImplement));
	yield return new HeaderCodeRegistration(0x009D, typeof(CmdReturnDownloadActivityProduct));
	yield return new HeaderCodeRegistration(0x009F, typeof(CmdReturnDownloadProductOSActivity));
	yield return new HeaderCodeRegistration(0x00A4, typeof(CmdReturnDownloadProcess));
	// Store, ProductStore and ProductStoreVehicle share a block in which each role gets three
	// consecutive codes: inserts 0x00A5 to 0x00A7, downloads 0x00A8 to 0x00AA, return inserts
	// 0x00AB to 0x00AD, and return downloads 0x00AE to 0x00B0. Store therefore maps to 0x00A5,
	// 0x00A8, 0x00AB and 0x00AE, each three apart.
	yield return new HeaderCodeRegistration(0x00A5, typeof(CmdInsertStore));
	yield return new HeaderCodeRegistration(0x00A6, typeof(CmdInsertProductStore));
	yield return new HeaderCodeRegistration(0x00A7, typeof(CmdInsertProductStoreVehicle));
	yield return new HeaderCodeRegistration(0x00A8, typeof(CmdDownloadStore));
	yield return new HeaderCodeRegistration(0x00A9, typeof(CmdDownloadProductStore));
	yield return new HeaderCodeRegistration(0x00AA, typeof(CmdDownloadProductStoreVehicle));
	yield return new HeaderCodeRegistration(0x00AB, typeof(CmdReturnInsertStore));
	yield return new HeaderCodeRegistration(0x00AC, typeof(CmdReturnInsertProductStore));
	yield return new HeaderCodeRegistration(0x00AD, typeof(CmdReturnInsertProductStoreVehicle));
	yield return new HeaderCodeRegistration(0x00AE, typeof(CmdReturnDownloadStore));
	yield return new HeaderCodeRegistration(0x00AF, typeof(CmdReturnDownloadProductStore));
	yield return new HeaderCodeRegistration(0x00B0, typeof(CmdReturnDownloadProductStoreVehicle));
	// FleetOrderService takes four consecutive codes in the order insert, download, return insert,
	// return download, so its request and reply codes are two apart (0x00B1 and 0x00B3).
	yield return new HeaderCodeRegistration(0x00B1, typeof(CmdInsertFleetOrderService));
	yield return new HeaderCodeRegistration(0x00B2, typeof(CmdDownloadFleetOrderService));
	yield return new HeaderCodeRegistration(0x00B3, typeof(CmdReturnInsertFleetOrderService));
	yield return new HeaderCodeRegistration(0x00B4, typeof(CmdReturnDownloadFleetOrderService));
	// Goals follows the same four-code order as the FleetOrderService entries above, at 0x00B5 to
	// 0x00B8; the next assigned code is 0x00C8, so 0x00B9 to 0x00C7 map to no type.
	yield return new HeaderCodeRegistration(0x00B5, typeof(CmdInsertGoals));
	yield return new HeaderCodeRegistration(0x00B6, typeof(CmdDownloadGoals));
	yield return new HeaderCodeRegistration(0x00B7, typeof(CmdReturnInsertGoals));
	yield return new HeaderCodeRegistration(0x00B8, typeof(CmdReturnDownloadGoals));
	// From here codes are sparse and follow none of the pairing schemes above: no CmdReturn types
	// are registered for these entries, and the numbers jump (0x00C8, 0x00C9, 0x00D7, 0x00F0,
	// 0x00F1, 0x00FA). Pick a new code by checking the whole table, not by extending the last
	// line.
	yield return new HeaderCodeRegistration(0x00C8, typeof(CmdWrbInsertTelemetry01));
	yield return new HeaderCodeRegistration(0x00C9, typeof(CmdWrbInsertTelemetry02));
	yield return new HeaderCodeRegistration(0x00D7, typeof(CmdWrbInsertHook01));
	yield return new HeaderCodeRegistration(0x00F0, typeof(CmdWrbInsertOSSession01));
	yield return new HeaderCodeRegistration(0x00F1, typeof(CmdWrbInsertOSSession02));
	yield return new HeaderCodeRegistration(0x00FA, typeof(CmdWrbInsertDriverEvent01));
	// Listed last although 0x00DC lies numerically between 0x00D7 and 0x00F0; as with the earlier
	// out-of-order entries, its position only sets when it is yielded.
	yield return new HeaderCodeRegistration(0x00DC, typeof(CmdCfgVMTG));
            // Ends the sequence after the last table entry; any entry placed after this statement
            // would never be yielded, so new registrations belong above it.
            yield break;
        }
    }
}
