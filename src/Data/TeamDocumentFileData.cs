/*
 * Describes a stored file: id, name, type, extension, URL, size held as a long, and creation time.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class TeamDocumentFileData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string FileType { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string FileExtension { get; set; } = string.Empty;
    /// <summary>
    /// FileUrl alone carries the AttachSharedAccessToken attribute; whatever acts on that marker
    /// does so outside this class.
    /// </summary>
    [DataMember(Order = 5)][AttachSharedAccessToken] public string FileUrl { get; set; } = string.Empty;
    [DataMember(Order = 6)] public long FileSize { get; set; }
    [DataMember(Order = 7)] public DateTime CreatedDate { get; set; }
}
