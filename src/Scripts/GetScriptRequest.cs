/*
 * Asks for one script by id; Required rejects a null, empty or whitespace id.
 */
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class GetScriptRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string ScriptId { get; set; } = string.Empty;
}
