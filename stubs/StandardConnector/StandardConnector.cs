// Stand-in for a plain standard export connector of the capture host (Kofax Express), for the Macro
// connector to hand exports on to. Its setup asks for a folder; at export it writes, for each
// document, its number and index values to a text file named after the batch in that folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace StandardConnector
{
    public class StandardConnector : IReleaseScript2
    {
        private string m_Folder = string.Empty;
        private StreamWriter m_Writer;

        public Guid Id
        {
            get { return new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"); }
        }

        public string Name
        {
            get { return "Standard"; }
        }

        public void SerializeSettings(Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(m_Folder);
            output.Write(bytes, 0, bytes.Length);
        }

        public void DeserializeSettings(Stream input)
        {
            m_Folder = new StreamReader(input, Encoding.UTF8).ReadToEnd();
        }

        /// <summary>Asks for the folder the documents are written to.</summary>
        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application)
        {
            using (Form form = new Form { Name = "StandardConnectorSetup", Text = "Standard - Setup", ClientSize = new Size(420, 76), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                Label label = new Label { Text = "Folder:", Location = new Point(12, 15), AutoSize = true };
                TextBox folder = new TextBox { Name = "txtFolder", Text = m_Folder, Location = new Point(70, 12), Width = 338 };
                Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(236, 42) };
                Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(322, 42) };
                form.Controls.AddRange(new Control[] { label, folder, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (DialogResult.OK == form.ShowDialog())
                    m_Folder = folder.Text.Trim();
            }
        }

        public void StartRelease(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application)
        {
            if (!Directory.Exists(m_Folder))
                throw new Exception("Standard: the export folder does not exist: " + m_Folder);
        }

        public void StartBatch(IBatch batch)
        {
            m_Writer = new StreamWriter(Path.Combine(m_Folder, batch.Name + ".txt"));
        }

        public void ReleaseDocument(IDocument document)
        {
            List<string> values = new List<string>();
            for (int i = 0; i < document.IndexDataCount; i++)
                values.Add(document.GetIndexDataValue(i));
            m_Writer.WriteLine("{0}\t{1}", document.Number, string.Join(";", values.ToArray()).Replace("\r", "").Replace("\n", "\\n"));
        }

        public void EndBatch(IBatch batch)
        {
            m_Writer.Dispose();
            m_Writer = null;
        }

        public void EndRelease()
        {
        }
    }
}
