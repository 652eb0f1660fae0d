/*
 * Carries a team's auto attendant message text.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

[DataContract]
public class UpdateAutoAttendantMessageRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to null, not empty, so an unset message stays distinguishable from an empty one.
    /// </summary>
    [DataMember(Order = 2)]
    public string? AutoAttendantMessage { get; set; } = null;
}
