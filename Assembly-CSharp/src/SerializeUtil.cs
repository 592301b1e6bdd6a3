/*
 * Converts objects to and from byte arrays, using the serializer that PacketManager returns for
 * the object's runtime type or for T.
 */
using System;
using System.IO;
using UnityEngine;

public class SerializeUtil
{
    public static byte[] Serialize(object o)
    {
        var mtype = PacketManager.Instance.GetSerializerType(o.GetType());

        var binFile = new MemoryStream();
        // With no serializer for the type, nothing is written and an empty array is returned.
        if (mtype != null)
        {
            mtype.Serialize(binFile, o);
        }

        var length = (int)binFile.Length;

        var data = new byte[length];

        // The stream must be rewound after writing, or Read would copy nothing.
        binFile.Position = 0;
        binFile.Read(data, 0, length);

        return data;
    }

    public static T Deserialize<T>(byte[] buffer)
    {
        var mtype = PacketManager.Instance.GetSerializerType(typeof(T));
        object obj = null;
        try
        {
            obj = mtype.Deserialize(new MemoryStream(buffer), null, typeof(T));

        }
        catch (Exception)
        {
            // Any failure, including a missing serializer, is logged and leaves obj null.
            Debug.Log("Deserialize Error");
        }

        return (T)obj;
    }
}
