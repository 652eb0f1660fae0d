/*
 * Wraps the full team data, or a gRPC error, depending on which public constructor is used.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

[DataContract]
public class HuntGroupUpdateResponse : GrpcDataResponse<TeamData>
{
    public HuntGroupUpdateResponse(TeamData data)
    {
        Data = data;
    }
    

    public HuntGroupUpdateResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Protected, so outside code picks the data or error constructor; both members stay null here.
    /// </summary>
    protected HuntGroupUpdateResponse() { }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamData? Data { get; set; }
}
