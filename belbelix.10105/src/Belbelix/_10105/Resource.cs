/*
 * Exposes this assembly's embedded resources as static typed properties. Each property looks up
 * one key through a single ResourceManager, which is created on first use and kept in a static
 * field. Every lookup passes the Culture value, which stays null unless set, so lookups follow the
 * thread's UI culture. Byte-array properties cast the object they look up, and string properties
 * return the stored text.
 */
using System.Xml.Serialization;
using System.Data;
using System.Diagnostics;
using belbelix.Model;
using belbelix.BLL;
using System.Windows.Forms;
using belbelix.DBUtility;
using System.Text;
using System.Data.SQLite;
using System.ComponentModel;
using AxCELL50Lib;

namespace belbelix._10105
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource
    {

        /// <summary>
        /// Set on the first read of ResourceManager and reused by every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// All members are static, so lookups never need an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the manifest name of the embedded resources, or
                    // lookups throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("belbelix._10105.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static byte[] Form10105Data
        {
            get
            {
                // The key differs from the property name, so renaming one without the other breaks
                // the lookup. A missing key gives null, which the cast returns unchanged. A value
                // that is not a byte array makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("_10105", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Form10105SupportingData
        {
            get
            {
                // Works like Form10105Data, under its own key.
                object obj = ResourceManager.GetObject("10105_BCSB", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string ColArea
        {
            get
            {
                // GetString returns null when the key is absent for the culture and all its
                // fallbacks.
                return ResourceManager.GetString("ColArea", resourceCulture);
            }
        }

        internal static string ReliefDeclarationText
        {
            get
            {
                // The key differs from the property name, so the two must be kept in step.
                return ResourceManager.GetString("JZSB", resourceCulture);
            }
        }

        internal static string Note10105_1
        {
            get
            {
                return ResourceManager.GetString("Note10105_1", resourceCulture);
            }
        }

        internal static string Note10105_2
        {
            get
            {
                return ResourceManager.GetString("Note10105_2", resourceCulture);
            }
        }

        internal static string Note10105_4
        {
            get
            {
                return ResourceManager.GetString("Note10105_4", resourceCulture);
            }
        }
    }
}
