/*
 * Describes one voicemail: id, audio URL, active flag, and its length as a whole number of
 * seconds.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class VoicemailData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string AudioUrl { get; set; } = string.Empty;
    [DataMember(Order = 3)] public bool IsActive { get; set; }
    [DataMember(Order = 4)] public int DurationInSeconds { get; set; }
}
