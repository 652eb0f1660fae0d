using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a request to update a team member’s information, including their role, ownership status, color code and associated hunt group IDs.
/// </summary>
[DataContract]
public class UpdateMemeberRequest
{
    /// <summary>
    /// Hidden from JSON, so the team is never taken from a JSON body and must be set in code.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string UserId { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public TeamRoleType Role { get; set; }

    [DataMember(Order = 4)]
    public bool IsOwner { get; set; }

    [DataMember(Order = 5)]
    public string Colour { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to an empty array, not null.
    /// </summary>
    [DataMember(Order = 6)]
    public string[] HuntGroupIds { get; set; } = [];
}
