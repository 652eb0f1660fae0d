/*
 * Identifies the hunt group to delete by team id and hunt group id, both empty strings by default.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

[DataContract]
public class DeleteHunGroupRequest
{
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public string HuntGroupId { get; set; } = string.Empty;
}
