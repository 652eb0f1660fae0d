/*
 * Carries the email addresses for a team's voicemail list; TeamId is skipped by JSON and EmailList
 * starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class SetVoicemailEmailListRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public List<string> EmailList { get; set; } = [];
}
