/*
 * Creates a file name provider by passing the ".btl" extension and the given Revit element name
 * provider to FileNameProviderByNameProvider.
 */
using GarmeRen.CncUtils.Model.FileNamimg.Providers;
using GarmeRen.CncUtils.Service.CncDataFormat;
using Autodesk.Revit.DB;

namespace GarmeRen.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider) =>
        new FileNameProviderByNameProvider(".btl", nameProvider);
}
