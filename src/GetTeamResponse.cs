/*
 * Returns one team's data or an error. The constructor used decides which of the two is set, and
 * the other stays null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class GetTeamResponse : GrpcDataResponse<TeamData>
{
    public GetTeamResponse(GrpcError error)
    {
        Error = error;
    }

    public GetTeamResponse(TeamData data)
    {
        Data = data;
    }

    public GetTeamResponse()
    {
    }

    /// <summary>
    /// JsonIgnore excludes Error from System.Text.Json while the data contract keeps it at order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamData Data { get; set; }
}
