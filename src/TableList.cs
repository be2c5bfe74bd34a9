/*
 * Loads table and column pairs from CSV files embedded in the assembly, one file per name.
 */
using System;
using System.IO;
using System.Reflection;
using ZALBETO.Core;

namespace ZALBETO.SBO;

public class TableList
{
    private const string Content = "ZALBETO.SBO.content.tables";

    public class Line
    {
        public string Table { get; set; }
        public string Column { get; set; }

        public override string ToString() => Table + "." + Column;
    }

    public static Line[] Get(string name)
    {
        // The name is lowercased, so Get("Items") reads ZALBETO.SBO.content.tables.sbo_items.csv;
        // a missing resource throws FileNotFoundException.
        var resourceName = $"{Content}.sbo_{name.ToLower()}.csv";
        var assembly = typeof(TableList).Assembly;

        using var stream = assembly.GetManifestResourceStream(resourceName);
        if (stream == null) throw new FileNotFoundException(resourceName);

        return stream.CsvToObject<Line>(true);
    }
}
