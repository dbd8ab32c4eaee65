// Stand-in for Unity's PlayerPrefs: kept in a plain file (named by the PLAYERPREFS variable) that a later run reads back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";

        static Dictionary<string, string> Values => values ??= File.Exists(FilePath)
            ? File.ReadAllLines(FilePath).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;

        public static string GetString(string key) => Values.TryGetValue(key, out var value) ? value : "";

        public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            // This stub writes the file on every set, whereas Unity saves to disk on
            // PlayerPrefs.Save or when the application quits.
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + p.Value));
        }
    }
}
