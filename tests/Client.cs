/*
 * Records each callback from the wrappers as one line of text, so the tests can compare the exact
 * order of calls. Log callbacks write only to Calls. Catalog event callbacks go through Add, which
 * also records the sender. Progress then runs OnProgress, so a test can act while an update is
 * still running. DTMCatalogFile is what this object reports as the environment's catalog file.
 */
using System;
using System.Collections.Generic;
using OEMFDTContainer.Runtime;
using Zallanex.Electric.Unity;

/// <summary>
/// The COM client's part in the tests: its callbacks write each call to Calls.
/// </summary>
class Client : IUnityLogEventListenerWrapper, IUnityDtmCatalogEventsWrapper, IUnityEnvironmentWrapper
{
    /// <summary>
    /// There is one entry per callback, in the order they arrive. Senders only grows on catalog
    /// events, so its positions match Calls only while no log entry comes in.
    /// </summary>
    public readonly List<string> Calls = new List<string>();
    public readonly List<object> Senders = new List<object>();
    /// <summary>
    /// Defaults to doing nothing. WrapperTests sets it to StopUpdate so that the stop arrives in
    /// the middle of an update.
    /// </summary>
    public Action OnProgress = () => { };
    /// <summary>
    /// WrapperTests expects this file to be written when Start is given no catalog file of its own.
    /// </summary>
    public string DTMCatalogFile { get; set; }

    public void LogEvent(UnityLogEventTypeEnum eventType, string eventSource, string message) => Calls.Add($"LogEvent {eventType} {message}");
    public void LogEvent_2(UnityLogEventTypeEnum eventType, string eventSource, string message, string parameters) => Calls.Add($"LogEvent_2 {eventType} {message} {parameters}");
    public void Disposed(object sender) => Add(sender, "Disposed");
    public void Updated(object sender, string resultMessage) => Add(sender, "Updated " + resultMessage);
    public void Changed(object sender) => Add(sender, "Changed");
    public void Progress(object sender, ProgressEventArgs args) { Add(sender, $"Progress {args.Percent} {args.Text}"); OnProgress(); }
    public void BeforeUpdated(object sender, FoundDtmDeviceTypesEventArgs args) => Add(sender, "BeforeUpdated " + args.Count);
    public void FoundDtm(object sender, FoundDtmEventArgs args) => Add(sender, "FoundDtm " + args.DtmId);
    public void FoundDtmLoaded(object sender, FoundDtmLoadedEventArgs args) => Add(sender, "FoundDtmLoaded " + args.DtmId);
    /// <summary>
    /// Only the DTM id is recorded, so expected strings do not depend on the error text.
    /// </summary>
    public void DtmError(object sender, string dtmId, string message) => Add(sender, "DtmError " + dtmId);

    /// <summary>
    /// Sender and call are appended together, so the two lists stay the same length for catalog
    /// events.
    /// </summary>
    void Add(object sender, string call)
    {
        Senders.Add(sender);
        Calls.Add(call);
    }
}
