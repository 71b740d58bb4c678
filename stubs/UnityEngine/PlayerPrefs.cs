// Stand-in for the Unity engine: PlayerPrefs, kept in memory and, when PLAYERPREFS_FILE names a file, in that JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static bool loaded;
        static string file;

        // Loads the file that PLAYERPREFS_FILE names on first use.
        static Dictionary<string, object> Values
        {
            get
            {
                if (!loaded)
                {
                    loaded = true;
                    string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
                    file = string.IsNullOrEmpty(path) ? null : path;
                    if (file != null && File.Exists(file))
                    {
                        using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(file)))
                        {
                            foreach (JsonProperty property in document.RootElement.EnumerateObject())
                            {
                                if (property.Value.ValueKind == JsonValueKind.Number)
                                {
                                    values[property.Name] = property.Value.GetInt32();
                                }
                                else if (property.Value.ValueKind == JsonValueKind.String)
                                {
                                    values[property.Name] = property.Value.GetString();
                                }
                            }
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;

        /// <summary>
        /// Unity's PlayerPrefs keeps changes in memory until Save is called or the application
        /// quits. This stub calls Save after every SetInt, SetString, DeleteKey and DeleteAll, and
        /// each save rewrites the whole JSON file. Without PLAYERPREFS_FILE, nothing outlives the
        /// process.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Save();
        }

        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
            Save();
        }

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save()
        {
            Dictionary<string, object> current = Values;
            if (file == null)
            {
                return;
            }
            using (FileStream stream = File.Create(file))
            using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
            {
                writer.WriteStartObject();
                foreach (KeyValuePair<string, object> pair in current)
                {
                    if (pair.Value is int number)
                    {
                        writer.WriteNumber(pair.Key, number);
                    }
                    else
                    {
                        writer.WriteString(pair.Key, (string)pair.Value);
                    }
                }
                writer.WriteEndObject();
            }
        }
    }
}
