/*
 * Binds an uploaded team document: an ASP.NET Core IFormFile plus its name, description, default
 * flag, creator and sort order. Data annotations check the required fields and the string lengths.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AddTeamDocumentRequest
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
    /// Because the file is Required, model validation rejects a request without one, and default!
    /// only quiets nullable analysis.
    /// </summary>
    [Required]
    [DataMember(Order = 6)]
    public IFormFile SelectedFile { get; set; } = default!;

    [DataMember(Order = 7)]
    public int Order { get; set; }
}
