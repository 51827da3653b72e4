/*
 * Returns a list of Revit document elements for a type fixed at construction, by passing each
 * document to CollectorUtils.GetElementsOfCategoryClass.
 */
using GarmeRen.Common.ValueProviders.Interfaces;
using GarmeRen.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace GarmeRen.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Stored without any check, so a null type reaches the collector call as is.
        /// </summary>
        Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }

    }
}
