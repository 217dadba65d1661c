/*
 * Keeps IR codes as files in an ir folder inside a plate folder. Each file is read whole, marked
 * as Pronto when its text begins with the IH, prefix, and written back under its FileName.
 * LoadIRFiles and SaveIRFiles are the two ends of that round trip, and MakeProntoContent builds
 * the text for a new Pronto file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Plate3
{
    // An IR code file: a learned code read from disk, or a Pronto hex code ("IH,<words>,<code>")
    public class IRFile
    {
        private const string FolderName = "ir";
        private const string ProntoPrefix = "IH,";

        public string FileName { get; set; }
        public string Label { get; set; }
        public string Content { get; set; }
        public bool isPronto { get; set; }

        public IRFile()
        {
        }

        public IRFile(string path)
        {
            FileName = Path.GetFileName(path);
            Label = Path.GetFileNameWithoutExtension(path);
            Content = File.ReadAllText(path);
            isPronto = Content.StartsWith(ProntoPrefix);
        }

        public static string MakeProntoContent(string[] words)
        {
            // The word count sits between the prefix and the words, so the words 0000 and 0067
            // give "IH,2,0000 0067".
            return ProntoPrefix + words.Length + "," + string.Join(" ", words);
        }

        // Reads the IR files that SaveIRFiles wrote to a plate folder
        public static List<IRFile> LoadIRFiles(string folder)
        {
            List<IRFile> result = new List<IRFile>();
            string irFolder = Path.Combine(folder, FolderName);
            if (Directory.Exists(irFolder))
            {
                // Every file in the folder is read, whatever its extension; a file that can't be
                // read throws to the caller.
                foreach (string file in Directory.GetFiles(irFolder))
                {
                    result.Add(new IRFile(file));
                }
            }
            return result;
        }

        public static bool SaveIRFiles(ref List<IRFile> files, string folder)
        {
            try
            {
                string irFolder = Path.Combine(folder, FolderName);
                if (Directory.Exists(irFolder))
                {
                    // The old folder is removed first, so codes deleted in the editor don't
                    // survive the save. An error after this point returns false, leaving only the
                    // files written before it.
                    Directory.Delete(irFolder, true);
                }
                if (files.Count > 0)
                {
                    // With an empty list the folder is not recreated, so no ir folder remains.
                    Directory.CreateDirectory(irFolder);
                }
                foreach (IRFile file in files)
                {
                    File.WriteAllText(Path.Combine(irFolder, file.FileName), file.Content);
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return false;
            }
        }
    }
}
