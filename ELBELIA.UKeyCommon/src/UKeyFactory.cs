/*
 * Builds a BaseUKey by reflection: GetUkey stores the given key as path, takes the class name from
 * Resource.factory, loads the assembly named under that key in Resource, and instantiates the type
 * path.className.
 */
using System.Reflection;
using UKeyCommon;

namespace ELBELIA.UKeyCommon
{
    public class UKeyFactory
    {
        static string path =string.Empty;
        static string className =string.Empty;

        /// <summary>
        /// Replaced on every GetInstance call, so it holds only the most recently created object.
        /// </summary>
        static BaseUKey baseUkey;

        /// <summary>
        /// 获取接口类
        /// </summary>
        private static BaseUKey GetInstance(string path, string className)
        {
            string dllDyname = Resource.ResourceManager.GetString(path);
            // If the type is not found, the result is null; an object that does not implement
            // BaseUKey makes the cast throw.
            baseUkey = (BaseUKey)Assembly.Load(dllDyname).CreateInstance(path + "." + className);

            return baseUkey;
        }

        /// <summary>
        /// 获取对外公布的接口对象
        /// </summary>
        public static BaseUKey GetUkey(string _path)
        {
            className = Resource.factory;
            path = _path;
            return GetInstance(path, className);
        }
    }
}
