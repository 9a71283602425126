// Stand-in for Ninject (not served here): binds a type to a class or a method, and builds any other class
// by resolving its constructor's parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        StandardKernel.Binding<T> Bind<T>();
        object TryGet(Type service);
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Func<object>> bindings = new Dictionary<Type, Func<object>>();

        public Binding<T> Bind<T>() { return new Binding<T> { kernel = this }; }

        public object TryGet(Type service)
        {
            Func<object> make;
            if (bindings.TryGetValue(service, out make)) return make();
            var ctor = service.GetConstructors().OrderBy(c => -c.GetParameters().Length).FirstOrDefault();
            // Unlike Ninject, which fails activation, this stub passes null for a constructor
            // parameter it cannot resolve.
            return service.IsAbstract || ctor == null ? null : ctor.Invoke(ctor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        }

        public void Dispose() { bindings.Clear(); }

        public class Binding<T>
        {
            internal StandardKernel kernel;

            public void To<TImplementation>() where TImplementation : T { ToMethod(k => (T)k.TryGet(typeof(TImplementation))); }

            public void ToMethod(Func<IKernel, T> method) { kernel.bindings[typeof(T)] = () => method(kernel); }
        }
    }
}
