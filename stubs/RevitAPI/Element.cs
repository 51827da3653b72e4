// Plain stand-in for the CAD host's model (Autodesk.Revit.DB): a document that holds elements,
// each with an id, a unique id, an optional type and named parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        internal long Value { get; }

        public override string ToString() => Value.ToString();
    }

    public class Parameter
    {
        private readonly double _value;

        public Parameter(double value)
        {
            _value = value;
        }

        public double AsDouble() => _value;
    }

    public class Document
    {
        internal List<Element> Elements { get; } = new List<Element>();

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Value == id?.Value);
    }

    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private readonly ElementId _typeId;

        /// <summary>Adds the new element to the document; typeId names its type element.</summary>
        public Element(Document document, ElementId typeId = null)
        {
            Document = document;
            _typeId = typeId ?? ElementId.InvalidElementId;
            Id = new ElementId(document.Elements.Count + 1);
            UniqueId = Guid.NewGuid().ToString();
            document.Elements.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public Document Document { get; }

        public ElementId GetTypeId() => _typeId;

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;

        /// <summary>Builds the small model: gives the element a parameter.</summary>
        public void AddParameter(string name, double value) => _parameters[name] = new Parameter(value);
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
