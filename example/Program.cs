/*
 * Does the part of the COM client that loads Zallanex.Electric.Unity, and no more: it creates the
 * factory and through it the objects the runtime frame needs, starts the frame, opens the DTM
 * catalog in the access mode given, brings it up to date, saves it when the installed DTMs differ
 * from it, and disposes everything. Its callbacks print each call on one line.
 *
 * Usage: Example <config folder> <schema folder> <catalog file> <access mode>
 */
using System;

using OEMFDTContainer.Runtime;

using Zallanex.Electric.Unity;

/// <summary>
/// One Program instance serves as all three callbacks the wrappers call into: the log listener, the
/// catalog event sink and the environment. That same instance is passed to every factory method
/// that takes a callback. Main creates the objects in the order the frame needs them: user
/// information, log listener and environment before Start, and Start before GetDtmCatalog. It then
/// disposes them in exactly the reverse order, catalog first. Exit code 2 means a wrong argument
/// count, 1 means an exception (its message is printed), and 0 means success; once created, the
/// factory is disposed on every exit through finally.
/// </summary>
class Program : IUnityLogEventListenerWrapper, IUnityDtmCatalogEventsWrapper, IUnityEnvironmentWrapper
{
    static int Main( string[] args )
    {
        if( args.Length != 4 )
        {
            Console.Error.WriteLine( "Usage: Example <config folder> <schema folder> <catalog file> read|readwrite|exclusive" );
            return 2;
        }
        Program client = new Program();
        IUnityFdtContainerWrapper factory = new UnityFdtContainerWrapper();
        try
        {
            Console.WriteLine( "Runtime frame: {0}, version {1}", factory.RuntimeFramePath, factory.RuntimeFrameVersion );
            // The factory declares IUnityUserInformationWrapper as its return type. If the
            // returned object does not implement IUnityUserInformationInstance, the cast throws
            // InvalidCastException, which ends in exit code 1.
            IUnityUserInformationInstance user = (IUnityUserInformationInstance)factory.CreateUnityUserInformationInstance();
            user.UserRole = UnityUserRoleEnum.planningEngineer;
            user.OperationPhase = UnityOperationPhaseEnum.engineering;
            IUnityFdtVersionWrapper version = factory.CreateUnityFdtVersionInstance();
            Console.WriteLine( "User {0} ({1}), FDT {2}.{3}.{4}.{5}, valid operation phase: {6}", user.UserName, user.UserRole,
                version.Major, version.Minor, version.Release, version.Build, user.GetValidOperationPhase( version ) );
            IUnitytLogEventListenerInterface logEventListener = factory.CreateUnitytLogEventListenerInterface( client );
            // args[2] becomes the catalog file. Only if it is empty does the environment fall back
            // to this object's DTMCatalogFile property.
            IUnityEnvironmentInterface environment = factory.CreateCustomizeDtmCatalogUnityEnvironmentInterface( client, args[2] );

            IUnityRuntimeFrameWrapper frame = factory.CreateUnityRuntimeFrameInstance( args[0], args[1] );
            frame.Start( environment, user, logEventListener );
            // An unknown name throws ArgumentException, which ends as exit code 1. Enum.Parse here
            // is case-sensitive and also accepts a numeric string, even one that matches no
            // member.
            UnityDataAccessModeEnum mode = (UnityDataAccessModeEnum)Enum.Parse( typeof( UnityDataAccessModeEnum ), args[3] );
            IUnityDtmCatalogWrapper catalog = frame.GetDtmCatalog( mode, user, logEventListener );
            ( (IUnityDtmCatalogObject)catalog ).RegisterForDtmCatalogEvents( client );
            catalog.Update();
            bool changed = catalog.DTMInstallationChanged;
            Console.WriteLine( "DTMInstallationChanged: {0}", changed );
            if( changed )
            {
                catalog.Save();
            }

            catalog.Dispose();
            frame.Dispose( false );
            environment.Dispose();
            logEventListener.Dispose();
            version.Dispose();
            ( (IUnityUserInformationWrapper)user ).Dispose();
            factory.ForceGarbageCollection();
            return 0;
        }
        catch( Exception e )
        {
            // Prints only the outermost message; the exception type, stack trace and inner
            // exceptions are dropped.
            Console.Error.WriteLine( "Error: " + e.Message );
            return 1;
        }
        finally
        {
            // Runs after the try or catch has chosen its return value, so the factory is disposed
            // on both the success and the error path.
            factory.Dispose();
        }
    }

    public string DTMCatalogFile
    {
        get
        {
            // Printing this shows whether the fallback was used, which happens only when the
            // catalog argument is empty. The returned name is relative.
            Console.WriteLine( "DTMCatalogFile asked: DTMCatalog.xml" );
            return "DTMCatalog.xml";
        }
    }

    public void LogEvent( UnityLogEventTypeEnum eventType, string eventSource, string message )
    {
        Console.WriteLine( "LogEvent {0} {1}: {2}", eventType, eventSource, message );
    }

    public void LogEvent_2( UnityLogEventTypeEnum eventType, string eventSource, string message, string parameters )
    {
        Console.WriteLine( "LogEvent_2 {0} {1}: {2} [{3}]", eventType, eventSource, message, parameters );
    }

    public void Disposed( object sender )
    {
        Console.WriteLine( "Disposed" );
    }

    public void Updated( object sender, string resultMessage )
    {
        Console.WriteLine( "Updated: " + resultMessage );
    }

    public void Changed( object sender )
    {
        Console.WriteLine( "Changed" );
    }

    public void Progress( object sender, ProgressEventArgs args )
    {
        Console.WriteLine( "Progress {0}%: {1}", args.Percent, args.Text );
    }

    public void BeforeUpdated( object sender, FoundDtmDeviceTypesEventArgs args )
    {
        Console.WriteLine( "BeforeUpdated: {0} descriptor(s)", args.Count );
    }

    public void FoundDtm( object sender, FoundDtmEventArgs args )
    {
        Console.WriteLine( "FoundDtm {0}: {1}", args.DtmId, args.Name );
    }

    public void FoundDtmLoaded( object sender, FoundDtmLoadedEventArgs args )
    {
        Console.WriteLine( "FoundDtmLoaded {0}: {1}", args.DtmId, args.Name );
    }

    public void DtmError( object sender, string dtmId, string message )
    {
        Console.WriteLine( "DtmError {0}: {1}", dtmId, message );
    }
}
