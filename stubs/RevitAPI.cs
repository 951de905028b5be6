// Stand-in for the Revit API (RevitAPI.dll): Revit is a CAD host that can't run here, so this holds
// only the types and members that the project's code calls, as plain objects. A Document is a list
// of the elements built into it; the collector filters that list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ElementId other && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }
    }

    public class Document
    {
        public List<Element> Elements { get; } = new List<Element>();
    }

    public class Parameter
    {
        private readonly string _value;

        public Parameter(string value)
        {
            _value = value;
        }

        public string AsString()
        {
            return _value;
        }
    }

    public class Element
    {
        /// <summary>Builds the element into the document under this id.</summary>
        public Element(Document document, int id)
        {
            Document = document;
            Id = new ElementId(id);
            document.Elements.Add(this);
        }

        public ElementId Id { get; set; }
        public Document Document { get; set; }
        public Dictionary<string, Parameter> Parameters { get; } = new Dictionary<string, Parameter>();

        public Parameter LookupParameter(string name)
        {
            Parameter parameter;
            return Parameters.TryGetValue(name, out parameter) ? parameter : null;
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, int id) : base(document, id) { }

        public Mechanical.Space Space { get; set; }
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
            _elements = _elements.Where(element => element.GetType() == type);
            return this;
        }

        public IEnumerator<Element> GetEnumerator()
        {
            return _elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Space : Element
    {
        public Space(Document document, int id) : base(document, id) { }
    }
}
