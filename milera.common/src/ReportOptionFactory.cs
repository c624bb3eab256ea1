using System;
using System.Reflection;

namespace milera.common
{
    public class ReportOptionFactory
    {
        public static ReportOperationBase CreateInstance(String _sbzl)
        {
            String assemblyPath = String.Format("belbelix.{0}",_sbzl);
            try
            {
                // For "X" this loads assembly belbelix.X and type belbelix._X.ReportOperation. Any failure
                // or missing type yields null.
                return (ReportOperationBase)Assembly.Load(assemblyPath).CreateInstance(String.Format("belbelix._{0}.ReportOperation", _sbzl));
            }
            catch
            {
                return null;
            }
        }

    }
}
