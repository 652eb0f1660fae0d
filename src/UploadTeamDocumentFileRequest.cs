/*
 * Carries a file for a team document as raw bytes plus its file name, content type and the
 * document id.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UploadTeamDocumentFileRequest
{
    [DataMember(Order = 1)]
    public byte[] Data { get; set; } = [];

    [DataMember(Order = 2)]
    public string DataFileName { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string FileContentType { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string TeamDocumentId { get; set; } = string.Empty;
}
