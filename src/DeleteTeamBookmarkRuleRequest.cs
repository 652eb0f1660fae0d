/*
 * Names the team and the rule Guid to unlink; neither member is excluded from JSON.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteTeamBookmarkRuleRequest
{
    [DataMember(Order = 1)] public string TeamId { get; set; } = string.Empty;

    [DataMember(Order = 2)] public Guid BookmarkRuleId { get; set; }
}
