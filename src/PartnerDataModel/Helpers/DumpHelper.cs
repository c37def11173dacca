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
                var pavlue = prop.GetValue(obj, null);
                if (pavlue == null)
                {
                    continue;
                }
                var vType = prop.GetType();
                if (vType.IsGenericType && vType.GetGenericTypeDefinition() == typeof (Nullable<>))
                {
                    if ((bool) vType.GetProperty("HasValue").GetValue(pavlue, null))
                    {
                        if (ret.Length > 0)
                        {
                            ret.Append(", ");
                        }
                        ret.Append(prop.Name + "=");
                        ret.Append(vType.GetProperty("Value").GetValue(pavlue, null).ToString());
                    }
                }
                else
                {
                    if (ret.Length > 0)
                    {
                        ret.Append(", ");
                    }
                    ret.Append(prop.Name + "=");
                    ret.Append(pavlue.ToString());
                }
            }
            ret.Insert(0, "<");
            ret.Append(">");
            return ret.ToString();
        }
    }
}
