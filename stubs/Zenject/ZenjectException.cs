// Stand-in for Zenject's Zenject.ZenjectException: what the container throws when it cannot resolve or build something.
using System;

namespace Zenject
{
    public class ZenjectException : Exception
    {
        public ZenjectException(string message) : base(message)
        {
        }
    }
}
