/*
 * Persists one setting at a time into a JSON object file. Each typed method wraps the setting's
 * value as a JSON node and passes it to Save with the setting's name. Save reads the existing
 * file, or starts from an empty object when there is none. It replaces that one property and
 * rewrites the whole file, indented, so the other names already stored are kept.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Melrinix.Common.Settings
{
    /// <summary>
    /// saves each setting's value under its name in settings.json, in the program's folder
    /// </summary>
    public static class SettingsService
    {
        private static readonly string FilePath = Path.Combine(AppContext.BaseDirectory, "settings.json");

        public static void SaveintSetting(intSetting setting)
        {
            Save(setting.Name, JsonValue.Create(setting.Value));
        }

        public static void SavestringSetting(stringSetting setting)
        {
            Save(setting.Name, JsonValue.Create(setting.Value));
        }

        public static void SaveboolSetting(boolSetting setting)
        {
            Save(setting.Name, JsonValue.Create(setting.Value));
        }

        public static void SaveDecimalSetting(decimalSetting setting)
        {
            Save(setting.Name, JsonValue.Create(setting.Value));
        }

        private static void Save(string name, JsonNode value)
        {
            var settings = File.Exists(FilePath) ? JsonNode.Parse(File.ReadAllText(FilePath)).AsObject() : new JsonObject();
            // If the name is already present it is overwritten, so the last save wins.
            settings[name] = value;
            File.WriteAllText(FilePath, settings.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
