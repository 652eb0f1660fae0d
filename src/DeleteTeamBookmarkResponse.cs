/*
 * Result of deleting one bookmark, with no data: the public parameterless constructor means
 * success, and the other records a GrpcError, which JSON output omits.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class DeleteTeamBookmarkResponse : GrpcResponse
{
    public DeleteTeamBookmarkResponse()
    {
    }

    public DeleteTeamBookmarkResponse(GrpcError error) : this()
    {
        this.Error = error;
    }


    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }
}
