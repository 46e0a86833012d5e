// Stand-in for namespaces of the FastReport .NET library that the suite's files import with
// `using` (FastReport.Table, FastReport.Export.RichText) without calling anything in them; one
// type each, as the library has, so that the imports resolve.
namespace FastReport.Table
{
    public class TableObject
    {
    }
}

namespace FastReport.Export.RichText
{
    public class RTFExport
    {
    }
}
