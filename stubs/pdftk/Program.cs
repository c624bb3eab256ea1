// Stand-in for the PDF toolkit pdftk, which milera.print's PrintHelper.MergePDF starts as
// "pdftk.exe <input files> output <file>". It joins the pages of the input files, in the order
// given, into the output file; a wildcard in a file name takes the matching files in name order.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Writer;

namespace pdftk
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int output = Array.IndexOf(args, "output");
            if (output < 1 || output + 1 >= args.Length)
            {
                Console.Error.WriteLine("Error: no input files or no output file");
                return 1;
            }
            List<string> inputs = new List<string>();
            for (int i = 0; i < output; i++)
            {
                string name = Path.GetFileName(args[i]);
                if (name.IndexOfAny(new char[] { '*', '?' }) >= 0)
                {
                    string[] found = Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(args[i])), name);
                    Array.Sort(found, StringComparer.Ordinal);
                    inputs.AddRange(found);
                }
                else
                {
                    inputs.Add(args[i]);
                }
            }
            try
            {
                File.WriteAllBytes(args[output + 1], PdfMerger.Merge(inputs.ToArray()));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Error: " + e.Message);
                return 1;
            }
            return 0;
        }
    }
}
