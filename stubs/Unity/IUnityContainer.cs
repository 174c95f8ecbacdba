// Stand-in for Microsoft.Practices.Unity's IUnityContainer: the registrations and look-ups the program
// makes, chained as in the original API. UnityContainer below hands them on to Unity 5.
namespace Microsoft.Practices.Unity
{
    using System;

    public interface IUnityContainer : IDisposable
    {
        /// <summary>
        /// Without a lifetime manager every resolve builds a new instance.
        /// </summary>
        IUnityContainer RegisterType<TFrom, TTo>(LifetimeManager lifetimeManager = null) where TTo : TFrom;

        IUnityContainer RegisterType<T>(LifetimeManager lifetimeManager = null);

        IUnityContainer RegisterInstance<T>(T instance);

        T Resolve<T>();

        object Resolve(Type type);
    }
}
