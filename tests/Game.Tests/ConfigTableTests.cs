using System.IO;
using Xunit;

/// <summary>
/// Config tables as the game reads them: LocalProtoConfigCompile reads the packed layout written
/// with the game's own row serializer, keys the rows, and refuses a table of another row type.
/// </summary>
public class ConfigTableTests
{
    static byte[] WriteTable<T>(params T[] rows)
    {
        var model = new pocketMagic_config_proto_serializer_0();
        var payload = new MemoryStream();
        var writer = new BinaryWriter(payload);
        writer.Write(typeof(T).FullName);
        writer.Write((uint)rows.Length);
        foreach (T row in rows)
        {
            var item = new MemoryStream();
            model.Serialize(item, row);
            writer.Write((int)item.Length);
            writer.Write(item.ToArray());
        }
        writer.Flush();
        var file = new MemoryStream();
        var fileWriter = new BinaryWriter(file);
        // The first part of the payload, a skipped gap of 3 bytes, then the rest.
        byte[] bytes = payload.ToArray();
        fileWriter.Write(10);
        fileWriter.Write(3);
        fileWriter.Write(bytes, 0, 10);
        fileWriter.Write(new byte[] { 1, 2, 3 });
        fileWriter.Write(bytes, 10, bytes.Length - 10);
        fileWriter.Flush();
        return file.ToArray();
    }

    [Fact]
    public void A_table_comes_back_with_its_rows_keyed_by_InitDictionary()
    {
        byte[] buf = WriteTable(new rennotia.DicWordConfig { ID = 10001, cn = "cn1", en = "en1", germany = "de1", ru = "ru1" },
                                new rennotia.DicWordConfig { ID = 10002, cn = "cn2", en = "en2", germany = "de2", ru = "ru2" });
        var table = new LocalProtoConfigCompile<rennotia.DicWordConfig>(buf);
        Assert.Equal(2, table.Count);
        Assert.Equal("en2", table[1].en);
        table.InitDictionary("ID");
        Assert.Equal("cn2", table.Dictionary(10002).cn);
        Assert.Null(table.Dictionary(1));
    }

    [Fact]
    public void A_table_of_another_row_type_is_refused()
    {
        byte[] buf = WriteTable(new rennotia.DicWordConfig { ID = 1, cn = "a", en = "a", germany = "a", ru = "a" });
        var table = new LocalProtoConfigCompile<rennotia.DicErrorConfig>(buf);
        Assert.Equal(1, table.Count);
        Assert.Null(table[0]);
    }
}
