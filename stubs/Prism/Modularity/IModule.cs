// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.IModule: a module the start builds and
// initializes (it fills the container and the regions).
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
