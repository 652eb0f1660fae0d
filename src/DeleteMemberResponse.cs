using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents the response from a delete member operation.
/// </summary>
/// <remarks>Use this class to communicate the result of a delete member operation. If the operation fails,
/// the response may include error information describing the nature of the failure. Inherits from GrpcResponse,
/// providing additional context for gRPC-based communication.</remarks>
[DataContract]
public class DeleteMemberResponse : GrpcResponse
{
    /// <summary>
    /// Success has no payload; only Error distinguishes the outcome.
    /// </summary>
    public DeleteMemberResponse()
    {
    }

    public DeleteMemberResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Hidden from JSON; only the contract serializer carries it, at position 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }
}
