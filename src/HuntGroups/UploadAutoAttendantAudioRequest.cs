/*
 * Carries auto attendant audio as raw bytes with its file name and the team id it belongs to.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

[DataContract]
public class UploadAutoAttendantAudioRequest
{
    [DataMember(Order = 1)]
    public byte[] Data { get; set; } = [];
    [DataMember(Order = 2)]
    public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 3)]
    public string DataFileName { get; set; } = string.Empty;
}
