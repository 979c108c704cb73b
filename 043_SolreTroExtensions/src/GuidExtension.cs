/*
 * Generate ignores g and returns number fresh GUIDs; zero or a negative number gives an empty
 * list. GenerateToCsv writes them one per line to a new temp file and returns its FileInfo,
 * leaving the file in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolreTro.Extensions;

public static class GuidExtension
{
    public static IEnumerable<Guid> Generate(this Guid g, int number)
    {
        List<Guid> result = new();
        for (int i = 0; i < number; i++)
            result.Add(Guid.NewGuid());
        return result;
    }
    
    public static FileInfo GenerateToCsv(this Guid g, int number)
    {
        IEnumerable<Guid> csvGuids = g.Generate(number);
        string filePath = Path.GetTempFileName();
        var builder = new StringBuilder();
        foreach(var guid in csvGuids)
        {
            builder.AppendLine(guid.ToString());
        }
        File.WriteAllText(filePath, builder.ToString());
        return new FileInfo(filePath);
    }
}
