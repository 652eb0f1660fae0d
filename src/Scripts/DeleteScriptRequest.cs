/*
 * Names the script to delete by its id, empty by default.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class DeleteScriptRequest
{
    [DataMember(Order = 1)]
    public string ScriptId { get; set; } = string.Empty;
}
