/*
 * Describes a phone number with an optional allocation type, and orders numbers by their Number
 * text alone.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.Data;

[DataContract]
public class PhoneNumberData : IComparable, IComparable<PhoneNumberData>
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    public string Number { get; set; } = string.Empty;
    
    [DataMember(Order = 3)]
    public string? AllocationType { get; set; }
    
    public int CompareTo(object? obj)
    {
        return CompareTo(obj as PhoneNumberData);
    }

    public int CompareTo(PhoneNumberData? other)
    {
        // Compares only Number, culture-sensitively: two entries with different Id but equal
        // Number give 0, and a null other counts as an empty number.
        return Number.CompareTo(other?.Number ?? string.Empty);
    }
}
