using System;
using System.Threading;
using Moq;
using NortaRia.Interface;
using NortaRia.IPC;

namespace NortaRia.Tests
{
    /// <summary>
    /// Hosts an instance made of Moq mocks with DroidInstanceIPC and reaches it through DroidInstanceProxy.
    /// Each test gets a port of its own unless it names one.
    /// </summary>
    public abstract class HostedTest : IDisposable
    {
        private static int _nextPort = 9200;

        protected readonly Mock<IDroidInstance> Instance = new Mock<IDroidInstance> { DefaultValue = DefaultValue.Mock };
        protected readonly DroidInstanceProxy Proxy;
        private readonly DroidInstanceIPC _host;

        protected HostedTest(int port = 0)
        {
            port = port == 0 ? Interlocked.Increment(ref _nextPort) : port;
            _host = new DroidInstanceIPC(Instance.Object, port);
            Proxy = new DroidInstanceProxy(port);
        }

        /// <summary>
        /// The mock of one part of the instance.
        /// </summary>
        protected Mock<T> Part<T>(Func<IDroidInstance, T> part) where T : class
        {
            return Mock.Get(part(Instance.Object));
        }

        public void Dispose()
        {
            _host.Dispose();
        }
    }
}
