using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Tests
{
    /// <summary>Finds the built part DLLs and calls their exported functions the way host/Host.exe does.</summary>
    static class Parts
    {
        public static readonly string Root = FindRoot();

        /// <summary>No test may reach a real host: every name the stand-ins serve must resolve to this machine.</summary>
        static Parts()
        {
            foreach (string name in File.ReadAllLines(Path.Combine(Root, "stubs", "hosts.txt")).Where(l => l.Trim() != "" && !l.StartsWith("#")))
                if (!Dns.GetHostAddresses(name.Trim()).All(IPAddress.IsLoopback))
                {
                    Console.Error.WriteLine(name + " does not resolve to 127.0.0.1: run stubs/setup.sh as root");
                    Environment.Exit(3);
                }
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Enterprise.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static string Dll(string part, string name)
        {
            return Path.Combine(Root, part, "bin", name + ".dll");
        }

        public static object Call(string part, string name, string function, params string[] args)
        {
            object[] values;
            return Host.Program.Call(Dll(part, name), function, args, out values);
        }

        /// <summary>Calls as the host does, closing and keeping the message boxes; values holds the arguments after the call.</summary>
        public static object CallShowing(List<string> boxes, out object[] values, string part, string name, string function, params string[] args)
        {
            object[] after = null;
            object result = Boxes.Run(() => Host.Program.Call(Dll(part, name), function, args, out after), boxes);
            values = after;
            return result;
        }

        public static object Field(object value, string name)
        {
            return value.GetType().GetField(name).GetValue(value);
        }
    }
}
