/*
 * Identifies, by team id alone, the team whose auto attendant audio the request targets.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

[DataContract]
public class RemoveAutoAttendantAudioRequest
{
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;
}
