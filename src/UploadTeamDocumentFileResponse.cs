/*
 * Returns the file data or a gRPC error, chosen by constructor; the parameterless one leaves both
 * null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UploadTeamDocumentFileResponse : GrpcDataResponse<TeamDocumentFileData>
{
    public UploadTeamDocumentFileResponse(TeamDocumentFileData data)
    {
        Data = data;
    }

    public UploadTeamDocumentFileResponse(GrpcError error)
    {
        Error = error;
    }
    public UploadTeamDocumentFileResponse() { }

    /// <summary>
    /// Has no JsonIgnore, so unlike most sibling responses Error is included in JSON output.
    /// </summary>
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentFileData? Data { get; set; }
}
