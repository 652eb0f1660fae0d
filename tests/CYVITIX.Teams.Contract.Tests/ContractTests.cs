/*
 * Checks the contract's models against protobuf-net: each [DataContract] type in the contract
 * assembly that has no IFormFile property is filled by reflection with a value in every data
 * member, serialised, read back and compared as text, so a member lost on the way shows up as a
 * difference under that type's name. Two more tests check that one response keeps the team passed
 * to its constructor and that members and numbers sort as their comparers define.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Http;
using ProtoBuf;
using CYVITIX.Teams.Contract.Models;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Tests;

public class ContractTests
{
    [Fact]
    public void EveryMessageRoundTripsThroughProtobuf()
    {
        // Fill can't build an IFormFile, which is an interface, so types holding one are left out.
        var messages = typeof(TeamsContract).Assembly.GetTypes()
            .Where(type => type.IsDefined(typeof(DataContractAttribute)))
            .Where(type => !type.GetProperties().Any(property => property.PropertyType == typeof(IFormFile)))
            .ToArray();
        // Guards against the filter matching nothing, which would let the loop pass without
        // checking anything.
        Assert.NotEmpty(messages);

        foreach (var type in messages)
        {
            var message = Fill(type);
            using var stream = new MemoryStream();
            Serializer.NonGeneric.Serialize(stream, message);
            stream.Position = 0;
            var received = Serializer.NonGeneric.Deserialize(type, stream);

            // The type name is prefixed so that a failure shows which message differed.
            Assert.Equal(type.Name + Describe(message), type.Name + Describe(received));
        }
    }

    [Fact]
    public void UpdateMemberResponse_CarriesTheTeamItWasBuiltWith()
    {
        using var stream = new MemoryStream();
        Serializer.Serialize(stream, new UpdateMemeberResponse(new TeamBasicData { Id = "t1", Name = "Sales" }));
        stream.Position = 0;

        Assert.Equal("Sales", Serializer.Deserialize<UpdateMemeberResponse>(stream).TeamBasicMember?.Name);
    }

    [Fact]
    public void MembersOrderByFirstThenLastNameAndNumbersByNumber()
    {
        MemberData[] members =
        [
            new() { FirstName = "Bob", LastName = "Young" },
            new() { FirstName = "Alice", LastName = "Zed" },
            new() { FirstName = "Bob", LastName = "Adams" }
        ];
        PhoneNumberData[] numbers = [new() { Number = "+442" }, new() { Number = "+441" }];

        // Array.Sort uses the models' own comparison: Alice comes first by first name, and the two
        // Bobs fall back to last name, Adams before Young; "+441" sorts before "+442".
        Array.Sort(members);
        Array.Sort(numbers);

        Assert.Equal(["Alice Zed", "Bob Adams", "Bob Young"], members.Select(member => $"{member.FirstName} {member.LastName}"));
        Assert.Equal(["+441", "+442"], numbers.Select(number => number.Number));
    }

    /// <summary>
    /// Fill and Describe both walk only the [DataMember] properties, so unmarked properties are
    /// neither set nor compared.
    /// </summary>
    private static IEnumerable<PropertyInfo> DataMembers(Type type) =>
        type.GetProperties().Where(property => property.IsDefined(typeof(DataMemberAttribute)));

    // A value of the type with every data member set, nested data and lists included.
    private static object Fill(Type type)
    {
        // Nullable value types are filled as their underlying type, so int? gets 7 just like int.
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(string)) return "text";
        // Non-default values are used throughout because protobuf-net leaves defaults out, so a
        // lost member holding a default would read back equal and go unnoticed.
        if (type == typeof(bool)) return true;
        if (type == typeof(int)) return 7;
        if (type == typeof(long)) return 7L;
        if (type == typeof(DateTime)) return new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        if (type == typeof(Guid)) return new Guid("2b5d6a80-3d3b-4d43-9d3e-6b6f1f0a4c11");
        if (type == typeof(byte[])) return new byte[] { 1, 2, 3 };
        // Value 1 rather than 0 for the same reason; Enum.ToObject gives the number even when the
        // enum names no member for it.
        if (type.IsEnum) return Enum.ToObject(type, 1);
        // Arrays and lists get a single filled element, which is enough to check that their
        // elements make the trip.
        if (type.IsArray)
        {
            var array = Array.CreateInstance(type.GetElementType()!, 1);
            array.SetValue(Fill(type.GetElementType()!), 0);
            return array;
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            var list = (IList)Activator.CreateInstance(type)!;
            list.Add(Fill(type.GetGenericArguments()[0]));
            return list;
        }

        // nonPublic: true also allows a type whose parameterless constructor isn't public; each
        // data member is then filled recursively.
        var message = Activator.CreateInstance(type, nonPublic: true)!;
        foreach (var property in DataMembers(type))
            property.SetValue(message, Fill(property.PropertyType));
        return message;
    }

    /// <summary>
    /// Turns a value into comparable text: dates by ticks, bytes as hex, sequences in brackets and
    /// data contracts as Name=value pairs, recursively. String and byte[] are matched before
    /// IEnumerable, because both are sequences and would otherwise be listed item by item.
    /// </summary>
    private static string Describe(object? value) => value switch
    {
        null => "null",
        string text => text,
        DateTime date => date.Ticks.ToString(),
        byte[] bytes => Convert.ToHexString(bytes),
        IEnumerable items => "[" + string.Join(",", items.Cast<object?>().Select(Describe)) + "]",
        _ when value.GetType().IsDefined(typeof(DataContractAttribute)) =>
            "{" + string.Join(",", DataMembers(value.GetType()).Select(property => $"{property.Name}={Describe(property.GetValue(value))}")) + "}",
        _ => value.ToString()!
    };
}
