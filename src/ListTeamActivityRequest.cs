/*
 * Paged, filtered query for a team's activity between From and To.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Teams.Contract.Models.Activities;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class ListTeamActivityRequest(GrpcPagedRequest paginationData, ActivityFilters filters, string teamId, DateTime from, DateTime to)
{
    /// <summary>
    /// Supplies new paging and filter objects, an empty TeamId, and default(DateTime)
    /// (DateTime.MinValue) for both bounds, so From equals To until they are set.
    /// </summary>
    protected ListTeamActivityRequest() : this(new GrpcPagedRequest(), new ActivityFilters(), string.Empty, default, default)
    {
    }

    [DataMember(Order = 1)] public GrpcPagedRequest PaginationData { get; set; } = paginationData;

    [DataMember(Order = 2)] public string TeamId { get; set; } = teamId;

    [DataMember(Order = 3)] public DateTime From { get; set; } = from;

    [DataMember(Order = 4)] public DateTime To { get; set; } = to;

    [DataMember(Order = 5)] public ActivityFilters Filters { get; set; } = filters;
}
