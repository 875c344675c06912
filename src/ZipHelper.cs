/*
 * Unpacks one file from a zip archive, given as bytes or read from disk. It takes the first entry
 * with a non-empty name, which skips folder entries, makes the output's folder and writes the
 * entry there, replacing any file already present. Any failure is logged and turns into false,
 * including an archive with no such entry.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using UnityEngine;

/// <summary>
/// Unpacks a compressed archive that holds one file (a bundled asset) into the named output file.
/// </summary>
public static class ZipHelper
{
    public static bool DecompressionFile(string inputFileName, string outputFileName)
    {
        try
        {
            return DecompressionData(File.ReadAllBytes(inputFileName), outputFileName);
        }
        catch (Exception e)
        {
            Debug.LogError("DecompressionFile : " + e.Message);
            return false;
        }
    }

    public static bool DecompressionData(byte[] input, string outputFileName)
    {
        try
        {
            using (var zip = new ZipArchive(new MemoryStream(input)))
            {
                var entry = zip.Entries.First(e => e.Name.Length > 0);
                UnityHelper.MakeDir(outputFileName);
                entry.ExtractToFile(outputFileName, true);
            }
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("DecompressionData : " + e.Message);
            return false;
        }
    }
}
