// Stand-in for Microsoft.Practices.Unity's UnityContainer: each call is handed on to a Unity 5 container.
// The container registers itself as IUnityContainer, so classes built by it can take the container.
namespace Microsoft.Practices.Unity
{
    using System;
    using global::Unity;

    public class UnityContainer : IUnityContainer
    {
        private readonly global::Unity.IUnityContainer _container = new global::Unity.UnityContainer();

        public UnityContainer()
        {
            _container.RegisterInstance<IUnityContainer>(this);
        }

        public IUnityContainer RegisterType<TFrom, TTo>(LifetimeManager lifetimeManager = null) where TTo : TFrom
        {
            if (lifetimeManager == null)
                _container.RegisterType<TFrom, TTo>();
            else
                _container.RegisterType<TFrom, TTo>(lifetimeManager.CreateTypeLifetimeManager());
            return this;
        }

        public IUnityContainer RegisterType<T>(LifetimeManager lifetimeManager = null)
        {
            if (lifetimeManager == null)
                _container.RegisterType<T>();
            else
                _container.RegisterType<T>(lifetimeManager.CreateTypeLifetimeManager());
            return this;
        }

        public IUnityContainer RegisterInstance<T>(T instance)
        {
            _container.RegisterInstance(instance);
            return this;
        }

        public T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        public object Resolve(Type type)
        {
            return _container.Resolve(type);
        }

        public void Dispose()
        {
            _container.Dispose();
        }
    }
}
