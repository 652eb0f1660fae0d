using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a request to delete a member from a team, containing identifiers for both the team and the member to be removed.
/// </summary>
[DataContract]
public class DeleteMemberRequest
{
    /// <summary>
    /// Both identifiers are hidden from JSON, so a JSON body sets neither and they must be assigned
    /// in code.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;

    [JsonIgnore]
    [DataMember(Order = 2)]
    public string MemberUserId { get; set; } = string.Empty;
}
