/*
 * Result of creating a team, built on GrpcDataResponse<TeamBasicData>. One constructor fills Data
 * and the other fills Error, while the protected empty constructor leaves both unset.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class CreateTeamResponse : GrpcDataResponse<TeamBasicData>
{
    public CreateTeamResponse(TeamBasicData data) : this()
    {
        Data = data;
    }

    public CreateTeamResponse(GrpcError error) : this()
    {
        Error = error;
    }

    protected CreateTeamResponse()
    {
    }


    /// <summary>
    /// Kept out of JSON; only the data contract carries it.
    /// </summary>
    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)] public override TeamBasicData? Data { get; set; }
}
