// Stand-in for the capture host's interfaces (Kofax Express, Kofax.Eclipse.Base): the job, the
// application, the host's exporters and the export connector interface that a connector implements.
// The host itself is not to be had; only the members that CB_Macro calls are declared.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
    /// <summary>An index field of the job.</summary>
    public interface IIndexField
    {
        string Label { get; }
    }

    /// <summary>The job whose batches are exported.</summary>
    public interface IJob
    {
        IList<IIndexField> IndexFields { get; }
    }

    /// <summary>The capture application and its licence.</summary>
    public interface IApplication
    {
        string SerialNumber { get; }
        int LicenseLevel { get; }
    }

    /// <summary>An exporter of the host (an image or text format), with settings of its own.</summary>
    public interface IExporter
    {
        Guid Id { get; }
        void SerializeSettings(Stream output);
        void DeserializeSettings(Stream input);
    }

    /// <summary>A batch being exported.</summary>
    public interface IBatch
    {
        string Name { get; }
    }

    /// <summary>
    /// An export connector: the host loads it, lets the user set it up, keeps its settings, and
    /// exports through it: StartRelease, then for each batch StartBatch, ReleaseDocument for each
    /// document and EndBatch, and EndRelease last. An exception fails the export.
    /// </summary>
    public interface IReleaseScript2
    {
        Guid Id { get; }
        string Name { get; }
        void SerializeSettings(Stream output);
        void DeserializeSettings(Stream input);
        void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application);
        void StartRelease(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application);
        void StartBatch(IBatch batch);
        void ReleaseDocument(IDocument document);
        void EndBatch(IBatch batch);
        void EndRelease();
    }
}
