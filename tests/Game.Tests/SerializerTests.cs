using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

/// <summary>
/// Each precompiled serializer writes a message of its own types and reads it back: every field
/// set before writing must come back, nested messages and lists included.
/// </summary>
public class SerializerTests
{
    public static IEnumerable<object[]> Messages()
    {
        yield return Case(new MyModel_serializer_5(), new rennotia.Faction_Get_All_Member_Res { errorCode = 10000, factionMember = { new rennotia.Faction_Member { roleId = 7, roleName = "a", addFactionTime = 1L << 40, isOnline = true, faction = new rennotia.Faction() } } });
        yield return Case(new MyModel_serializer_5(), new rennotia.Faction_Help_Info_Res { errorCode = 3, info = { new rennotia.Help_Info { helpType = rennotia.Help_Enum.TACTIC, helpId = 99, level = 4 } } });
    }

    static object[] Case(TypeModel serializer, object message)
    {
        return new object[] { serializer, message };
    }

    [Theory, MemberData(nameof(Messages))]
    public void A_message_comes_back_with_the_fields_it_was_written_with(TypeModel serializer, object message)
    {
        var stream = new MemoryStream();
        serializer.Serialize(stream, message);
        stream.Position = 0;
        object back = serializer.Deserialize(stream, null, message.GetType());
        AssertSameFields(message, back, message.GetType().Name);
    }

    static void AssertSameFields(object expected, object actual, string path)
    {
        if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
        {
            Assert.True(Equals(expected, actual) || (expected is string && (string)expected == "" && actual == null), path + ": expected " + expected + ", got " + actual);
            return;
        }
        Assert.NotNull(actual);
        if (expected is IList)
        {
            var e = (IList)expected; var a = (IList)actual;
            Assert.True(e.Count == a.Count, path + ": expected " + e.Count + " items, got " + a.Count);
            for (int i = 0; i < e.Count; i++) AssertSameFields(e[i], a[i], path + "[" + i + "]");
            return;
        }
        foreach (PropertyInfo property in expected.GetType().GetProperties())
        {
            if (property.GetCustomAttribute<ProtoMemberAttribute>() == null) continue;
            AssertSameFields(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name);
        }
    }
}
