/*
 * Wraps a document so both index value lookups give an empty string instead of null, passing other
 * members through; pages are read once at construction and served from that array.
 */
using Kofax.Eclipse.Base;
using System;

namespace GALRANIA.Common
{
    internal class NoNullFieldDocument : IDocument
    {
        private readonly IDocument m_Document;
        private readonly IPage[] m_Page;

        internal NoNullFieldDocument(IDocument document)
        {
            m_Document = document;
            // Pages are copied up front, so PageCount and GetPage reflect the wrapped document as
            // it was when this wrapper was built.
            m_Page = new IPage[document.PageCount];
            for (int i = 0; i < m_Page.Length; i++)
            {
                // The source numbers pages from 1, so slot i holds page i + 1.
                m_Page[i] = document.GetPage(i + 1);
            }
        }

        public int Number
        {
            get { return m_Document.Number; }
        }

        public DateTime CreationDateTime
        {
            get { return m_Document.CreationDateTime; }
        }

        public int IndexDataCount
        {
            get { return m_Document.IndexDataCount; }
        }

        public Guid GetIndexDataId(int position)
        {
            return m_Document.GetIndexDataId(position);
        }

        public string GetIndexDataLabel(int position)
        {
            return m_Document.GetIndexDataLabel(position);
        }

        public string GetIndexDataValue(int position)
        {
            return m_Document.GetIndexDataValue(position) ?? string.Empty;
        }

        public string GetIndexDataValue(string label)
        {
            return m_Document.GetIndexDataValue(label) ?? string.Empty;
        }

        public int PageCount
        {
            get { return m_Page.Length; }
        }

        public IPage GetPage(int pageNumber)
        {
            // Takes the same 1-based number: 1 maps to slot 0, while 0 or anything above PageCount
            // throws IndexOutOfRangeException.
            return m_Page[pageNumber - 1];
        }
    }
}
