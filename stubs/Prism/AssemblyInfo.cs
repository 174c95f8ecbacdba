// Stand-in for Prism's XAML namespace: markup names the region attached property as
// prism:RegionManager.RegionName with xmlns:prism="http://www.codeplex.com/prism".
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.codeplex.com/prism", "Microsoft.Practices.Prism.Regions")]
