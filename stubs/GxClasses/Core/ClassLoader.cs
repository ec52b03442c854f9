/*
 * Creates a class found by name and calls a method chosen by name and argument count through
 * reflection. A name without a dot gets the GeneXus.Programs namespace; loaded assemblies are
 * searched first, ignoring case, then the named assembly and GeneXus.Programs, and a miss throws
 * GxClassLoaderException. WebExecute does the same as Execute.
 */
using System;
using System.Linq;
using System.Reflection;

namespace GeneXus.Metadata
{
    public class GxClassLoaderException : Exception
    {
        public GxClassLoaderException(string message) : base(message) { }
    }

    /// <summary>Creates an application class by name (assembly name, class name) and calls its methods.</summary>
    public static class ClassLoader
    {
        /// <summary>Finds a type by name in the named assembly (loaded or next to this one), else in any loaded assembly.</summary>
        public static Type FindType(string assemblyName, string className)
        {
            string full = className.Contains(".") ? className : "GeneXus.Programs." + className;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(full, false, true);
                if (t != null) return t;
            }
            if (!string.IsNullOrEmpty(assemblyName))
            {
                try
                {
                    Type t = Assembly.Load(assemblyName).GetType(full, false, true);
                    if (t != null) return t;
                }
                catch (Exception) { }
            }
            try
            {
                Type t = Assembly.Load("GeneXus.Programs").GetType(full, false, true);
                if (t != null) return t;
            }
            catch (Exception) { }
            throw new GxClassLoaderException("Class not found: " + className);
        }

        public static object GetInstance(string assemblyName, string className, object[] args)
        {
            return Activator.CreateInstance(FindType(assemblyName, className), args ?? new object[0]);
        }

        public static object Execute(object instance, string method, object[] parms)
        {
            MethodInfo m = instance.GetType().GetMethods()
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (parms?.Length ?? 0));
            if (m == null) throw new GxClassLoaderException("Method not found: " + method);
            return m.Invoke(instance, parms);
        }

        /// <summary>Creates assembly.className with constructor arguments and calls method with parms (by reference: out values come back in parms).</summary>
        public static object Execute(string assemblyName, string className, object[] ctorArgs, string method, object[] parms)
        {
            return Execute(GetInstance(assemblyName, className, ctorArgs), method, parms);
        }

        public static object Execute(string assemblyName, string nspace, string className, object[] ctorArgs, string method, object[] parms)
        {
            string name = string.IsNullOrEmpty(nspace) ? className : nspace + "." + className;
            return Execute(GetInstance(assemblyName, name, ctorArgs), method, parms);
        }

        public static object Execute(string assemblyName, string nspace, string className, object[] ctorArgs, string method, object parm)
        {
            return Execute(assemblyName, nspace, className, ctorArgs, method, new object[] { parm });
        }

        public static object WebExecute(string assemblyName, string className, object[] ctorArgs, string method, object[] parms)
        {
            return Execute(assemblyName, className, ctorArgs, method, parms);
        }

        public static object WebExecute(string assemblyName, string nspace, string className, object[] ctorArgs, string method, object[] parms)
        {
            return Execute(assemblyName, nspace, className, ctorArgs, method, parms);
        }
    }
}
