// Stand-in for the capture host (Kofax Express), not a rebuild of it: a small program that loads an
// export connector from its assembly as the host does, and drives its setup or an export.
//
//   Host.exe setup SETTINGS FIELD...     set the connector up for a job with these index fields
//   Host.exe export SETTINGS BATCHFILE   export the batch that the file describes
//
// Options: --serial NUMBER and --level N give the application's serial number and licence level
// (else the environment's KX_SERIAL_NUMBER and KX_LICENSE_LEVEL); --connector PATH the assembly
// (else CB_Macro.dll beside this program).
//
// A batch file is plain text:  "Batch: NAME", an optional "Fields: NAME|NAME...", then one line
// "Document: PAGES|VALUE|VALUE..." for each document; "\n" in a value stands for a line break.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace Host
{
    internal class IndexField : IIndexField
    {
        public string Label { get; set; }
    }

    internal class Job : IJob
    {
        public IList<IIndexField> IndexFields { get; } = new List<IIndexField>();
    }

    internal class Application : IApplication
    {
        public string SerialNumber { get; set; }
        public int LicenseLevel { get; set; }
    }

    internal class Batch : IBatch
    {
        public string Name { get; set; }
    }

    internal class Page : IPage
    {
    }

    internal class Document : IDocument
    {
        internal Job Job;
        internal List<string> Values = new List<string>();
        internal List<IPage> Pages = new List<IPage>();

        public int Number { get; set; }
        public DateTime CreationDateTime { get; } = DateTime.Now;
        public int IndexDataCount { get { return Values.Count; } }
        public int PageCount { get { return Pages.Count; } }

        public Guid GetIndexDataId(int position)
        {
            return new Guid(position + 1, 0, 0, new byte[8]);
        }

        public string GetIndexDataLabel(int position)
        {
            return position < Job.IndexFields.Count ? Job.IndexFields[position].Label : null;
        }

        public string GetIndexDataValue(int position)
        {
            return position < Values.Count ? Values[position] : null;
        }

        public string GetIndexDataValue(string label)
        {
            for (int i = 0; i < Job.IndexFields.Count; i++)
                if (Job.IndexFields[i].Label == label)
                    return GetIndexDataValue(i);
            return null;
        }

        public IPage GetPage(int pageNumber)
        {
            return Pages[pageNumber - 1];
        }
    }

    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            List<string> words = new List<string>(args);
            Application application = new Application
            {
                SerialNumber = Option(words, "--serial") ?? Environment.GetEnvironmentVariable("KX_SERIAL_NUMBER") ?? string.Empty,
                LicenseLevel = Convert.ToInt32(Option(words, "--level") ?? Environment.GetEnvironmentVariable("KX_LICENSE_LEVEL") ?? "0"),
            };
            string assembly = Option(words, "--connector") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CB_Macro.dll");
            if (words.Count < 2 || (words[0] != "setup" && words[0] != "export") || (words[0] == "export" && words.Count != 3))
            {
                Console.Error.WriteLine("Usage: Host.exe setup SETTINGS FIELD... | export SETTINGS BATCHFILE  [--serial NUMBER] [--level N] [--connector PATH]");
                return 2;
            }
            try
            {
                IReleaseScript2 connector = Load(assembly);
                string settings = words[1];
                if (File.Exists(settings))
                    using (Stream input = File.OpenRead(settings))
                        connector.DeserializeSettings(input);
                if (words[0] == "setup")
                {
                    Job job = new Job();
                    foreach (string field in words.GetRange(2, words.Count - 2))
                        job.IndexFields.Add(new IndexField { Label = field });
                    connector.Setup(new List<IExporter>(), job, new Dictionary<string, string>(), application);
                    using (Stream output = File.Create(settings))
                        connector.SerializeSettings(output);
                    Console.WriteLine("Settings saved: " + settings);
                }
                else
                {
                    Export(connector, words[2], application);
                }
                return 0;
            }
            catch (Exception error)
            {
                Console.Error.WriteLine((words[0] == "setup" ? "Setup" : "Export") + " failed: " + error.Message);
                return 1;
            }
        }

        private static string Option(List<string> words, string name)
        {
            int index = words.IndexOf(name);
            if (index < 0 || index + 1 >= words.Count)
                return null;
            string value = words[index + 1];
            words.RemoveRange(index, 2);
            return value;
        }

        /// <summary>Creates the export connector that the assembly holds.</summary>
        private static IReleaseScript2 Load(string path)
        {
            foreach (Type type in Assembly.LoadFrom(path).GetExportedTypes())
                if (typeof(IReleaseScript2).IsAssignableFrom(type) && !type.IsAbstract)
                    return (IReleaseScript2)Activator.CreateInstance(type);
            throw new Exception("No export connector in " + path);
        }

        private static void Export(IReleaseScript2 connector, string batchFile, Application application)
        {
            Job job = new Job();
            Batch batch = new Batch();
            List<Document> documents = new List<Document>();
            foreach (string line in File.ReadAllLines(batchFile))
            {
                int colon = line.IndexOf(':');
                if (colon < 0 || line.TrimStart().StartsWith("#"))
                    continue;
                string key = line.Substring(0, colon).Trim();
                string[] values = line.Substring(colon + 1).Trim().Split('|');
                if (key == "Batch")
                    batch.Name = values[0];
                else if (key == "Fields")
                    foreach (string field in values)
                        job.IndexFields.Add(new IndexField { Label = field });
                else if (key == "Document")
                {
                    Document document = new Document { Job = job, Number = documents.Count + 1 };
                    for (int i = Convert.ToInt32(values[0]); 0 < i; i--)
                        document.Pages.Add(new Page());
                    for (int i = 1; i < values.Length; i++)
                        document.Values.Add(values[i].Replace("\\n", "\n"));
                    documents.Add(document);
                }
            }

            connector.StartRelease(new List<IExporter>(), job, new Dictionary<string, string>(), application);
            connector.StartBatch(batch);
            foreach (Document document in documents)
            {
                connector.ReleaseDocument(document);
                Console.WriteLine("Exported document {0} of batch {1}", document.Number, batch.Name);
            }
            connector.EndBatch(batch);
            connector.EndRelease();
            Console.WriteLine("Export of batch {0} done", batch.Name);
        }
    }
}
