/*
 * Carries a team voicemail's active flag, which defaults to false; both ids are skipped by JSON,
 * so they must be assigned in code.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class SetActiveVoicemailRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    [JsonIgnore]
    public string VoicemailId { get; set; } = string.Empty;
    [DataMember(Order = 3)]
    public bool Active { get; set; } = false;

}
