/*
 * Carries a new script for a team, with validation limits on its name, description and body.
 */
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class AddScriptRequest
{
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;

    /// <summary>
    /// Required rejects null, empty or whitespace-only text; StringLength caps it at 50 characters,
    /// so a 51-character name fails.
    /// </summary>
    [DataMember(Order = 2)]
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = string.Empty;
    
    [DataMember(Order = 3)]
    [Required]
    [StringLength(200)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public bool IsDefaultScript { get; set; } = false;

    [DataMember(Order = 5)]
    [Required]
    [StringLength(2000)]
    public string ScriptBody { get; set; } = string.Empty;

    /// <summary>
    /// Not validated, so an empty value passes.
    /// </summary>
    [DataMember(Order = 6)]
    public string CreatedBy { get; set; } = string.Empty;

    [DataMember(Order = 7)]
    public int Order { get; set; } = 0;
}
