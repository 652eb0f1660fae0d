/*
 * Pairs a team's name with its id, both defaulting to empty strings.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data.V2;

[DataContract]
public class TenantMemberTeamData
{
    [DataMember(Order = 1)] public string TeamName { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string TeamId { get; set; } = string.Empty;
}
