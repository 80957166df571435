/*
 * Part of the FDT container runtime stand-in: the exception it throws for its own failures.
 */
using System;

namespace OEMFDTContainer.Runtime.Exceptions
{
    public class RuntimeException : Exception
    {
        public RuntimeException( string message, Exception innerException = null ) : base( message, innerException )
        {
        }
    }
}
