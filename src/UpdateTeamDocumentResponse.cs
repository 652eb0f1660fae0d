/*
 * Returns team document data or a gRPC error, set by the matching constructor; the parameterless
 * one leaves both null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateTeamDocumentResponse : GrpcDataResponse<TeamDocumentData>
{
    public UpdateTeamDocumentResponse(TeamDocumentData data) { Data = data; }

    public UpdateTeamDocumentResponse(GrpcError error) { Error = error; }
    public UpdateTeamDocumentResponse() { }

    /// <summary>
    /// Hidden from JSON output but kept in the data contract at Order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentData? Data { get; set; }
}
