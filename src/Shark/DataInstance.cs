/*
 * Loads one data table into memory on first access and serves it by row id or as an ordered list.
 * The first read of Instance builds the single object, whose constructor reads the text asset,
 * matches each header column to a public field of T, parses every row into a new T and indexes it
 * by its first cell. A missing asset is logged and leaves the table empty, so lookups return null
 * and ListData is empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// One data table, loaded on first use from the text asset Tables/&lt;name without Tab_&gt;.
    /// The file is tab-separated UTF-8: the first line names the columns after T's fields, each
    /// further line is a row, and the first column is the row id. A List&lt;int&gt; field XList
    /// takes every column named X, in order. Columns without a field are ignored.
    /// </summary>
    public class DataInstance<T> where T : class, new()
    {
        private static DataInstance<T> s_Instance;

        public static DataInstance<T> Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new DataInstance<T>();
                }
                return s_Instance;
            }
        }

        private readonly Dictionary<int, T> m_DataById = new Dictionary<int, T>();
        private readonly List<T> m_ListData = new List<T>();

        /// <summary>
        /// The rows in file order.
        /// </summary>
        public List<T> ListData
        {
            get { return m_ListData; }
        }

        /// <summary>
        /// The row with this id, or null.
        /// </summary>
        public T GetDataById(int id)
        {
            T data;
            m_DataById.TryGetValue(id, out data);
            return data;
        }

        private DataInstance()
        {
            string name = typeof(T).Name.StartsWith("Tab_") ? typeof(T).Name.Substring(4) : typeof(T).Name;
            TextAsset asset = Resources.Load<TextAsset>("Tables/" + name);
            if (asset == null)
            {
                LogModule.ErrorLog("table file Tables/" + name + " not found", new object[0]);
                return;
            }
            // Splitting on '\n' and trimming '\r' from each line later accepts both Unix and
            // Windows line endings.
            string[] lines = asset.text.Split('\n');
            string[] header = lines[0].TrimEnd('\r').Split('\t');
            FieldInfo[] fields = new FieldInfo[header.Length];
            for (int c = 0; c < header.Length; c++)
            {
                fields[c] = typeof(T).GetField(header[c], BindingFlags.Public | BindingFlags.Instance);
                // A field named exactly like the column is used only when it is not a List<int>;
                // otherwise the column is matched to X+"List", and that match is dropped unless it
                // is a List<int>.
                if (fields[c] == null || fields[c].FieldType == typeof(List<int>))
                {
                    fields[c] = typeof(T).GetField(header[c] + "List", BindingFlags.Public | BindingFlags.Instance);
                    if (fields[c] != null && fields[c].FieldType != typeof(List<int>))
                    {
                        fields[c] = null;
                    }
                }
            }
            // Blank lines are skipped, including the empty one after a final newline.
            for (int l = 1; l < lines.Length; l++)
            {
                string line = lines[l].TrimEnd('\r');
                if (line.Length == 0)
                {
                    continue;
                }
                string[] cells = line.Split('\t');
                T row = new T();
                for (int c = 0; c < fields.Length; c++)
                {
                    if (fields[c] == null)
                    {
                        continue;
                    }
                    // A row shorter than the header reads its missing cells as empty, which Parse
                    // turns into defaults.
                    string cell = c < cells.Length ? cells[c] : string.Empty;
                    if (fields[c].FieldType == typeof(List<int>))
                    {
                        // Columns append in header order, so a header "Cost Cost" with cells "5 7"
                        // gives CostList [5, 7].
                        List<int> list = (List<int>)fields[c].GetValue(row);
                        if (list == null)
                        {
                            list = new List<int>();
                            fields[c].SetValue(row, list);
                        }
                        list.Add((int)Parse(cell, typeof(int)));
                    }
                    else
                    {
                        fields[c].SetValue(row, Parse(cell, fields[c].FieldType));
                    }
                }
                // The id is parsed from the first cell whether or not a field took it, and an
                // empty first cell gives id 0. With a repeated id the later row wins the lookup,
                // but both rows stay in ListData.
                m_DataById[(int)Parse(cells[0], typeof(int))] = row;
                m_ListData.Add(row);
            }
        }

        private static object Parse(string cell, Type type)
        {
            if (type == typeof(string))
            {
                return cell;
            }
            if (type == typeof(bool))
            {
                // Only "1" or "true" in any case is true; every other text, empty included, is
                // false.
                return cell == "1" || string.Equals(cell, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (cell.Length == 0)
            {
                // An empty cell gives the type's default value, which is 0 for int and float.
                return Activator.CreateInstance(type);
            }
            if (type == typeof(float))
            {
                return float.Parse(cell, CultureInfo.InvariantCulture);
            }
            // Every type other than string, bool and float is parsed as an int.
            return int.Parse(cell, CultureInfo.InvariantCulture);
        }
    }
}
