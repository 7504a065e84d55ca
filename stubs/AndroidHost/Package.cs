// Stand-in for Android installing and starting the app's package (the host): the package is the
// app's main assembly with every assembly it was built with, as they are bundled in an APK; at
// start the runtime loads them all (Xamarin.Android preloads the bundled assemblies), so
// [assembly: Dependency] registrations in libraries the code never names are found too. The
// bundle is read from the build's dependency manifest (*.deps.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace AndroidHost
{
    static class Package
    {
        /// <summary>Loads the main assembly and the project assemblies it was built with; returns the main one.</summary>
        public static Assembly Load(string mainAssembly)
        {
            var main = Assembly.Load(mainAssembly);
            foreach (var name in Bundled(mainAssembly))
            {
                try
                {
                    Assembly.Load(name);
                }
                catch (Exception e) when (e is FileNotFoundException || e is FileLoadException || e is BadImageFormatException)
                {
                    Console.Error.WriteLine("[package] " + name + " not loaded: " + e.Message);
                }
            }
            return main;
        }

        /// <summary>The project libraries the main assembly depends on, directly or not.</summary>
        static IEnumerable<string> Bundled(string mainAssembly)
        {
            var depsFiles = (AppContext.GetData("APP_CONTEXT_DEPS_FILES") as string ?? "")
                .Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Where(File.Exists)
                .ToList();
            var found = new HashSet<string>();
            foreach (var file in depsFiles)
            {
                using (var doc = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    var root = doc.RootElement;
                    if (!root.TryGetProperty("targets", out var targets) || !root.TryGetProperty("libraries", out var libraries))
                        continue;
                    foreach (var target in targets.EnumerateObject())
                    {
                        var pending = new Queue<string>(new[] { mainAssembly });
                        while (pending.Count > 0)
                        {
                            var name = pending.Dequeue();
                            var library = target.Value.EnumerateObject().FirstOrDefault(l => l.Name.StartsWith(name + "/", StringComparison.Ordinal));
                            if (library.Value.ValueKind != JsonValueKind.Object)
                                continue;
                            if (libraries.TryGetProperty(library.Name, out var info) && info.TryGetProperty("type", out var type) && type.GetString() != "project")
                                continue;
                            if (!found.Add(name))
                                continue;
                            if (library.Value.TryGetProperty("dependencies", out var deps))
                                foreach (var dep in deps.EnumerateObject())
                                    pending.Enqueue(dep.Name);
                        }
                    }
                }
            }
            found.Remove(mainAssembly);
            return found;
        }
    }
}
