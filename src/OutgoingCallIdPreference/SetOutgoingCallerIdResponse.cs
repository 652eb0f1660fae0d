/*
 * Returns the team data, or a gRPC error, depending on which public constructor is used.
 */
using System.Runtime.Serialization;

using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.OutgoingCallIdPreference;

[DataContract]
public class SetOutgoingCallerIdResponse : GrpcDataResponse<TeamData>
{

    public SetOutgoingCallerIdResponse(TeamData data)
    {
        Data = data;
    }
    

    public SetOutgoingCallerIdResponse(GrpcError error)
    {
        Error = error;
    }
    /// <summary>
    /// Protected parameterless constructor leaves both Data and Error null.
    /// </summary>
    protected SetOutgoingCallerIdResponse() { }

    /// <summary>
    /// Hidden from JSON output, but still carried in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamData? Data { get; set; }
}
