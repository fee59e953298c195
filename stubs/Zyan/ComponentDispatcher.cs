// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Zyan.Communication
{
    /// <summary>
    /// The one remote object of a host: runs each call on the component registered under its name.
    /// </summary>
    internal sealed class ComponentDispatcher : MarshalByRefObject
    {
        private readonly ConcurrentDictionary<string, Lazy<object>> _components = new ConcurrentDictionary<string, Lazy<object>>();

        internal void Register(string name, Func<object> factory)
        {
            _components[name] = new Lazy<object>(factory);
        }

        internal void Unregister(string name)
        {
            _components.TryRemove(name, out _);
        }

        public object Invoke(string componentName, MethodInfo method, object[] args)
        {
            if (!_components.TryGetValue(componentName, out var component))
                throw new InvalidOperationException($"Component '{componentName}' is not registered.");

            try
            {
                return method.Invoke(component.Value, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // The host decides how long it lives, not a lease.
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
