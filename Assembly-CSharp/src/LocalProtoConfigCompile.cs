/*
 * Turns a packed config buffer into an array of protobuf messages of type T, and can index them by
 * a key built from up to three int properties. The constructor drops an 8-byte header and a
 * skipped middle block. It then reads a type name, a record count and that many length-prefixed
 * records, and the generated serializer model deserializes each record. Call one InitDictionary
 * overload after construction; until then Dictionary returns null for every key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.IO;
using Object = System.Object;

public class LocalProtoConfigCompile<T> where T : class, IExtensible
{
	private T[] m_dataItems;
    /// <summary>
    /// This is never cleared, so keys from several InitDictionary calls accumulate.
    /// </summary>
    private Dictionary<long, T> dictionary = new Dictionary<long, T>();

	public LocalProtoConfigCompile(byte[] buf)
	{
        // The first two header ints are section lengths in machine byte order. Bytes 8 to 8+key
        // are kept, the next data bytes are skipped, and anything after them is appended. For key
        // 100 and data 20, bytes 8..107 and 128 onward form the readable stream.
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
		// The array is sized before the type check, so on a mismatch the object keeps count null
		// entries.
		m_dataItems = new T[count];
		
		Type type = Type.GetType(typeName);
        if (type != typeof(T))
        {
            Debug.LogError("Type does dot matched.");
            return;
        }
        Debug.LogWarning("load config" + typeName);
		
		pocketMagic_config_proto_serializer_0 model = new pocketMagic_config_proto_serializer_0();
		for(long index = 0; index < count; index++)
		{
		    // Each record is an Int32 byte length followed by that many bytes of one serialized
		    // message.
		    Int32 length = reader.ReadInt32();
		    byte[] itemBuf = reader.ReadBytes(length);
            MemoryStream itemStream = new MemoryStream(itemBuf);
			
			m_dataItems[index] = model.Deserialize(itemStream, null, type) as T;
		}
	}

    public int Count
    {
        get
        {
            return m_dataItems.Length;
        }
    }

    public T this[int index]
    {
        get
        {
            return m_dataItems[index];
        }
    }

    public T[] DataItems
    {
        get
        {
            return m_dataItems;
        }
    }

    public void InitDictionary(string filedName)
    {
        Type t = typeof(T);
        foreach (T item in m_dataItems)
        {
            // The property must exist on T and hold an int, because the boxed value is unboxed
            // straight to int before widening to long. When two items share a key, the first one
            // stays.
            long id = (int)t.GetProperty(filedName).GetValue(item, null);
            if (!dictionary.ContainsKey(id))
            {
                dictionary.Add(id, item);
            }
        }
    }

    public void InitDictionary(string filedName, int times, string filedName2, int times2)
    {
        Type t = typeof(T);
        foreach (T item in m_dataItems)
        {
            long id = (int)t.GetProperty(filedName).GetValue(item, null);
            long id2 = (int)t.GetProperty(filedName2).GetValue(item, null);
            // With times 1000 and times2 1, values 3 and 7 give 3*1000 + 7*1 = 3007. The
            // multipliers must keep the parts from overlapping, or different items collide and the
            // later one is dropped.
            id = id * times + id2 * times2;
            if (!dictionary.ContainsKey(id))
            {
                dictionary.Add(id, item);
            }
        }
    }
    public void InitDictionary(string filedName, int times, string filedName2, int times2, string filedName3, int times3)
    {
        Type t = typeof(T);
        foreach (T item in m_dataItems)
        {
            long id = (int)t.GetProperty(filedName).GetValue(item, null);
            long id2 = (int)t.GetProperty(filedName2).GetValue(item, null);
            long id3 = (int)t.GetProperty(filedName3).GetValue(item, null);
            // Same scheme with a third term, e.g. 2*10000 + 3*100 + 4 = 20304.
            id = id * times + id2 * times2 + id3 * times3;
            if (!dictionary.ContainsKey(id))
            {
                dictionary.Add(id, item);
            }
        }
    }

    /// <summary>
    /// Returns null, the default of a class type, when the key is absent or no InitDictionary has
    /// run.
    /// </summary>
    public T Dictionary(long index)
    {
        T item;
        if (dictionary.TryGetValue(index, out item))
        {
            return item;
        }
        else
        {
            return default(T);
        }
    }
}
