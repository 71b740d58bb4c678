// Stand-in for the Unity engine: JsonUtility, with Unity's field rules (also used by Instantiate to copy fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        static readonly Dictionary<(Type, bool), List<FieldInfo>> fieldCache = new Dictionary<(Type, bool), List<FieldInfo>>();

        // Public or [SerializeField] instance fields, not [NonSerialized] or readonly, base classes first.
        // Without engine, fields declared by the engine's own Object classes are left out.
        internal static List<FieldInfo> SerializedFields(Type type, bool engine)
        {
            if (fieldCache.TryGetValue((type, engine), out List<FieldInfo> fields))
            {
                return fields;
            }
            fields = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                if (!engine && t.Assembly == typeof(Object).Assembly && typeof(Object).IsAssignableFrom(t))
                {
                    break;
                }
                List<FieldInfo> declared = new List<FieldInfo>();
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsDefined(typeof(NonSerializedAttribute), false) && !field.IsInitOnly && (field.IsPublic || field.IsDefined(typeof(SerializeField), false)))
                    {
                        declared.Add(field);
                    }
                }
                fields.InsertRange(0, declared);
            }
            fieldCache[(type, engine)] = fields;
            return fields;
        }

        static Type ElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
        }

        static bool IsSupported(Type type)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return true;
            }
            Type element = ElementType(type);
            if (element != null)
            {
                return IsSupported(element);
            }
            // Fields that reference UnityEngine.Object are dropped here, whereas Unity's ToJson
            // writes such a reference as an instanceID.
            return type.IsDefined(typeof(SerializableAttribute), false) && !type.IsAbstract && !type.IsInterface
                && type.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(type);
        }

        /// <summary>
        /// T deriving from UnityEngine.Object is built as a bare instance here, whereas Unity's
        /// FromJson refuses MonoBehaviour and ScriptableObject types with an ArgumentException.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            // Null or empty JSON gives default(T) here, whereas Unity reports a JSON parse error
            // for an empty document.
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            object result = RuntimeHelpers.GetUninitializedObject(typeof(T));
            FromJsonOverwrite(json, result);
            return (T)result;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json))
            {
                return;
            }
            // Malformed JSON throws System.Text.Json's JsonException here, whereas Unity throws an
            // ArgumentException naming a JSON parse error.
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                ReadObject(document.RootElement, objectToOverwrite);
            }
        }

        static void ReadObject(JsonElement element, object target)
        {
            if (element.ValueKind != JsonValueKind.Object)
            {
                return;
            }
            foreach (FieldInfo field in SerializedFields(target.GetType(), false))
            {
                if (IsSupported(field.FieldType) && element.TryGetProperty(field.Name, out JsonElement value))
                {
                    field.SetValue(target, ReadValue(value, field.FieldType, field.GetValue(target)));
                }
            }
        }

        static object ReadValue(JsonElement value, Type type, object existing)
        {
            if (type == typeof(string))
            {
                return value.GetString();
            }
            if (type == typeof(bool))
            {
                return value.ValueKind == JsonValueKind.True;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, value.GetInt64());
            }
            if (type.IsPrimitive)
            {
                object number = value.TryGetInt64(out long whole) ? whole : value.GetDouble();
                return Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
            }
            Type element = ElementType(type);
            if (element != null)
            {
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                if (value.ValueKind == JsonValueKind.Array)
                {
                    foreach (JsonElement item in value.EnumerateArray())
                    {
                        list.Add(ReadValue(item, element, null));
                    }
                }
                if (!type.IsArray)
                {
                    return list;
                }
                Array array = Array.CreateInstance(element, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            object target = existing ?? RuntimeHelpers.GetUninitializedObject(type);
            ReadObject(value, target);
            return target;
        }

        /// <summary>
        /// There is no prettyPrint overload here, whereas Unity also offers ToJson(obj,
        /// prettyPrint) for indented output.
        /// </summary>
        public static string ToJson(object obj)
        {
            if (obj == null)
            {
                return "";
            }
            using (MemoryStream stream = new MemoryStream())
            {
                using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                {
                    WriteObject(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        static void WriteObject(Utf8JsonWriter writer, object obj)
        {
            writer.WriteStartObject();
            foreach (FieldInfo field in SerializedFields(obj.GetType(), false))
            {
                if (IsSupported(field.FieldType))
                {
                    writer.WritePropertyName(field.Name);
                    WriteValue(writer, field.GetValue(obj), field.FieldType);
                }
            }
            writer.WriteEndObject();
        }

        static void WriteValue(Utf8JsonWriter writer, object value, Type type)
        {
            Type element = ElementType(type);
            if (type == typeof(string))
            {
                writer.WriteStringValue((string)value ?? "");
            }
            else if (type == typeof(bool))
            {
                writer.WriteBooleanValue((bool)value);
            }
            else if (type == typeof(float))
            {
                writer.WriteNumberValue((float)value);
            }
            else if (type == typeof(double))
            {
                writer.WriteNumberValue((double)value);
            }
            else if (type.IsEnum || type.IsPrimitive)
            {
                writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            else if (element != null)
            {
                writer.WriteStartArray();
                if (value != null)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        WriteValue(writer, item, element);
                    }
                }
                writer.WriteEndArray();
            }
            else
            {
                WriteObject(writer, value ?? RuntimeHelpers.GetUninitializedObject(type));
            }
        }
    }
}
