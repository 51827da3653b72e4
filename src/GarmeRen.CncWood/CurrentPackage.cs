using System.Reflection;

namespace GarmeRen.CncWood
{
    /// <summary>
    /// Name and version of this package, read from the assembly's attributes.
    /// </summary>
    public static class CurrentPackage
    {
        public static PackageComponent Component { get; } = new PackageComponent(typeof(CurrentPackage).Assembly);

        public class PackageComponent(Assembly assembly)
        {
            public string DisplayName { get; } = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            public string DisplayVersion { get; } = assembly.GetName().Version.ToString();
        }
    }
}
