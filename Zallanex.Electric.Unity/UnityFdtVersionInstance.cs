/*
 * The FDT version for COM callers: the runtime's own FDTVersion, so that GetValidOperationPhase can
 * cast it back.
 */
using OEMFDTContainer.Runtime;

namespace Zallanex.Electric.Unity
{
    class UnityFdtVersionInstance : FDTVersion, IUnityFdtVersionWrapper
    {
        public void Dispose()
        {
        }
    }
}
