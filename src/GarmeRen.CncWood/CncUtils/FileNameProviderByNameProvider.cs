using GarmeRen.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace GarmeRen.CncUtils.Service.CncDataFormat
{
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }

    /// <summary>
    /// The element's name from the name provider, followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
    {
        public string GetFileName(Element element) => nameProvider.GetName(element) + extension;
    }
}
