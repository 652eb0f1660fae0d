/*
 * Carries edited team document fields, identified by Id and TeamId, with Required on every text
 * field.
 */
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateTeamDocumentRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string Id { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    [Required]
    public string TeamId { get; set; } = string.Empty;
    
    [DataMember(Order = 3)]
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Allows up to 2000 characters, far more than the 50 allowed for Name.
    /// </summary>
    [DataMember(Order = 4)]
    [Required]
    [StringLength(2000)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    public bool IsDefault { get; set; } = false;

    /// <summary>
    /// No range check, so any int passes.
    /// </summary>
    [DataMember(Order = 6)]
    public int Order { get; set; } = 0;
}
