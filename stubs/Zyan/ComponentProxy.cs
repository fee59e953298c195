// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Zyan.Communication
{
    /// <summary>
    /// Client side of one component: sends each call made on its transparent proxy through the connection.
    /// </summary>
    internal sealed class ComponentProxy : RealProxy
    {
        private readonly ZyanConnection _connection;
        private readonly string _componentName;

        public ComponentProxy(Type interfaceType, ZyanConnection connection, string componentName)
            : base(interfaceType)
        {
            _connection = connection;
            _componentName = componentName;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                var result = _connection.Invoke(_componentName, (MethodInfo)call.MethodBase, call.Args);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }
    }
}
