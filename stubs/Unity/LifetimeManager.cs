// Stand-in for Microsoft.Practices.Unity's lifetime managers: ContainerControlledLifetimeManager (one
// instance for the container's life), handed on as Unity 5's manager of the same name.
namespace Microsoft.Practices.Unity
{
    using global::Unity.Lifetime;

    public abstract class LifetimeManager
    {
        internal abstract ITypeLifetimeManager CreateTypeLifetimeManager();
    }

    public class ContainerControlledLifetimeManager : LifetimeManager
    {
        internal override ITypeLifetimeManager CreateTypeLifetimeManager()
        {
            return new global::Unity.Lifetime.ContainerControlledLifetimeManager();
        }
    }
}
