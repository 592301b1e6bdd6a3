/*
 * Decodes the same buffer layout as LocalProtoConfigCompile but without a compile-time type: the
 * type comes from the name stored in the buffer, and each record is kept as an IExtensible. There
 * is no type check and no key index, so callers get only the count, index access and the raw
 * array.
 */
using UnityEngine;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.IO;
using Object = System.Object;
public class LocalProtoConfigCompileEditor
{
    private IExtensible[] m_dataItems;

    public LocalProtoConfigCompileEditor(byte[] buf)
    {
        // Same header rule: keep key bytes after the 8-byte header, skip the following data bytes,
        // append the rest.
        int key = System.BitConverter.ToInt32(new byte[] { buf[0], buf[1], buf[2], buf[3] }, 0);
        int data = System.BitConverter.ToInt32(new byte[] { buf[4], buf[5], buf[6], buf[7] }, 0);
        MemoryStream memStream = new MemoryStream();
        int start = 8;
        memStream.Write(buf, start, key);
        start = 8 + key + data;
        if (buf.Length > start)
            memStream.Write(buf, start, buf.Length - start);

        memStream.Position = 0;
        BinaryReader reader = new BinaryReader(memStream);
        string typeName = reader.ReadString() + ",pocketMagic-config-proto";
        uint count = reader.ReadUInt32();
        m_dataItems = new IExtensible[count];

        // Whatever type the stored name resolves to is passed straight to Deserialize; a result
        // that is not IExtensible becomes a null entry through the as cast.
        Type type = Type.GetType(typeName);
        Debug.LogWarning("load config" + typeName);

        pocketMagic_config_proto_serializer_0 model = new pocketMagic_config_proto_serializer_0();
        for (long index = 0; index < count; index++)
        {
            Int32 length = reader.ReadInt32();
            byte[] itemBuf = reader.ReadBytes(length);
            MemoryStream itemStream = new MemoryStream(itemBuf);

            m_dataItems[index] = model.Deserialize(itemStream, null, type) as IExtensible;
        }
    }

    public int Count
    {
        get
        {
            return m_dataItems.Length;
        }
    }

    public IExtensible this[int index]
    {
        get
        {
            return m_dataItems[index];
        }
    }

    public IExtensible[] DataItems
    {
        get
        {
            return m_dataItems;
        }
    }

}
