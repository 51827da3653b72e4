/*
 * Wraps a name provider for Revit elements in a file name provider, passing ".CDT" along.
 */
using GarmeRen.CncUtils.Service.CncDataFormat;

namespace GarmeRen.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    /// <summary>
    /// Each call builds a new provider; nothing is cached.
    /// </summary>
    public static IFileNameProvider Create(
        GarmeRen.CncUtils.Model.FileNamimg.Providers.INameProvider<Autodesk.Revit.DB.Element> nameProvider)
        => new FileNameProviderByNameProvider(".CDT", nameProvider);
}
