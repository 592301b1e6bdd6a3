/*
 * Builds a debug string of an object's public and non-public instance fields as name:value| pairs,
 * returning an empty string when debugging is off. Collection fields are listed as [{...},...],
 * with each element reflected recursively on its own fields. Protobuf messages are written as JSON
 * through MiniJSON.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text;
using ProtoBuf;
using System.Reflection;

public class ReflectionObject
{
    public static string Relection(object dic)
    {
        if (Debug.isEnableDebug)
        {
            Type type = dic.GetType();
            FieldInfo[] fInfo = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            StringBuilder text = new StringBuilder();
            for (int i = 0; i < fInfo.Length; i++)
            {
                object obj = fInfo[i].GetValue(dic);

                if (obj is System.Collections.ICollection)
                {
                    text.Append(fInfo[i].Name).Append(":").Append("[");
                    System.Collections.IEnumerator it = ((System.Collections.ICollection)obj).GetEnumerator();
                    while (it.MoveNext())
                    {
                        // Elements go through Relection again, so each element shows its own
                        // fields rather than its ToString text.
                        text.Append("{").Append(Relection(it.Current)).Append("}").Append(",");
                    }
                    text.Append("]").Append("|");
                }
                else if (obj is IExtensible)
                {
                    text.Append(fInfo[i].Name).Append(":").Append(MiniJSON.Json.Serialize(obj)).Append("|");
                }
                else
                {
                    // A null field appends nothing after the colon.
                    text.Append(fInfo[i].Name).Append(":").Append(obj).Append("|");
                }
            }
            return text.ToString();
        }
        return string.Empty;
    }
}
