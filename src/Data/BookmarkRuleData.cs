/*
 * Describes one bookmark rule for the data contract, with members kept at fixed Order positions so
 * both sides read them alike.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class BookmarkRuleData
{
    /// <summary>
    /// Defaults to a fresh hyphenated GUID string per instance, so rules built without an explicit
    /// Id do not collide.
    /// </summary>
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order=2)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order=3)]
    public string Colour { get; set; } = string.Empty;

    [DataMember(Order=4)]
    public string Icon { get; set; } = string.Empty;

    [DataMember(Order=5)]
    public BookmarkType BookmarkType { get; set; } = BookmarkType.AllCalls;

    [DataMember(Order=6)]
    public List<BookmarkNotifier> Notify { get; set; } = [];

    [DataMember(Order=7)]
    public bool IsActive { get; set; } = true;
}
