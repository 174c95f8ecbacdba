// Stand-in for Prism's Microsoft.Practices.Prism.Regions.IRegionManager: names the view a region of the
// shell shows.
namespace Microsoft.Practices.Prism.Regions
{
    using System;

    public interface IRegionManager
    {
        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);
    }
}
