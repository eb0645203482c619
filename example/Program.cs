using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using NETInterfaceDOC;
using NETInterfaceXLS;
using nsNETxlsAuxReport;

/// <summary>
/// Does the host program's part for the four reports: for each input file found in the folder
/// given (doc.txt, gpd.txt, monopole.txt, weights.txt), fills the report's container from its
/// FieldName=value lines and calls the report.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : ".";
        Report<NETDocDataContainer>(folder, "doc.txt", data => data.strDocReportPath + ".docx",
            data => Console.WriteLine("CreateDOC returned " + new NETClassDOC().CreateDOC(data)));
        Report<NETXlsDataContainer>(folder, "gpd.txt", data => data.XlsReportPath + ".xlsx",
            data => new NETClassXLS().CreateXLS(data));
        Report<NETXlsMPSumReportDataContainer>(folder, "monopole.txt", data => data.MPAuxReportPath + ".xlsx",
            data => new NETClassMPSupRepXLS().CreateXLS(data));
        Report<NETXlsWeightsSumReportDataContainer>(folder, "weights.txt", data => data.TowerWeightAuxReportPath + ".xlsx",
            data => new NETClassWeightSupRepXLS().CreateXLS(data));
    }

    static void Report<T>(string folder, string input, Func<T, string> output, Action<T> create) where T : new()
    {
        string inputPath = Path.Combine(folder, input);
        if (!File.Exists(inputPath))
        {
            return;
        }
        T data = Read<T>(inputPath);
        string outputPath = output(data);
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outputPath)));
        DateTime start = DateTime.Now;
        try
        {
            create(data);
        }
        catch (Win32Exception)
        {
            // Under Mono, Process.Start cannot open a document; the report was saved before.
            Console.WriteLine(outputPath + " was saved and could not be opened here.");
            return;
        }
        bool saved = File.Exists(outputPath) && File.GetLastWriteTime(outputPath) >= start;
        Console.WriteLine((saved ? "Saved " : "Nothing saved to ") + outputPath);
    }

    /// <summary>
    /// Strings as given (those the file leaves out are ""), numbers and flags converted, arrays
    /// split on '|'.
    /// </summary>
    static T Read<T>(string path) where T : new()
    {
        var data = new T();
        foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType == typeof(string)))
        {
            field.SetValue(data, "");
        }
        foreach (string line in File.ReadAllLines(path).Where(l => l.Contains("=")))
        {
            int equals = line.IndexOf('=');
            string value = line.Substring(equals + 1);
            FieldInfo field = typeof(T).GetField(line.Substring(0, equals).Trim())
                ?? throw new InvalidDataException(path + ": no field named in \"" + line + "\"");
            field.SetValue(data, field.FieldType == typeof(string[]) ? value.Split('|')
                : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
        }
        return data;
    }
}
