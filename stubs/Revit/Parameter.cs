// Stand-in for Revit's Autodesk.Revit.DB.Parameter: a named value kept on its element.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private string _value;

        public Parameter(Element element, string name)
        {
            Definition = new Definition(name);
            element.ParameterMap[name] = this;
        }

        public Definition Definition { get; }

        public string AsString()
        {
            return _value;
        }

        /// <summary>
        /// Always stores and returns true, even outside a transaction, where Revit throws.
        /// </summary>
        public bool Set(string value)
        {
            _value = value;
            return true;
        }
    }

    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
