using Autodesk.Revit.DB;

namespace GarmeRen.ElementUtils
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The named parameter of the element's type, or null when the element has no type or the
        /// type has no such parameter.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        /// <summary>
        /// The parameter's double value, 0 for a null parameter.
        /// </summary>
        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter?.AsDouble() ?? 0;
        }
    }
}
