/*
 * Holds one process-wide container behind a static singleton, filled at construction with the
 * default creator registration. Callers read it through Current and can swap it with SetContainer,
 * which rejects null. A replacement container gets no defaults unless RegisterDefaults is called
 * on it.
 */
using System;

namespace HessianCSharp.client.Extensions
{
    public class Locator
    {
        public Locator()
        {
            _container = new Container();
            RegisterDefaults(_container);
        }

        private static readonly Locator _instance = new Locator();
        private IContainer _container;

        public static IContainer Current => _instance.Container;

        public static void SetContainer(IContainer container)
        {
            _instance.SetInnerContainer(container);
        }

        protected IContainer Container => _container;

        protected void SetInnerContainer(IContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container));
            }

            _container = container;
        }

        public static void RegisterDefaults(IContainer container)
        {
            container.Register<ICHessianCreator>(() => new CHessianCreator());
        }
    }
}
