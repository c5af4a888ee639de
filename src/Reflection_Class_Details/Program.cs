/*
 * Loads an assembly from the path in the first argument, or from a fixed default path, and prints
 * each type it defines with its public properties, public methods and their parameters, then waits
 * for input.
 */
using System;
using System.Reflection;

namespace @ref
{
    class Program
    {
    
        static void Main(string[] args)
        {
            // LoadFile needs an absolute path, so a relative argument is first resolved against
            // the current directory.
            Assembly _assembly = Assembly.LoadFile(args.Length > 0 ? System.IO.Path.GetFullPath(args[0]) : @"C:\c# training\reflections\ref_lib\ref_lib\bin\Debug\ref_lib.dll");
            Type[] _types = _assembly.GetTypes();
            foreach (var item in _types)    
            {  

                Console.WriteLine("Class name: "+item);
                PropertyInfo[] properties = item.GetProperties();
                foreach(PropertyInfo property in properties)
                {
                    Console.WriteLine("Property: "+property);
                }
                // The public methods listed here include inherited ones and property accessors
                // such as get_ and set_ methods, so they repeat the properties printed above.
                MethodInfo[] mi = item.GetMethods();
                foreach (MethodInfo mi1 in mi)
                {
                    Console.WriteLine("Method: "+mi1);
                    ParameterInfo[] pi = mi1.GetParameters();
                    foreach (ParameterInfo pi1 in pi)
                    {
                        Console.WriteLine("Parameter: "+pi1);
                    }
                }
                Console.WriteLine("**********************************************************************");
            }
            Console.Read();
               

        }
    }
}
