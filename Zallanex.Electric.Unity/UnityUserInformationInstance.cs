/*
 * Exposes the runtime's user information object to COM callers by inheriting UserInformation and
 * implementing the wrapper interface explicitly. Each interface member forwards to the inherited
 * member of the same name. Role and operation-phase values are translated between the COM enums
 * and the runtime enums by member name. Any value without a counterpart throws
 * ApplicationException. Because the class is a UserInformation, the runtime-frame code can cast
 * instances of it directly to the runtime type.
 */
using System;

using OEMFDTContainer.Runtime;

using Zallanex.Electric.Unity.Properties;

namespace Zallanex.Electric.Unity
{
    #region UnityUserInformationInstance class

    /// <summary>
    /// Members are implemented explicitly, so this.UserName and the similar calls below bind to the
    /// inherited UserInformation members rather than calling back into the interface, which avoids
    /// recursion.
    /// </summary>
    class UnityUserInformationInstance : UserInformation, IUnityUserInformationInstance
    {
        #region IUnityUserInformationWrapper Members

        /// <summary>
        /// Forwards to the public virtual Dispose, so a subclass override runs for COM callers too.
        /// </summary>
        void IUnityUserInformationWrapper.Dispose()
        {
            this.Dispose();
        }

        int IUnityUserInformationWrapper.CultureLCID
        {
            get
            {
                return base.CultureLCID;
            }

            set
            {
                base.CultureLCID = value;
            }
        }

        string IUnityUserInformationWrapper.UserName
        {
            get
            {
                return this.UserName;
            }

            set
            {
                this.UserName = value;
            }
        }

        string IUnityUserInformationWrapper.SessionInfo
        {
            get
            {
                return this.SessionInfo;
            }

            set
            {
                this.SessionInfo = value;
            }
        }

        string IUnityUserInformationWrapper.MachineInfo
        {
            get
            {
                return this.MachineInfo;
            }

            set
            {
                this.MachineInfo = value;
            }
        }

        /// <summary>
        /// The getter translates the inherited role to the COM enum by name; a role with no
        /// counterpart throws instead of returning a default.
        /// </summary>
        UnityUserRoleEnum IUnityUserInformationWrapper.UserRole
        {
            get
            {
                UserRoleEnum roleEnum = this.UserRole;
                UnityUserRoleEnum unityRoleEnum;
                switch (roleEnum)
                {
                    case UserRoleEnum.administrator:
                        unityRoleEnum = UnityUserRoleEnum.administrator;
                        break;

                    case UserRoleEnum.maintenanceEngineer:
                        unityRoleEnum = UnityUserRoleEnum.maintenanceEngineer;
                        break;

                    case UserRoleEnum.planningEngineer:
                        unityRoleEnum = UnityUserRoleEnum.planningEngineer;
                        break;

                    case UserRoleEnum.systemObserver:
                        unityRoleEnum = UnityUserRoleEnum.systemObserver;
                        break;

                    case UserRoleEnum.systemOperator:
                        unityRoleEnum = UnityUserRoleEnum.systemOperator;
                        break;

                    default:
                        throw new ApplicationException(string.Format(Resources.Err_Invalid_User_Role_Enum, roleEnum));
                }
                return unityRoleEnum;
            }

            set
            {
                // Translated by member name, not by number, because UnityUserRoleEnum has its own
                // numbering starting at 1.
                switch (value)
                {
                    case UnityUserRoleEnum.administrator:
                        this.UserRole = UserRoleEnum.administrator;
                        break;

                    case UnityUserRoleEnum.maintenanceEngineer:
                        this.UserRole = UserRoleEnum.maintenanceEngineer;
                        break;

                    case UnityUserRoleEnum.planningEngineer:
                        this.UserRole = UserRoleEnum.planningEngineer;
                        break;

                    case UnityUserRoleEnum.systemObserver:
                        this.UserRole = UserRoleEnum.systemObserver;
                        break;

                    case UnityUserRoleEnum.systemOperator:
                        this.UserRole = UserRoleEnum.systemOperator;
                        break;

                    default:
                        throw new ApplicationException(string.Format(Resources.Err_Invalid_User_Role_Enum, value));
                }
            }
        }

        /// <summary>
        /// The interface offers no getter for the phase; it can only be set through COM.
        /// </summary>
        UnityOperationPhaseEnum IUnityUserInformationWrapper.OperationPhase
        {
            set
            {
                switch (value)
                {
                    case UnityOperationPhaseEnum.engineering:
                        this.OperationPhase = OperationPhaseEnum.engineering;
                        break;

                    case UnityOperationPhaseEnum.commissioning:
                        this.OperationPhase = OperationPhaseEnum.commissioning;
                        break;

                    case UnityOperationPhaseEnum.runtime:
                        this.OperationPhase = OperationPhaseEnum.runtime;
                        break;

                    case UnityOperationPhaseEnum.notSupported:
                        this.OperationPhase = OperationPhaseEnum.notSupported;
                        break;

                    case UnityOperationPhaseEnum.service:
                        this.OperationPhase = OperationPhaseEnum.service;
                        break;

                    default:
                        throw new ApplicationException(string.Format(Resources.Err_Invalid_User_Operation_Phase, value));
                }
            }
        }

        UnityOperationPhaseEnum IUnityUserInformationWrapper.GetValidOperationPhase(IUnityFdtVersionWrapper unityfdtversion)
        {
            // A null wrapper casts to null and is caught by the check below; a non-null object
            // that is not an FDTVersion throws InvalidCastException on this line instead.
            FDTVersion fdtversion = (FDTVersion)unityfdtversion;

            if (fdtversion == null)
            {
                throw new ApplicationException(string.Format(Resources.Err_Invalid_Param, "fdtversion"));
            }

            // The base class picks the phase for the given version, and the result is translated
            // back to the COM enum by name.
            OperationPhaseEnum validOpPhase = base.GetValidOperationPhase(fdtversion);
            switch (validOpPhase)
            {
                case OperationPhaseEnum.engineering:
                    return UnityOperationPhaseEnum.engineering;

                case OperationPhaseEnum.commissioning:
                    return UnityOperationPhaseEnum.commissioning;

                case OperationPhaseEnum.runtime:
                    return UnityOperationPhaseEnum.runtime;

                case OperationPhaseEnum.notSupported:
                    return UnityOperationPhaseEnum.notSupported;

                case OperationPhaseEnum.service:
                    return UnityOperationPhaseEnum.service;

                default:
                    throw new ApplicationException(string.Format(Resources.Err_Invalid_User_Operation_Phase, validOpPhase));
            }

        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empty here; it exists so subclasses can release their own resources when COM callers
        /// call Dispose.
        /// </summary>
        public virtual void Dispose()
        {
        }

        #endregion
    }

    #endregion
}
