/*
 * Serializable exception type with a parameterless constructor and the protected serialization
 * constructor that rebuilds it from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace ModuleSupport
{
    [Serializable]
    class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public OpenMPWithMultipleAppdomainsException() 
        {
        }
    }
}
