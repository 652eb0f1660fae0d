/*
 * Describes a document attached to a team: name, description, default flag, optional file details,
 * author, optional timestamps and an integer position.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class TeamDocumentData
{
    [DataMember(Order = 1)] public string Id { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string TeamId { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string Name { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string Description { get; set; } = string.Empty;
    [DataMember(Order = 5)] public bool IsDefault { get; set; }
    [DataMember(Order = 6)] public TeamDocumentFileData? File { get; set; }
    [DataMember(Order = 7)] public string CreatedBy { get; set; } = string.Empty;
    /// <summary>
    /// Both dates are nullable here, whereas ScriptData and TeamDocumentFileData require a creation
    /// date.
    /// </summary>
    [DataMember(Order = 8)] public DateTime? CreatedDate { get; set; }
    [DataMember(Order = 9)] public DateTime? LastModifiedDate { get; set; }
    [DataMember(Order = 10)] public int Order { get; set; }
}
