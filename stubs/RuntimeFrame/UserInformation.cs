/*
 * Part of the FDT container runtime stand-in: the user the runtime works for, and the FDT version
 * the runtime implements (1.2.1.0). The valid operation phase for a version is the user's phase,
 * except that the service phase needs FDT 2.0 or later and is notSupported before it.
 */
using System;
using System.Globalization;

namespace OEMFDTContainer.Runtime
{
    public enum UserRoleEnum
    {
        administrator,
        planningEngineer,
        maintenanceEngineer,
        systemOperator,
        systemObserver
    }

    public enum OperationPhaseEnum
    {
        engineering,
        commissioning,
        runtime,
        notSupported,
        service
    }

    public class FDTVersion
    {
        public int Major { get; } = 1;
        public int Minor { get; } = 2;
        public int Release { get; } = 1;
        public int Build { get; } = 0;
    }

    public class UserInformation
    {
        public int CultureLCID { get; set; } = CultureInfo.CurrentCulture.LCID;
        public string UserName { get; set; } = Environment.UserName;
        public string SessionInfo { get; set; }
        public string MachineInfo { get; set; } = Environment.MachineName;
        public UserRoleEnum UserRole { get; set; }
        public OperationPhaseEnum OperationPhase { get; set; }

        public OperationPhaseEnum GetValidOperationPhase( FDTVersion version )
        {
            if( null == version )
            {
                throw new ArgumentNullException( "version" );
            }
            return OperationPhaseEnum.service == OperationPhase && version.Major < 2 ? OperationPhaseEnum.notSupported : OperationPhase;
        }
    }
}
