// Stand-in for Prism's Microsoft.Practices.Prism.Regions.RegionManager: a ContentControl in a window's
// markup becomes a region with the attached property RegionManager.RegionName; the view registered for
// that name is built (by the function the start hands in, e.g. the container's Resolve) and set as the
// control's content. One view per region.
namespace Microsoft.Practices.Prism.Regions
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

        private static readonly Dictionary<string, ContentControl> RegionHosts = new Dictionary<string, ContentControl>();
        private static event Action<string> RegionHostAdded;

        private readonly Func<Type, object> _createView;
        private readonly Dictionary<string, Type> _viewTypes = new Dictionary<string, Type>();

        public RegionManager(Func<Type, object> createView)
        {
            _createView = createView;
            RegionHostAdded += FillRegion;
        }

        public static string GetRegionName(DependencyObject regionTarget)
        {
            return (string)regionTarget.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            _viewTypes[regionName] = viewType;
            FillRegion(regionName);
            return this;
        }

        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var regionName = (string)e.NewValue;
            if (regionName == null)
                return;

            RegionHosts[regionName] = (ContentControl)d;
            var handler = RegionHostAdded;
            if (handler != null)
                handler(regionName);
        }

        /// <summary>
        /// The view is built on a later dispatcher turn, not while the host's window is still being
        /// constructed: the view may need that window (e.g. through the container) itself.
        /// </summary>
        private void FillRegion(string regionName)
        {
            ContentControl host;
            Type viewType;
            if (!RegionHosts.TryGetValue(regionName, out host) || !_viewTypes.TryGetValue(regionName, out viewType))
                return;

            host.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                if (host.Content == null)
                    host.Content = _createView(viewType);
            }));
        }
    }
}
