// Example host: stands for the ERP host program that loads these DLLs and calls their exported
// functions. Usage: Host.exe <part dll> <function> [argument ...]
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Host.exe <part dll> <function> [argument ...]");
                return 2;
            }
            object[] values;
            object result = Call(args[0], args[1], args.Skip(2).ToArray(), out values);
            Console.WriteLine(result);
            foreach (object v in values.Where(v => v != null && !(v is string) && !v.GetType().IsPrimitive))
                Console.WriteLine(Show(v));
            return 0;
        }

        /// <summary>Calls the static function by name; values holds the arguments after the call (ref ones as they came back).</summary>
        public static object Call(string dll, string function, string[] args, out object[] values)
        {
            // Under Mono a message box leaves the WinForms SynchronizationContext on the thread, and a WCF call made
            // after it may then wait for its reply until the timeout; the host's thread keeps none.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            Assembly assembly = Assembly.LoadFrom(dll);
            const BindingFlags all = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo method = assembly.GetTypes().SelectMany(t => t.GetMethods(all))
                .First(m => m.Name == function && m.GetParameters().Count(p => !p.ParameterType.IsByRef) == args.Length);
            ParameterInfo[] parameters = method.GetParameters();
            values = new object[parameters.Length];
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                values[i] = type.IsByRef ? Activator.CreateInstance(type.GetElementType())
                    : Convert.ChangeType(args[next++], type, CultureInfo.InvariantCulture);
            }
            return method.Invoke(null, values);
        }

        public static string Show(object value)
        {
            FieldInfo[] fields = value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            if (fields.Length == 0)
                return value.ToString();
            return string.Join(Environment.NewLine, fields.Select(f => f.Name + "=" + f.GetValue(value)));
        }
    }
}
