using System;
using System.IO;

namespace Tests
{
    /// <summary>Finds the built part DLLs and calls their exported functions the way host/Host.exe does.</summary>
    static class Parts
    {
        public static readonly string Root = FindRoot();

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
    }
}
