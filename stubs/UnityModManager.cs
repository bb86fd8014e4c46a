// Stand-in for the mod manager that loads the mod: only what Main and the example call.
using System;
using System.IO;
using System.Xml.Serialization;

namespace UnityModManagerNet
{
    public class UnityModManager
    {
        public class ModEntry
        {
            public string Path;
            public ModLogger Logger = new();
            public Func<ModEntry, bool, bool> OnToggle;

            public class ModLogger
            {
                public void Log(string str)
                {
                    Console.WriteLine(str);
                }
            }
        }

        public class ModSettings
        {
            public static T Load<T>(ModEntry modEntry) where T : ModSettings, new()
            {
                var path = System.IO.Path.Combine(modEntry.Path, "Settings.xml");
                if (!File.Exists(path))
                {
                    return new T();
                }
                using (var stream = File.OpenRead(path))
                {
                    // Malformed XML throws here in this stub, whereas the mod manager's own Load
                    // logs the error and returns a new T.
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
        }
    }
}
