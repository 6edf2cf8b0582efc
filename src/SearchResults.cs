/*
 * Defines the contract between the host and a pluggable search engine, and the shape of the data
 * passed between them. The host hands in runs, precursors and an analysis folder. The engine
 * answers through observable streams: imported hits, errors, progress, parameter validity, and
 * requests to clear identifications or to start or cancel background work. Each hit ties a run
 * name, mass, score and mass errors to protein and peptide details and to fragment-ion matches.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Reactive;

namespace Nonlinear.Lcms.Search
{
    /// <summary>
    /// Engine contract. The host sets Runs, PrecursorsToIdentify and AnalysisFolder, subscribes to
    /// the observables, and can call PerformSearch directly with the object returned by
    /// GetParameters.
    /// </summary>
    public interface ILcmsSearchEngine6 : ILcmsSearchEngineDescription
    {
        UIElement SearchUi { get; }

        bool ShowSearchIdentificationsUi { get; set; }

        IEnumerable<IRun> Runs { get; set; }

        System.IObservable<IEnumerable<IUntitledPeptideSearchHitWithExactRunName>> SearchResultsImported { get; }

        IObservable<ExceptionDescription> Exceptions { get; }

        IObservable<Unit> ClearIdentificationsRequests { get; }

        IObservable<BackgroundProcessingRequest> BackgroundProcessingRequests { get; }

        IObservable<Unit> CancelBackgroundProcessingRequests { get; }

        /// <summary>
        /// Host-supplied predicate. Because it is a delegate, evaluating it reflects the state at
        /// the moment of the call, not the state when it was assigned.
        /// </summary>
        Func<bool> CanClearIdentifications { get; set; }

        bool WatersSpecific { get; }

        System.IO.DirectoryInfo AnalysisFolder { get; set; }

        object GetParameters();

        void SaveParameters();

        void LoadParameters(bool experimentHasDriftTime);

        IObservable<bool> ParametersAreValid { get; }

        IObservable<SearchProgressDescription> SearchProgress { get; }

        /// <summary>
        /// The parameters argument is typed as object to match what GetParameters returns. The
        /// token lets the caller ask a running search to stop.
        /// </summary>
        IEnumerable<IUntitledPeptideSearchHitWithExactRunName> PerformSearch(IEnumerable<IRun> runs,
            object parameters,
            System.Threading.CancellationToken token);

        IEnumerable<IPrecursorToIdentify> PrecursorsToIdentify { get; set; }
    }

    public interface ILcmsSearchEngineDescription
    {
        string Name { get; }

        string Version { get; }

        string Identifier { get; }
    }

    public interface IMassCharge
    {
        double MZ { get; }

        int Charge { get; }

        double MolecularMass { get; }
    }

    public interface IPeptideInformation
    {
        double CalculatedMolecularMass { get; }

        string Sequence { get; }

        char PrecedingAminoAcid { get; }

        char FollowingAminoAcid { get; }

        IEnumerable<IPeptideModification> VariableModifications { get; }
    }

    public interface IPeptideModification
    {
        string Description { get; }

        int Position { get; }
    }

    public interface IPrecursorIsotope
    {
        double StartMz { get; }

        double EndMz { get; }

        int StartSpectrumIndex { get; }

        int EndSpectrumIndex { get; }
    }

    /// <summary>
    /// A feature to identify. Its isotopes give m/z windows with spectrum index ranges, and the
    /// drift bins bound it in drift time.
    /// </summary>
    public interface IPrecursorToIdentify
    {
        IEnumerable<IPrecursorIsotope> Isotopes { get; }

        string FeatureID { get; }

        /// <summary>
        /// the m/z with the highest intensity of the identifying run
        /// </summary>
        double MZ { get; }

        /// <summary>
        /// the charge of the identifying run
        /// </summary>
        int Charge { get; }

        /// <summary>
        /// the retention time with the highest intensity of the identifying run
        /// </summary>
        TimeSpan RetentionTime { get; }

        short StartDriftBin { get; }

        short EndDriftBin { get; }

        double NormalizedAbundance(IRun run);
    }

    public interface IProteinInformation
    {
        string Accession { get; }

        string Description { get; }

        double Mass { get; }

        double? MsmsQuantitation { get; }
    }

    public interface IRun
    {
        string Name { get; }

        IObservable<Unit> ProcessingCompleted { get; }

        System.IO.FileSystemInfo Source { get; }

        /// <summary>
        /// ToReferenceSpectrumIndex maps a sample run retention time to an index in the reference spectrum
        /// </summary>
        double ToReferenceSpectrumIndex(TimeSpan sampleTime);

        byte[] Parameters { get; }

    }

    public interface ISequenceMatch
    {
        IEnumerable<IFragmentIon> FragmentIons { get; }

        int Start { get; }

        int End { get; }

        double Coverage { get; }

        string FragmentString { get; }

        double ProductRmsMassError { get; }

        double ProductRmsRetentionTimeError { get; }
    }

    /// <summary>
    /// One identification tied to its run by exact name, so hits from several runs can be told
    /// apart within one result sequence.
    /// </summary>
    public interface IUntitledPeptideSearchHitWithExactRunName
    {
        string ExactRunName { get; }

        TimeSpan RetentionTime { get; }

        IMassCharge Mass { get; }

        double Score { get; }

        IProteinInformation Protein { get; }

        IPeptideInformation Peptide { get; }

        double MassErrorDaltons { get; }

        /// <summary>
        /// Relative form of the mass error. By the usual definition, an error of 0.01 Da at a mass
        /// of 1000 Da is 10 ppm.
        /// </summary>
        double MassErrorPpm { get; }

        ISequenceMatch SequenceMatch { get; }
    }
}
