/*
 * Describes a tenant member with an optional extension and status, the teams, ring groups and
 * queues they belong to, and optional SIP and PBX user ids.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data.V2;

[DataContract]
public class TenantMemberData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string? Extension { get; set; }
    /// <summary>
    /// The three collections start empty; Status stays null when no status is attached.
    /// </summary>
    [DataMember(Order = 4)] public TenantMemberTeamData[] Teams { get; set; } = [];
    [DataMember(Order = 5)] public TenantMemberStatusData? Status { get; set; }
    [DataMember(Order = 6)] public TenantMemberRingGroupData[] RingGroups { get; set; } = [];
    [DataMember(Order = 7)] public TenantMemberQueueData[] Queues { get; set; } = [];
    [DataMember(Order = 8)] public string? SipUserId { get; set; }
    [DataMember(Order = 9)] public string? PbxUserId { get; set; }
}
