using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QuaraDex.JPlan.RIA.Helper
{
    /// <summary>
    /// Silverlight has no Enum.GetValues: the values are read from the enum's fields. A value with
    /// several names is listed once.
    /// </summary>
    public static class EnumHelper
    {
        public static List<T> GetValues<T>()
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(field => (T)field.GetValue(null)).Distinct().ToList();
        }
    }
}
