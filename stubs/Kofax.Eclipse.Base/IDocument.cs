// Stand-in for the capture host's document interface (Kofax Express, Kofax.Eclipse.Base).
// The host itself is not to be had; only the members that CB_Macro calls are declared.
// GetIndexDataValue(position) counts positions from 0, GetPage(pageNumber) pages from 1.
using System;

namespace Kofax.Eclipse.Base
{
    /// <summary>A document of the batch being exported.</summary>
    public interface IDocument
    {
        int Number { get; }
        DateTime CreationDateTime { get; }
        int IndexDataCount { get; }
        Guid GetIndexDataId(int position);
        string GetIndexDataLabel(int position);
        string GetIndexDataValue(int position);
        string GetIndexDataValue(string label);
        int PageCount { get; }
        IPage GetPage(int pageNumber);
    }

    /// <summary>A page of a document.</summary>
    public interface IPage
    {
    }
}
