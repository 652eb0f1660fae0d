/*
 * Describes a member's status: display name, colour text, availability, system and away-from-desk
 * flags, and a Timestamp that is always set.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data.V2;

[DataContract]
public class TenantMemberStatusData
{
    [DataMember(Order = 1)] public string StatusName { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Color { get; set; } = string.Empty;
    [DataMember(Order = 3)] public bool IsAvailable { get; set; }
    [DataMember(Order = 4)] public DateTime Timestamp { get; set; }
    [DataMember(Order = 5)] public bool IsSystem { get; set; }
    [DataMember(Order = 6)] public bool IsAwayFromDesk { get; set; }
}
