/*
 * Holds the same fields and DataMember orders as AddTeamDocumentRequest, but keeps the file as
 * TeamDocumentFileData instead of an IFormFile. Data annotations require the team id, name and
 * description.
 */
using System.Runtime.Serialization;
using CYVITIX.Teams.Contract.Models.Data;
using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AddTeamDocumentCommandRequest
{
    [Required]
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;

    [Required]
    [StringLength(50)]
    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;

    [Required]
    [StringLength(2000)]
    [DataMember(Order = 3)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public bool IsDefault { get; set; }

    [DataMember(Order = 5)]
    public string CreatedBy { get; set; } = string.Empty;

    /// <summary>
    /// The null-forgiving default only silences the nullable warning, so the property stays null
    /// until something assigns it.
    /// </summary>
    [DataMember(Order = 6)]
    public TeamDocumentFileData UploadedFile { get; set; } = default!;

    [DataMember(Order = 7)]
    public int Order { get; set; }
}
