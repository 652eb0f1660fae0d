/*
 * Carries the filter criteria for an activity query as serializable string lists, one per
 * criterion, plus a single optional Type; DataMember Order values fix each member's position in
 * the serialized contract.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Activities;

[DataContract]
public class ActivityFilters
{
    /// <summary>
    /// Array members start empty rather than null, so a new instance can be iterated without null
    /// checks.
    /// </summary>
    [DataMember(Order = 1)] public string[] Keywords { get; set; } = [];
    [DataMember(Order = 2)] public string[] AccountNames { get; set; } = [];
    [DataMember(Order = 3)] public string[] Bookmarks { get; set; } = [];
    [DataMember(Order = 4)] public string[] Sentiments { get; set; } = [];
    [DataMember(Order = 5)] public string[] CallDirections { get; set; } = [];
    [DataMember(Order = 6)] public string[] CallStatuses { get; set; } = [];
    [DataMember(Order = 7)] public string? Type { get; set; }
    [DataMember(Order = 8)] public string[] CommsMedium { get; set; } = [];
}
