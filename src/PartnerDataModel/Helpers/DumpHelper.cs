/*
 * Builds a one-line text dump of an object's public instance properties for the ToString overrides
 * of the data contracts. Each property with a non-null value becomes Name=value. The pairs are
 * separated by commas and wrapped in angle brackets, as in <IssID=5, LotSize=10>.
 */
using System;
using System.Reflection;
using System.Text;

namespace Garrino.Efir.PartnerDataModel.Helpers
{
    public static class DumpHelper
    {
        public static string PropsToString(object obj)
        {
            var ret = new StringBuilder();
            foreach (var prop in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.Instance))
            {
                var propValue = prop.GetValue(obj, null);
                // Nullable properties without a value box to null and are skipped here, as are
                // null strings and null collections.
                if (propValue == null)
                {
                    continue;
                }
                var vType = prop.GetType();
                if (vType.IsGenericType && vType.GetGenericTypeDefinition() == typeof (Nullable<>))
                {
                    if ((bool) vType.GetProperty("HasValue").GetValue(propValue, null))
                    {
                        if (ret.Length > 0)
                        {
                            ret.Append(", ");
                        }
                        ret.Append(prop.Name + "=");
                        ret.Append(vType.GetProperty("Value").GetValue(propValue, null).ToString());
                    }
                }
                else
                {
                    if (ret.Length > 0)
                    {
                        ret.Append(", ");
                    }
                    ret.Append(prop.Name + "=");
                    ret.Append(propValue.ToString());
                }
            }
            // The brackets are added after the loop, so the Length checks above only see
            // separators and pairs; an object with no set properties yields <>.
            ret.Insert(0, "<");
            ret.Append(">");
            return ret.ToString();
        }
    }
}
