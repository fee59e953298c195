using System;
using NortaRia.Interface;
using NortaRia.IPC;

namespace NortaRia.Example
{
    /// <summary>
    /// Hosts an Android instance whose info comes from the command line (index name title),
    /// then reads that info back through the proxy, as another process would.
    /// </summary>
    public static class Program
    {
        private const int Port = 8888;

        public static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out var index))
            {
                Console.Error.WriteLine("usage: NortaRia.Example <index> <name> <title>");
                return 2;
            }

            var instance = new ExampleInstance(new ExampleInfo(index, args[1], args[2]));
            using (new DroidInstanceIPC(instance, Port))
            {
                var info = new DroidInstanceProxy(Port).DroidInstanceAPI.Info;
                Console.WriteLine($"Index: {info.Index}");
                Console.WriteLine($"Name: {info.Name}");
                Console.WriteLine($"Title: {info.Title}");
            }
            return 0;
        }
    }
}
