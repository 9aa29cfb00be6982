// Stand-in for UnityEngine's UnityException (engine not available): errors the engine raises.
using System;

namespace UnityEngine
{
    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }
}
