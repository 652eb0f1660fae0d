/*
 * Describes a team member with role, owner flag, contact details and optional hunt group
 * memberships, and orders members alphabetically by first name, then last name.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class MemberData : IComparable, IComparable<MemberData>
{
    [DataMember(Order = 1)] public string UserId { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string FirstName { get; set; } = string.Empty;
    [DataMember(Order = 3)] public string LastName { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string PhotoUrl { get; set; } = string.Empty;
    [DataMember(Order = 5)] public TeamRoleType Role { get; set; }
    [DataMember(Order = 6)] public bool IsOwner { get; set; }
    [DataMember(Order = 7)] public string Email { get; set; } = string.Empty;
    [DataMember(Order = 8)] public string Number { get; set; } = string.Empty;
    [DataMember(Order = 9)] public string Colour { get; set; } = string.Empty;
    /// <summary>
    /// System.Text.Json omits this property when it is null instead of writing null; the data
    /// contract still lists it at position 10.
    /// </summary>
    [DataMember(Order = 10)][JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public HuntGroupBasicData[]? HuntGroups { get; set; }
    
    /// <summary>
    /// An argument that is not a MemberData becomes null through the as cast and is then compared
    /// like a member with empty names.
    /// </summary>
    public int CompareTo(object? obj) => CompareTo(obj as MemberData);
    public int CompareTo(MemberData? other)
    {
        // Culture-sensitive comparison; a null other counts as empty names. Example: "Ann Lee"
        // against "Ann Zed" ties on first name, then "Lee" against "Zed" gives a negative result.
        var result = FirstName.CompareTo(other?.FirstName ?? string.Empty);
        if (result == 0) result = LastName.CompareTo(other?.LastName ?? string.Empty);
        
        return result;
    }
}
