// Stand-in for WebActivatorEx (not served here): ASP.NET calls Run before the application starts; it calls the
// methods that PreApplicationStartMethod names, and those that ApplicationShutdownMethod names when it ends.
using System;
using System.Linq;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    public class PreApplicationStartMethodAttribute : Attribute
    {
        private readonly Action method;

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            method = () => type.GetMethod(methodName).Invoke(null, null);
        }

        public static void Run()
        {
            // Scans only this assembly; WebActivatorEx scans every assembly in bin.
            var all = typeof(PreApplicationStartMethodAttribute).Assembly.GetCustomAttributes(false).OfType<PreApplicationStartMethodAttribute>();
            foreach (var a in all.Where(a => !(a is ApplicationShutdownMethodAttribute))) a.method();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { foreach (var a in all.OfType<ApplicationShutdownMethodAttribute>()) a.method(); };
        }
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }
}
