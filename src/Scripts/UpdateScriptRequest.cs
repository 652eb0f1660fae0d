/*
 * Carries edited script fields under the same limits as a new script, identified by Id and TeamId.
 */
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class UpdateScriptRequest
{
    /// <summary>
    /// Unlike TeamId, Id has no Required, so an empty Id passes validation.
    /// </summary>
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    [Required]
    public string TeamId { get; set; } = string.Empty;
    
    [DataMember(Order = 3)]
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = string.Empty;
    
    [DataMember(Order = 4)]
    [Required]
    [StringLength(200)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    public bool IsDefaultScript { get; set; } = false;

    [DataMember(Order = 6)]
    [Required]
    [StringLength(2000)]
    public string ScriptBody { get; set; } = string.Empty;

    /// <summary>
    /// Plain int with no range check; negative values pass validation.
    /// </summary>
    [DataMember(Order = 7)]
    public int Order { get; set; } = 0;
}
