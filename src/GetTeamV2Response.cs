/*
 * Has the same shape as GetTeamResponse, but here TeamData resolves through the Models.Data.V2
 * using directive. Each constructor sets either the data or the error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data.V2;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetTeamV2Response : GrpcDataResponse<TeamData>
{
    public GetTeamV2Response(GrpcError error)
    {
        Error = error;
    }

    public GetTeamV2Response(TeamData data)
    {
        Data = data;
    }

    public GetTeamV2Response()
    {
    }

    /// <summary>
    /// Error is left out of System.Text.Json output and kept at DataMember order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamData Data { get; set; }
}
