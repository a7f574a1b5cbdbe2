// A stand-in for Unity's PlayerPrefs: not the engine. The values live in prefs.txt in the data
// folder, one "key=value" a line, written whenever a value changes.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string readFrom;

        static string FilePath => Path.Combine(Engine.DataFolder, "prefs.txt");

        // What the file holds, read again when the data folder changes.
        static Dictionary<string, int> Values
        {
            get
            {
                if (readFrom != FilePath)
                {
                    readFrom = FilePath;
                    values = File.Exists(FilePath)
                        ? File.ReadLines(FilePath).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            if (GetInt(key) == value)
                return;
            Values[key] = value;
            Directory.CreateDirectory(Engine.DataFolder);
            File.WriteAllLines(FilePath, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
