/*
 * Identifies one team document by id, and validation requires that id to be present.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteTeamDocumentRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string TeamDocumentId { get; set; } = string.Empty;
}
