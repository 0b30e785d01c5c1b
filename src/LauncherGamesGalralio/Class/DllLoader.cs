/*
 * Supplies certain dependency assemblies from this program's own embedded manifest resources when
 * the runtime fails to find them on disk. Attach registers a resolve handler on the current
 * domain. The handler maps three known names to resource names, reads the matching resource into
 * memory and loads it. Attach has to run before the first use of those assemblies, because the
 * handler only serves resolution failures raised after it is registered.
 */
using System;
using App.Text;

namespace LauncherGamesGalralio.Class
{
    public static class DllLoader
    {
        public static void Attach()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // Only the simple name counts here, without version, culture or key, with a fixed
                // suffix appended; it must equal one of the three known strings exactly.
                var assemblyName = new System.Reflection.AssemblyName(args.Name).Name + StringTable.GetString946();
                string resourceName = null;

                if (assemblyName == StringTable.GetString947())
                {
                    resourceName = StringTable.GetString950();
                }
                else if (assemblyName == StringTable.GetString948())
                {
                    resourceName = StringTable.GetString951();
                }
                else if (assemblyName == StringTable.GetString949())
                {
                    resourceName = StringTable.GetString952();
                }
                else
                {
                    // Returning null tells the runtime that this handler cannot supply the
                    // assembly, so normal resolution failure follows.
                    return null;
                }

                using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    if (stream == null) return null;

                    byte[] dllData = new byte[stream.Length];

                    stream.Read ( dllData, 0, dllData.Length );

                    return System.Reflection.Assembly.Load(dllData);
                }
            };
        }
    }
}
