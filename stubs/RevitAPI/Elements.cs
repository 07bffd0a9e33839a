// Stand-in for the CAD host's document and element types (Revit API): an in-memory document of
// elements looked up by id, holding only the members the built code and its host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public long Value { get; }

        public ElementId(long id)
        {
            Value = id;
        }

        public bool Equals(ElementId other) => !(other is null) && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private long _nextId = 1;

        internal IEnumerable<Element> Elements => _elements.Values;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements.Add(id, element);
            return id;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var e) ? e : null;

        public ICollection<ElementId> Delete(ElementId id) => _elements.Remove(id) ? new List<ElementId> { id } : new List<ElementId>();
    }

    public class Transaction : IDisposable
    {
        public Transaction(Document document, string name)
        {
            Document = document;
            Name = name;
        }

        public Document Document { get; }
        public string Name { get; }

        public void Start() { }
        public void Commit() { }
        public void Dispose() { }
    }

    public abstract class Element
    {
        protected Element(Document document, string name = "")
        {
            Document = document;
            Name = name;
            UniqueId = Guid.NewGuid().ToString();
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; }
        public Category Category { get; protected set; }
        public virtual Location Location => null;
    }

    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_StructuralFraming,
        OST_DetailComponents
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }
    }

    public abstract class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class LocationPoint : Location
    {
        public LocationPoint(XYZ point)
        {
            Point = point;
        }

        public XYZ Point { get; set; }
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
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Material : Element
    {
        public Material(Document document, string name) : base(document, name) { }
    }

    public class CompoundStructureLayer
    {
        public ElementId MaterialId { get; set; } = ElementId.InvalidElementId;
    }

    public class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        private CompoundStructure(IEnumerable<CompoundStructureLayer> layers)
        {
            _layers = layers.ToList();
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
    }

    public class WallType : Element
    {
        private CompoundStructure _structure;

        public WallType(Document document, string name) : base(document, name) { }

        public CompoundStructure GetCompoundStructure() => _structure;

        public void SetCompoundStructure(CompoundStructure structure) => _structure = structure;
    }

    public class Wall : Element
    {
        private readonly LocationCurve _location;

        public Wall(Document document, WallType wallType, Curve curve) : base(document)
        {
            WallType = wallType;
            _location = new LocationCurve(curve);
        }

        public WallType WallType { get; }
        public override Location Location => _location;
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, string name, BuiltInCategory category = BuiltInCategory.INVALID) : base(document, name)
        {
            Category = new Category(category);
        }
    }

    public class FamilyInstance : Element
    {
        private readonly LocationPoint _location;

        public FamilyInstance(Document document, XYZ location, FamilySymbol symbol, Element host, Structure.StructuralType structuralType) : base(document, symbol.Name)
        {
            _location = new LocationPoint(location);
            Symbol = symbol;
            Host = host;
            StructuralType = structuralType;
            Category = symbol.Category;
        }

        public FamilySymbol Symbol { get; }
        public Element Host { get; }
        public Structure.StructuralType StructuralType { get; }
        public override Location Location => _location;
    }

    public class ElementSet
    {
    }

    public class View : Element
    {
        public View(Document document, string name) : base(document, name) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural,
        Beam,
        Brace,
        Column,
        Footing
    }
}
