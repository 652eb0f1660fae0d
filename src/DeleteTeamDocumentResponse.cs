/*
 * Reports a team document deletion. Each constructor sets either an error or a nullable IsDeleted
 * flag, and the other stays unset.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteTeamDocumentResponse : GrpcResponse
{
    public DeleteTeamDocumentResponse(GrpcError error)
    {
        this.Error = error;
    }

    public DeleteTeamDocumentResponse(bool? isDeleted)
    {
        this.IsDeleted = isDeleted;
    }

    public DeleteTeamDocumentResponse()
    {
    }

    /// <summary>
    /// JsonIgnore drops Error from System.Text.Json output, while DataMember still serializes it at
    /// order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    /// <summary>
    /// This flag is null when the error or parameterless constructor built the response.
    /// </summary>
    [DataMember(Order = 2)]
    public bool? IsDeleted { get; set; }
}
