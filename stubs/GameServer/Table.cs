// Stand-in for the game server: reads the game's own tables (src/Resources/Datas, shipped with the
// game's build), the same rows the client shows. A table file is a header of column names, the row
// count, then one comma-separated row a line.
using System;
using System.Collections.Generic;
using System.IO;

public static class Table
{
    public static List<Dictionary<string, string>> Load(string name)
    {
        string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Datas", name + ".txt"));
        string[] columns = lines[0].Trim().Split(',');
        int count = int.Parse(lines[1].Trim().Replace(",", ""));
        List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        for (int i = 2; i < 2 + count && i < lines.Length; i++)
        {
            string[] cells = lines[i].Trim().Split(',');
            Dictionary<string, string> row = new Dictionary<string, string>();
            for (int c = 0; c < columns.Length && c < cells.Length; c++) row[columns[c]] = cells[c];
            rows.Add(row);
        }
        return rows;
    }

    public static Dictionary<string, string> Find(string name, string column, string value)
    {
        foreach (Dictionary<string, string> row in Load(name))
        {
            if (row[column] == value) return row;
        }
        return null;
    }

    public static int Int(Dictionary<string, string> row, string column)
    {
        return (int)float.Parse(row[column], System.Globalization.CultureInfo.InvariantCulture);
    }

    public static float Float(Dictionary<string, string> row, string column)
    {
        return float.Parse(row[column], System.Globalization.CultureInfo.InvariantCulture);
    }
}
