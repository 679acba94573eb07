// Stand-in for Easy Save 3's ES3 API (global namespace): really saves typed values to files under
// Application.persistentDataPath. A file holds many keys, each stored with its type and its value as JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class ES3
{
    static readonly JsonSerializerOptions Options = new JsonSerializerOptions
    {
        IncludeFields = true,
        WriteIndented = true,
        NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowNamedFloatingPointLiterals
    };

    // A relative path resolves under Application.persistentDataPath, as the package's default location does.
    static string FullPath(string filePath)
    {
        if (Path.IsPathRooted(filePath)) return filePath;
        return Path.Combine(UnityEngine.Application.persistentDataPath, filePath);
    }

    static JsonObject ReadFile(string fullPath)
    {
        string text = File.ReadAllText(fullPath);
        if (string.IsNullOrWhiteSpace(text)) return new JsonObject();
        return JsonNode.Parse(text) as JsonObject ?? new JsonObject();
    }

    public static void Save<T>(string key, T value, string filePath)
    {
        string full = FullPath(filePath);
        string dir = Path.GetDirectoryName(full);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        JsonObject root = File.Exists(full) ? ReadFile(full) : new JsonObject();
        JsonObject entry = new JsonObject();
        entry["__type"] = typeof(T).FullName;
        entry["value"] = JsonSerializer.SerializeToNode(value, Options);
        root[key] = entry;
        // Written to a temporary file first and then moved over the old one, so a failed write leaves the old file.
        string tmp = full + ".tmp";
        File.WriteAllText(tmp, root.ToJsonString(Options));
        File.Move(tmp, full, true);
    }

    public static T Load<T>(string key, string filePath)
    {
        string full = FullPath(filePath);
        if (!File.Exists(full))
            throw new FileNotFoundException("File \"" + full + "\" could not be found.", full);
        JsonObject root = ReadFile(full);
        JsonNode entry;
        if (!root.TryGetPropertyValue(key, out entry) || entry == null)
            throw new KeyNotFoundException("Key \"" + key + "\" was not found in file \"" + filePath + "\".");
        JsonNode value = entry["value"];
        return value == null ? default(T) : value.Deserialize<T>(Options);
    }

    public static bool FileExists(string filePath)
    {
        return File.Exists(FullPath(filePath));
    }

    public static void DeleteDirectory(string directoryPath)
    {
        string full = FullPath(directoryPath);
        if (Directory.Exists(full)) Directory.Delete(full, true);
    }
}
