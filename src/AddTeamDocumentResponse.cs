using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

/// <summary>
/// Represents the response to a request to add a document to a team, containing the result and any error information.
/// </summary>
/// <remarks>Use this class to communicate the outcome of a document addition operation between clients and
/// servers. The Data property provides the result of the operation, while the Error property contains details if the
/// operation fails. Instances of this class are suitable for serialization in gRPC-based services.</remarks>
[DataContract]
public class AddTeamDocumentResponse : GrpcDataResponse<TeamDocumentData>
{
    /// <summary>
    /// Failure path: Data stays null.
    /// </summary>
    public AddTeamDocumentResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Success path: Error stays null.
    /// </summary>
    public AddTeamDocumentResponse(TeamDocumentData data)
    {
        Data = data;
    }

    /// <summary>
    /// The public parameterless constructor lets serializers create the instance.
    /// </summary>
    public AddTeamDocumentResponse()
    {
    }

    /// <summary>
    /// Hidden from JSON, so JSON clients see only Data. The contract serializer still sends it at
    /// position 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentData Data { get; set; }
}
