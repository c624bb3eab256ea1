/*
 * Loads resources from an assembly read from a file and returns one cached ResourceManager per
 * name. Load must run first, because the cache and assembly stay null until it does.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace ALLETRO.Domain
{
    public static class ResManager
    {
        static Assembly ResourceAssembly;
        static Dictionary<string, ResourceManager> caches;
        public static void Load()
        {
            caches = new Dictionary<string, ResourceManager>();
            ResourceAssembly = System.Reflection.Assembly.LoadFrom("Resource.dll");
        }

        public static ResourceManager GetResourceFile(string name)
        {
            if (!caches.ContainsKey(name))
            {
                // The base name is "Resource." plus the given name. For example, "Strings" becomes
                // "Resource.Strings".
                ResourceManager rm = new ResourceManager("Resource." + name, ResourceAssembly);
                caches[name] = rm;
            }
            return caches[name];
        }
    }
}
