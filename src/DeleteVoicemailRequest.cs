/*
 * Names the team and voicemail to delete; both ids default to empty strings rather than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteVoicemailRequest
{
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public string VoicemailId { get; set; } = string.Empty;
}
