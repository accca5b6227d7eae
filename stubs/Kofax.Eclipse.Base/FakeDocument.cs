// Stand-in for the capture host's tools Kofax.VRS.UI.Common.Tools.FakeDocument and FakePage:
// a document made up for a test run of a rule, with a number and pages and no index data.
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;

namespace Kofax.VRS.UI.Common.Tools
{
    public class FakePage : IPage
    {
        public FakePage(int number, string fileName)
        {
            Number = number;
            FileName = fileName;
        }

        public int Number { get; }
        public string FileName { get; }
    }

    public class FakeDocument : IDocument
    {
        private readonly List<FakePage> m_Pages;

        public FakeDocument(int number, List<FakePage> pages)
        {
            Number = number;
            m_Pages = pages;
        }

        public int Number { get; }
        public DateTime CreationDateTime { get; } = DateTime.Now;
        public int IndexDataCount { get { return 0; } }
        public Guid GetIndexDataId(int position) { return Guid.Empty; }
        public string GetIndexDataLabel(int position) { return string.Empty; }
        public string GetIndexDataValue(int position) { return string.Empty; }
        public string GetIndexDataValue(string label) { return string.Empty; }
        public int PageCount { get { return m_Pages.Count; } }
        public IPage GetPage(int pageNumber) { return m_Pages[pageNumber - 1]; }
    }
}
