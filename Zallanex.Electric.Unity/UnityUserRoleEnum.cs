/*
 * Lists the user roles, numbered 1 to 5, which the user information wrapper translates to the
 * runtime's roles by name in both directions.
 */
using System;
using System.Runtime.InteropServices;

namespace Zallanex.Electric.Unity
{
    [ComVisible(true)]
    [Guid("092FE1FD-C468-4306-88CE-65C69203CDA7")]
    public enum UnityUserRoleEnum
    {
        administrator = 1,
        planningEngineer = 2,
        maintenanceEngineer = 3,
        systemOperator = 4,
        systemObserver = 5
    };
}
