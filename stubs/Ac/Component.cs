// Stand-in for the maker's Ac.Products.Component: a product component with its key/value parameters.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; } = new List<Parameter>();
    }

    public class Parameter
    {
        public Parameter(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public string Value { get; }
    }
}
