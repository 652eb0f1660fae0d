/*
 * Returns the team's basic data in Team, or a gRPC error, according to which public constructor is
 * called.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateVoicemailSettingsResponse : GrpcResponse
{

    public UpdateVoicemailSettingsResponse(TeamBasicData team)
    {
        Team = team;
    }

    public UpdateVoicemailSettingsResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Protected parameterless constructor leaves both members null.
    /// </summary>
    protected UpdateVoicemailSettingsResponse(){ }

    /// <summary>
    /// Hidden from JSON output, but still part of the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public TeamBasicData? Team { get; set; }

}
