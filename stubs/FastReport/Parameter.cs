// Stand-in for FastReport.Data.Parameter and the report's parameter collection (FastReport .NET).
// A parameter is a name with a value; the collection finds one by name.
using System.Collections.Generic;
using System.Linq;

namespace FastReport.Data
{
    public class Parameter
    {
        public Parameter(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter FindByName(string name)
        {
            return this.FirstOrDefault(p => p.Name == name);
        }
    }
}
