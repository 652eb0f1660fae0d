/*
 * Returns the team's basic data as Data, or a gRPC error, depending on the constructor; the team
 * constructor stores its argument in Data.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateTeamResponse : GrpcDataResponse<TeamBasicData>
{

    public UpdateTeamResponse(TeamBasicData team)
    {
        Data = team;
    }

    public UpdateTeamResponse(GrpcError error)
    {
        Error = error;
    }
    /// <summary>
    /// Protected parameterless constructor leaves Data and Error null.
    /// </summary>
    protected UpdateTeamResponse() { }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamBasicData? Data { get; set; }



}
