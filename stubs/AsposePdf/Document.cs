// Stand-in for Aspose.Pdf's Document, PageCollection and Page (a paid library, not served): open PDFs, join their
// pages into one document and save it, handed on to PDFsharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf
{
    public class Document : IDisposable
    {
        private readonly byte[] _source;

        /// <summary>A new, empty document.</summary>
        public Document()
        {
            Pdf = new PdfSharp.Pdf.PdfDocument();
            Pages = new PageCollection(this);
        }

        /// <summary>The document in the stream (read from its current position).</summary>
        public Document(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                _source = ms.ToArray();
            }
            Pdf = PdfReader.Open(new MemoryStream(_source), PdfDocumentOpenMode.Import);
            Pages = new PageCollection(this);
        }

        public Document(string fileName) : this(new MemoryStream(File.ReadAllBytes(fileName)))
        {
        }

        internal PdfSharp.Pdf.PdfDocument Pdf { get; }

        public PageCollection Pages { get; }

        public void Save(Stream output)
        {
            Pdf.Save(output, false);
        }

        /// <summary>The document as PDF bytes (as opened, or as it stands now for a new one).</summary>
        internal byte[] ToBytes()
        {
            if (_source != null)
                return _source;
            using (var ms = new MemoryStream())
            {
                Pdf.Save(ms, false);
                return ms.ToArray();
            }
        }

        public void Dispose()
        {
            Pdf.Dispose();
        }
    }

    /// <summary>The pages of a document, numbered from 1.</summary>
    public class PageCollection : IEnumerable<Page>
    {
        private readonly Document _document;

        internal PageCollection(Document document)
        {
            _document = document;
        }

        public int Count => _document.Pdf.PageCount;

        public Page this[int index]
        {
            get
            {
                if (index < 1 || index > Count)
                    throw new IndexOutOfRangeException("Page numbers run from 1 to " + Count + ".");
                return new Page(_document, index);
            }
        }

        /// <summary>Appends copies of the other document's pages.</summary>
        public void Add(PageCollection pages)
        {
            foreach (PdfSharp.Pdf.PdfPage page in pages._document.Pdf.Pages)
                _document.Pdf.AddPage(page);
        }

        public IEnumerator<Page> GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
                yield return new Page(_document, i);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Page
    {
        internal Page(Document document, int number)
        {
            Document = document;
            Number = number;
        }

        internal Document Document { get; }

        public int Number { get; }
    }
}
