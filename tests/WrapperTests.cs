/*
 * Drives the wrapper factory the way the client does, on files written to a fresh temp folder;
 * xUnit makes a new instance for each test. The constructor writes a config that points at a
 * schema folder and a DTM folder, plus three descriptors, and Dispose deletes the tree. The
 * helpers follow the order the wrappers need: create the frame, Start it with an environment, user
 * and log listener, then open the catalog and register for its events. Catalog clears Calls, so
 * assertions see only the events that come after it.
 */
using System;
using System.IO;
using System.Linq;
using OEMFDTContainer.Runtime.Exceptions;
using Xunit;
using Zallanex.Electric.Unity;

/// <summary>
/// Drives part 002 through its factory as the COM client does, on input files made in a temp folder.
/// </summary>
public class WrapperTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so parallel test instances never share a
    /// folder.
    /// </summary>
    readonly string m_root = Path.Combine(Path.GetTempPath(), "wrapper-" + Guid.NewGuid().ToString("N"));
    readonly IUnityFdtContainerWrapper m_factory = new UnityFdtContainerWrapper();
    readonly Client m_client = new Client();
    /// <summary>
    /// Started sets these two fields and Catalog reuses them, so Catalog only works on a frame made
    /// by Started.
    /// </summary>
    IUnityUserInformationInstance m_user;
    IUnitytLogEventListenerInterface m_log;

    public WrapperTests()
    {
        WriteConfig("config", Folder("schemas"));
        WriteDtm("A", "<DTM id=\"A\" name=\"Drive\" />");
        WriteDtm("B", "<DTM id=\"B\" name=\"Coupler\" />");
        // This descriptor is unterminated XML. The tests expect "DtmError C" for it and count it
        // as 1 error.
        WriteDtm("C", "<DTM id=\"C\"");
        // The "client" folder is never created here. The environment test expects the file to
        // exist there after Save.
        m_client.DTMCatalogFile = Path.Combine(m_root, "client", "catalog.xml");
    }

    public void Dispose() => Directory.Delete(m_root, true);

    /// <summary>
    /// CreateDirectory also returns an existing folder, so this works both to make a path and to
    /// look one up.
    /// </summary>
    string Folder(string name) => Directory.CreateDirectory(Path.Combine(m_root, name)).FullName;

    /// <summary>
    /// A null schemaFolder leaves out the FDTXMLSchemas key entirely, which the rejection test
    /// relies on. InstalledDTMs always points at the dtms folder.
    /// </summary>
    void WriteConfig(string folder, string schemaFolder) =>
        File.WriteAllText(Path.Combine(Folder(folder), "RuntimeFrame.dll.config"),
            "<configuration><appSettings><directorypaths>" + (schemaFolder == null ? "" : $"<add key=\"FDTXMLSchemas\" value=\"{schemaFolder}\" />")
            + $"<add key=\"InstalledDTMs\" value=\"{Folder("dtms")}\" /></directorypaths></appSettings></configuration>");

    void WriteDtm(string id, string xml) => File.WriteAllText(Path.Combine(Folder("dtms"), id + ".xml"), xml);

    /// <summary>
    /// The factory is given the config folder, not the file. The missing-file test shows it looks
    /// for RuntimeFrame.dll.config inside that folder.
    /// </summary>
    IUnityRuntimeFrameWrapper Frame(string schemaFolder = null) => m_factory.CreateUnityRuntimeFrameInstance(Path.Combine(m_root, "config"), schemaFolder);

    IUnityRuntimeFrameWrapper Started(string catalogFile = "catalog.xml", string schemaFolder = null)
    {
        IUnityRuntimeFrameWrapper frame = Frame(schemaFolder);
        m_user = (IUnityUserInformationInstance)m_factory.CreateUnityUserInformationInstance();
        m_log = m_factory.CreateUnitytLogEventListenerInterface(m_client);
        // A null name passes no file, which leaves the choice to the client's DTMCatalogFile.
        string file = catalogFile == null ? null : Path.Combine(m_root, catalogFile);
        frame.Start(m_factory.CreateCustomizeDtmCatalogUnityEnvironmentInterface(m_client, file), m_user, m_log);
        return frame;
    }

    IUnityDtmCatalogWrapper Catalog(IUnityRuntimeFrameWrapper frame, UnityDataAccessModeEnum mode = UnityDataAccessModeEnum.readwrite)
    {
        IUnityDtmCatalogWrapper catalog = frame.GetDtmCatalog(mode, m_user, m_log);
        ((IUnityDtmCatalogObject)catalog).RegisterForDtmCatalogEvents(m_client);
        // Removes the log entries written by Start and GetDtmCatalog, so expectations begin with
        // catalog events.
        m_client.Calls.Clear();
        return catalog;
    }

    [Fact]
    public void Factory_ReportsTheRuntimeAssembly()
    {
        Assert.True(File.Exists(Path.Combine(m_factory.RuntimeFramePath, "RuntimeFrame.dll")));
        // The factory reports the version as a string, so it is parsed before comparing it with
        // the runtime assembly's version.
        Assert.Equal(typeof(OEMFDTContainer.Runtime.RuntimeFrame).Assembly.GetName().Version, Version.Parse(m_factory.RuntimeFrameVersion));
        m_factory.ForceGarbageCollection();
        m_factory.Dispose();
    }

    [Fact]
    public void RuntimeFrame_TakesTheCallersSchemaFolderFirst_ThenTheConfiguredOne()
    {
        string callers = Folder("caller schemas");
        Started(schemaFolder: callers);
        // The second caller folder does not exist, so the configured schemas folder is expected
        // instead.
        Started(schemaFolder: Path.Combine(m_root, "missing"));
        // Each Start logs one entry containing "FDTXMLSchemas=path;". Splitting on both markers
        // puts the path at index 1.
        Assert.Equal(new[] { callers, Path.Combine(m_root, "schemas") },
            m_client.Calls.Select(call => call.Split(new[] { "FDTXMLSchemas=", ";" }, StringSplitOptions.None)[1]));
    }

    [Fact]
    public void RuntimeFrame_RejectsAMissingConfigFile_EntryOrSchemaFolder()
    {
        // A folder without the config file fails with a FileNotFoundException that names the file.
        Assert.Contains("RuntimeFrame.dll.config", Assert.Throws<FileNotFoundException>(() => m_factory.CreateUnityRuntimeFrameInstance(Folder("empty"), null)).Message);
        WriteConfig("config", null);
        Assert.Contains("FDTXMLSchemas", Assert.Throws<ApplicationException>(() => Frame()).Message);
        WriteConfig("config", Path.Combine(m_root, "missing"));
        Assert.Contains("FDT XML Schemas", Assert.Throws<ApplicationException>(() => Frame()).Message);
    }

    [Fact]
    public void UserInformation_KeepsItsValues_AndGivesTheValidPhase()
    {
        IUnityUserInformationWrapper user = m_factory.CreateUnityUserInformationInstance();
        IUnityFdtVersionWrapper version = m_factory.CreateUnityFdtVersionInstance();
        user.UserName = "operator";
        user.UserRole = UnityUserRoleEnum.systemOperator;
        user.OperationPhase = UnityOperationPhaseEnum.commissioning;
        Assert.Equal("operator", user.UserName);
        Assert.Equal(UnityUserRoleEnum.systemOperator, user.UserRole);
        Assert.Equal(UnityOperationPhaseEnum.commissioning, user.GetValidOperationPhase(version));
        user.OperationPhase = UnityOperationPhaseEnum.service;
        Assert.Equal(UnityOperationPhaseEnum.notSupported, user.GetValidOperationPhase(version));
    }

    [Fact]
    public void UserInformation_RejectsAnUnknownRoleOrPhase_AndANullVersion()
    {
        IUnityUserInformationWrapper user = m_factory.CreateUnityUserInformationInstance();
        // Role 0, phase 9 and a null version are each expected to surface as ApplicationException.
        Assert.Throws<ApplicationException>(() => user.UserRole = 0);
        Assert.Throws<ApplicationException>(() => user.OperationPhase = (UnityOperationPhaseEnum)9);
        Assert.Throws<ApplicationException>(() => user.GetValidOperationPhase(null));
    }

    [Fact]
    public void FdtVersion_IsTheRuntimesOwnVersion()
    {
        IUnityFdtVersionWrapper version = m_factory.CreateUnityFdtVersionInstance();
        Assert.Equal("1.2.1.0", $"{version.Major}.{version.Minor}.{version.Release}.{version.Build}");
        Assert.IsAssignableFrom<OEMFDTContainer.Runtime.FDTVersion>(version);
    }

    [Fact]
    public void LogListener_PassesEachEntry_WithItsParametersWhenItHasSome()
    {
        // Reading is enough to produce both log entries. The start entry carries parameters
        // (LogEvent_2) and the catalog entry does not (LogEvent).
        Started().GetDtmCatalog(UnityDataAccessModeEnum.read, m_user, m_log);
        Assert.StartsWith("LogEvent_2 fdtInfo Runtime frame started for ", m_client.Calls[0]);
        Assert.StartsWith("LogEvent info Catalog '", m_client.Calls[1]);
    }

    [Fact]
    public void Environment_NamesTheGivenCatalogFile_OrElseTheClientsOne()
    {
        // The given file is used here, and on the next line a null name falls back to the client's
        // catalog file.
        Catalog(Started("given.xml")).Save();
        Catalog(Started(null)).Save();
        Assert.True(File.Exists(Path.Combine(m_root, "given.xml")));
        Assert.True(File.Exists(m_client.DTMCatalogFile));
    }

    [Fact]
    public void Start_LetsTheCatalogOpen_WhichFailsBeforeWithTheHeading()
    {
        IUnityRuntimeFrameWrapper frame = Frame();
        // The frame has not been started, so the catalog cannot open. The wrapper puts its heading
        // and a new line before the message and keeps the RuntimeException as the inner exception.
        ApplicationException failure = Assert.Throws<ApplicationException>(() => frame.GetDtmCatalog(UnityDataAccessModeEnum.read, null, null));
        Assert.StartsWith("The DTM catalog could not be opened." + Environment.NewLine, failure.Message);
        Assert.IsType<RuntimeException>(failure.InnerException);
        Started().GetDtmCatalog(UnityDataAccessModeEnum.read, m_user, m_log);
    }

    [Fact]
    public void DtmCatalog_UpdatesSavesAndReopensUnchanged()
    {
        IUnityRuntimeFrameWrapper frame = Started();
        IUnityDtmCatalogWrapper catalog = Catalog(frame);
        // A fresh catalog reports a changed installation; after Update and Save it reports none.
        Assert.True(catalog.DTMInstallationChanged);
        catalog.Update();
        catalog.Save();
        Assert.False(catalog.DTMInstallationChanged);
        catalog.Dispose();
        catalog = Catalog(frame);
        catalog.Update();
        Assert.DoesNotContain("Changed", m_client.Calls);
        // Reopening and updating again finds A and B unchanged, and C is still the 1 error.
        Assert.Contains("Updated 2 DTM(s) found, 0 added or changed, 0 removed, 1 error(s)", m_client.Calls);
        // Removing a descriptor is expected to mark the installation as changed again.
        File.Delete(Path.Combine(m_root, "dtms", "A.xml"));
        Assert.True(catalog.DTMInstallationChanged);
    }

    [Fact]
    public void DtmCatalog_StopUpdate_StopsBetweenDescriptors()
    {
        IUnityDtmCatalogWrapper catalog = Catalog(Started());
        // StopUpdate runs inside the first Progress callback. Only A is processed before the stop,
        // which gives 1 found and 1 added.
        m_client.OnProgress = catalog.StopUpdate;
        catalog.Update();
        Assert.Equal("Updated Stopped: 1 DTM(s) found, 1 added or changed, 0 removed, 0 error(s)", m_client.Calls.Last());
    }

    [Fact]
    public void DtmCatalog_RefusesSaveWhenReadOnly_AndAnUnknownAccessMode()
    {
        IUnityRuntimeFrameWrapper frame = Started();
        // A catalog opened for read refuses Save with a RuntimeException. On the next line, access
        // mode 7 fails before the catalog opens.
        Assert.Throws<RuntimeException>(() => Catalog(frame, UnityDataAccessModeEnum.read).Save());
        Assert.Contains("'7' is not a valid data access mode.", Assert.Throws<ApplicationException>(() => Catalog(frame, (UnityDataAccessModeEnum)7)).Message);
    }

    [Fact]
    public void CatalogEvents_ReachTheRegisteredClient_UntilItUnregisters()
    {
        IUnityDtmCatalogWrapper catalog = Catalog(Started());
        catalog.Update();
        // Progress is the index times 100 divided by 3 in integers: 0, 100/3 = 33 and 200/3 = 66.
        // The C descriptor yields DtmError and no FoundDtm.
        Assert.Equal(new[] {
            "BeforeUpdated 3", "Progress 0 A.xml", "FoundDtm A", "FoundDtmLoaded A", "Progress 33 B.xml", "FoundDtm B", "FoundDtmLoaded B",
            "Progress 66 C.xml", "DtmError C", "Changed", "Updated 2 DTM(s) found, 2 added or changed, 0 removed, 1 error(s)" }, m_client.Calls);
        // Every event names the catalog wrapper itself as the sender.
        Assert.All(m_client.Senders, sender => Assert.Same(catalog, sender));
        ((IUnityDtmCatalogObject)catalog).UnregisterFromDtmCatalogEvents(m_client);
        m_client.Calls.Clear();
        catalog.Update();
        catalog.Dispose();
        // After unregistering, neither the update nor disposing the catalog may reach the client.
        Assert.Empty(m_client.Calls);
    }

    [Fact]
    public void DisposeFrame_ForwardsTheForceFlag()
    {
        IUnityRuntimeFrameWrapper frame = Started();
        Catalog(frame);
        // With a catalog still open, an unforced dispose throws. The forced dispose then succeeds.
        Assert.Throws<RuntimeException>(() => frame.Dispose(false));
        frame.Dispose(true);
        ((IDisposable)frame).Dispose();
        // The forced dispose gives the open catalog a single Disposed event, and the later
        // IDisposable call adds nothing.
        Assert.Equal(new[] { "Disposed" }, m_client.Calls);
    }
}
