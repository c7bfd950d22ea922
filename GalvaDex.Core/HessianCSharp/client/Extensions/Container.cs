/*
 * A small service container that maps each service type to a parameterless factory delegate held
 * in a concurrent dictionary. The registrations that take arguments are wrapped into such
 * delegates, which resolve each argument through Resolve when the service is requested, not when
 * it is registered. An unregistered concrete type is created with its default constructor.
 * Interfaces, abstract types and types whose construction throws yield default.
 */
using System;
using System.Collections.Concurrent;

namespace HessianCSharp.client.Extensions
{
    public class Container : IContainer
    {
        private readonly ConcurrentDictionary<Type, object> _factories;

		public Container()
        {
            _factories = new ConcurrentDictionary<Type, object>();
        }

		/// <summary>
		/// The factory runs on every call and no instance is cached here, so repeated resolves get
		/// whatever the factory returns each time.
		/// </summary>
		public virtual TService Resolve<TService>()
        {
            object factory;
            if (_factories.TryGetValue(typeof(TService), out factory))
            {
                return ((Func<TService>)factory).Invoke();
            }

            var service = typeof(TService);
            if (service.IsInterface || service.IsAbstract)
            {
                return default(TService);
            }

            try
            {
                return (TService)Activator.CreateInstance(service);
            }
            catch
            {
                // Constructor exceptions are swallowed, so a failed creation looks the same to the
                // caller as an unregistered interface.
                return default(TService);
            }
        }

		public virtual void Register<TService>(Func<TService> factory)
        {
            var service = typeof(TService);
            // Registering the same type again replaces the earlier factory.
            _factories[service] = factory;
        }

        public void Register<TService>(Func<IContainer, TService> factory)
        {
            // The factory receives this container itself, even if another container later becomes
            // current in the locator.
            Func<TService> func = () => factory.Invoke(this);
            Register(func);
        }

        public void Register<TService, TArg>(Func<TArg, TService> factory)
        {
            Func<TService> func = () => factory.Invoke(Resolve<TArg>());
            Register(func);
        }

        public void Register<TService, TArg1, TArg2>(Func<TArg1, TArg2, TService> factory)
        {
            Func<TService> func = () => factory.Invoke(Resolve<TArg1>(), Resolve<TArg2>());
            Register(func);
        }

        public void Register<TService, TArg1, TArg2, TArg3>(Func<TArg1, TArg2, TArg3, TService> factory)
        {
            Func<TService> func = () => factory.Invoke(Resolve<TArg1>(), Resolve<TArg2>(), Resolve<TArg3>());
            Register(func);
        }

        public void Register<TService, TArg1, TArg2, TArg3, TArg4>(Func<TArg1, TArg2, TArg3, TArg4, TService> factory)
        {
            Func<TService> func = () => factory.Invoke(Resolve<TArg1>(), Resolve<TArg2>(), Resolve<TArg3>(), Resolve<TArg4>());
            Register(func);
        }
    }
}
