// Stand-in for STUICore.ActivityLogHandler: the activity log Root/ProgramData/ActivityLog.txt, one entry
// per line as tab-separated Name=value pairs (properties of objects held by an entry as Name.Property=value).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace STUICore
{
    public class ActivityLogHandler
    {
        public static void addLog(LogInfo log)
        {
            StringBuilder line = new StringBuilder();
            foreach (PropertyInfo p in Properties(typeof(LogInfo)))
            {
                object value = p.GetValue(log, null);
                if (value == null)
                    continue;
                if (IsValue(p.PropertyType))
                    Append(line, p.Name, value);
                else
                    foreach (PropertyInfo sub in Properties(p.PropertyType))
                        if (IsValue(sub.PropertyType) && sub.GetValue(value, null) != null)
                            Append(line, p.Name + "." + sub.Name, sub.GetValue(value, null));
            }
            System.IO.File.AppendAllText(Machine.ProgramData("ActivityLog.txt"), line.ToString().TrimEnd('\t') + "\r\n");
        }

        /// <summary>The entries of the activity log, oldest first.</summary>
        public static List<LogInfo> getLogs()
        {
            List<LogInfo> logs = new List<LogInfo>();
            string file = Machine.ProgramData("ActivityLog.txt");
            if (!System.IO.File.Exists(file))
                return logs;
            foreach (string line in System.IO.File.ReadAllLines(file))
            {
                if (line.Length == 0)
                    continue;
                LogInfo log = new LogInfo();
                foreach (string pair in line.Split('\t'))
                {
                    int eq = pair.IndexOf('=');
                    string[] names = pair.Substring(0, eq).Split('.');
                    object target = log;
                    PropertyInfo p = typeof(LogInfo).GetProperty(names[0]);
                    if (names.Length == 2)
                    {
                        target = p.GetValue(log, null);
                        if (target == null)
                        {
                            target = FormatterServices.GetUninitializedObject(p.PropertyType);
                            p.SetValue(log, target, null);
                        }
                        p = p.PropertyType.GetProperty(names[1]);
                    }
                    p.SetValue(target, Parse(p.PropertyType, Unescape(pair.Substring(eq + 1))), null);
                }
                logs.Add(log);
            }
            return logs;
        }

        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    yield return p;
        }

        private static bool IsValue(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(object);
        }

        private static void Append(StringBuilder line, string name, object value)
        {
            string text = value is DateTime ? ((DateTime)value).ToString("o") : Convert.ToString(value, CultureInfo.InvariantCulture);
            line.Append(name).Append('=').Append(text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n")).Append('\t');
        }

        private static string Unescape(string text)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    c = text[++i];
                    c = c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        private static object Parse(Type type, string text)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum)
                return Enum.Parse(t, text);
            if (t == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(object))
                return text;
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
