// Stand-in for the MiniJSON plug-in (MiniJSON.Json), written from how the game's code calls it
// (Json.Deserialize / Json.Serialize); parsing and writing hand on to Newtonsoft.Json.
// Deserialize gives Dictionary<string,object>, List<object>, long, double, bool, string or null,
// as the callers cast them, and null for text that is not JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null)
                return null;
            try
            {
                using (var reader = new JsonTextReader(new StringReader(json)))
                {
                    reader.DateParseHandling = DateParseHandling.None;
                    reader.FloatParseHandling = FloatParseHandling.Double;
                    if (!reader.Read())
                        return null;
                    object result = ReadValue(reader);
                    // Any token after the first value makes the result null here, while MiniJSON
                    // itself returns the first value and ignores the rest of the text.
                    if (reader.Read())
                        return null;
                    return result;
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static object ReadValue(JsonTextReader reader)
        {
            // JSON comments are skipped here, which MiniJSON's own parser does not accept.
            while (reader.TokenType == JsonToken.Comment)
                reader.Read();
            switch (reader.TokenType)
            {
                case JsonToken.StartObject:
                    var dict = new Dictionary<string, object>();
                    while (reader.Read() && reader.TokenType != JsonToken.EndObject)
                    {
                        if (reader.TokenType == JsonToken.Comment)
                            continue;
                        string key = (string)reader.Value;
                        if (!reader.Read())
                            throw new JsonReaderException("unexpected end");
                        dict[key] = ReadValue(reader);
                    }
                    return dict;
                case JsonToken.StartArray:
                    var list = new List<object>();
                    while (reader.Read() && reader.TokenType != JsonToken.EndArray)
                    {
                        if (reader.TokenType == JsonToken.Comment)
                            continue;
                        list.Add(ReadValue(reader));
                    }
                    return list;
                case JsonToken.Integer:
                    if (reader.Value is long)
                        return reader.Value;
                    return Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
                case JsonToken.Float:
                    return Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
                case JsonToken.String:
                case JsonToken.Boolean:
                    return reader.Value;
                case JsonToken.Null:
                case JsonToken.Undefined:
                    return null;
                default:
                    throw new JsonReaderException("unexpected token " + reader.TokenType);
            }
        }

        public static string Serialize(object obj)
        {
            var sw = new StringWriter(CultureInfo.InvariantCulture);
            using (var writer = new JsonTextWriter(sw))
            {
                WriteValue(writer, obj);
            }
            return sw.ToString();
        }

        static void WriteValue(JsonTextWriter writer, object value)
        {
            if (value == null)
            {
                writer.WriteNull();
            }
            else if (value is string || value is char)
            {
                writer.WriteValue(value.ToString());
            }
            else if (value is bool)
            {
                writer.WriteValue((bool)value);
            }
            else if (value is IDictionary)
            {
                writer.WriteStartObject();
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    writer.WritePropertyName(entry.Key.ToString());
                    WriteValue(writer, entry.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is IEnumerable)
            {
                // Any IEnumerable becomes an array here, while MiniJSON writes only an IList as an
                // array and writes other enumerables as the string their ToString gives.
                writer.WriteStartArray();
                foreach (object item in (IEnumerable)value)
                    WriteValue(writer, item);
                writer.WriteEndArray();
            }
            else if (value is float)
            {
                writer.WriteRawValue(((float)value).ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is double || value is decimal)
            {
                writer.WriteRawValue(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is sbyte || value is byte || value is short || value is ushort || value is int
                     || value is uint || value is long || value is ulong)
            {
                writer.WriteRawValue(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else
            {
                writer.WriteValue(value.ToString());
            }
        }
    }
}
