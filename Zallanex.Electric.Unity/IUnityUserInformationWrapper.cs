/*
 * Declares the COM view of the user information the runtime needs: culture, user, session,
 * machine, role, operation phase, and the valid phase for a version.
 */
using System;
using System.Runtime.InteropServices;

using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("22F3002D-BB5F-4e9e-B78B-80F17C089D77"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUnityUserInformationWrapper
    {
        void Dispose();

        int CultureLCID { set; get; }

        string UserName { set; get; }

        string SessionInfo { set; get; }

        string MachineInfo { set; get; }

        UnityUserRoleEnum UserRole { set; get; }

        /// <summary>
        /// Write-only; the runtime side keeps the value.
        /// </summary>
        UnityOperationPhaseEnum OperationPhase { set; }

        UnityOperationPhaseEnum GetValidOperationPhase(IUnityFdtVersionWrapper unityfdtversion);
    }
}
