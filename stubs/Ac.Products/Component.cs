// Stand-in for Ac.Products, the maker's product catalogue: a component and its key/value parameters.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
    }

    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
