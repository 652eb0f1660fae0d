/*
 * Returns either an updated team summary or a GrpcError; each public constructor sets only one of
 * the two, and the protected constructor serves serializers.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models.CallPreference.V2;

[DataContract]
public class UpdateCallPreferencesResponse : GrpcResponse
{
    public UpdateCallPreferencesResponse(Data.V2.TeamBasicData team) => Team = team;
    public UpdateCallPreferencesResponse(GrpcError error) => Error = error;
    protected UpdateCallPreferencesResponse() { }

    /// <summary>
    /// Error stays in the data contract at position 1 but is left out of System.Text.Json output.
    /// </summary>
    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }
    /// <summary>
    /// Remains null when the error constructor is used, despite its non-nullable type.
    /// </summary>
    [DataMember(Order = 2)] public Data.V2.TeamBasicData Team { get; set; } = null!;
}
