/*
 * Carries a voicemail recording as raw bytes with its team id, file name and duration.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UploadVoicemailRequest
{
    [DataMember(Order = 1)]
    public byte[] Data { get; set; } = [];
    [DataMember(Order = 2)]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 3)]
    public string DataFileName { get; set; } = string.Empty;
    /// <summary>
    /// No initializer, so an unset duration is 0.
    /// </summary>
    [DataMember(Order = 4)]
    public int DurationInSeconds { get; set; }
}
