// Stand-in for Ninject.Web.Common (not served here): Bootstrapper hands its kernel to MVC's DependencyResolver;
// NinjectHttpModule starts the module bound in the kernel. Nothing is scoped per request, nor injected into the application.
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel { get { return kernel; } }

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            // GetServices gives nothing here, unlike Ninject's resolver, which resolves all
            // bindings.
            DependencyResolver.SetResolver(kernel.TryGet, t => Enumerable.Empty<object>());
        }

        public void ShutDown() { kernel.Dispose(); }
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        public virtual void Init(HttpApplication app) { }
        public void Dispose() { }
    }

    public class HttpApplicationInitializationHttpModule : OnePerRequestHttpModule { }

    public class NinjectHttpModule : OnePerRequestHttpModule
    {
        public override void Init(HttpApplication app) { ((IHttpModule)new Bootstrapper().Kernel.TryGet(typeof(IHttpModule))).Init(app); }
    }
}
