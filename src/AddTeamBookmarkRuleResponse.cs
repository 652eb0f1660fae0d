/*
 * Result of adding a team bookmark rule: the rule data on success or a GrpcError, each set through
 * its own constructor after chaining to the protected empty constructor.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class AddTeamBookmarkRuleResponse : GrpcResponse
{
    public AddTeamBookmarkRuleResponse(BookmarkRuleData bookmarkRule) : this()
    {
        this.BookmarkRule = bookmarkRule;
    }

    public AddTeamBookmarkRuleResponse(GrpcError error) : this()
    {
        this.Error = error;
    }

    protected AddTeamBookmarkRuleResponse()
    {
    }


    /// <summary>
    /// Hidden from JSON, serialized only through the data contract.
    /// </summary>
    [JsonIgnore][DataMember(Order = 1)] public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)] public BookmarkRuleData? BookmarkRule { get; set; }
}
