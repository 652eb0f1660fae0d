using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents a request to add a new member to a team, including member role, ownership, color code and hunt group IDs.
/// </summary>
[DataContract]
public class AddMemberRequest
{
    /// <summary>
    /// Excluded from JSON, so a JSON body never sets the team and callers assign it in code. Order
    /// values are wire positions and must stay stable.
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

    [DataMember(Order = 6)]
    public string[] HuntGroupIds { get; set; } = [];
}
