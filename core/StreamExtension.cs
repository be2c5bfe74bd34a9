using System.Globalization;

namespace ZALBETO.Core;

public static class StreamExtension
{
    /// <summary>
    /// Reads comma separated lines into objects: with a header the column names pick the
    /// properties, without one the columns follow the properties in their declared order.
    /// </summary>
    public static T[] CsvToObject<T>(this Stream stream, bool hasHeader) where T : new()
    {
        using var reader = new StreamReader(stream);
        var lines = reader.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        var properties = typeof(T).GetProperties().Where(p => p.CanWrite).ToArray();
        if (hasHeader)
        {
            properties = lines[0].Split(',')
                .Select(name => properties.First(p => p.Name.Equals(name.Trim(), StringComparison.OrdinalIgnoreCase)))
                .ToArray();
            lines = lines[1..];
        }

        return lines.Select(line =>
        {
            var item = new T();
            var values = line.Split(',');
            for (int i = 0; i < properties.Length && i < values.Length; i++)
                properties[i].SetValue(item, Convert.ChangeType(values[i].Trim(), properties[i].PropertyType, CultureInfo.InvariantCulture));
            return item;
        }).ToArray();
    }
}
