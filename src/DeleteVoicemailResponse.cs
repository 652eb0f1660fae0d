/*
 * Returns either the team's basic data or a gRPC error, chosen by which public constructor is
 * called; the other member stays null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteVoicemailResponse : GrpcResponse
{

    public DeleteVoicemailResponse(TeamBasicData team)
    {
        Team = team;
    }

    public DeleteVoicemailResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Leaves both members null; outside code must use one of the two public forms.
    /// </summary>
    protected DeleteVoicemailResponse(){}

    /// <summary>
    /// Hidden from JSON output but kept in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public TeamBasicData? Team { get; set; }

}
