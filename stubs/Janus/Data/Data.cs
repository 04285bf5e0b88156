// Stand-in for the Janus data library (Janus.Data): the filter-condition interface the project calls.
namespace Janus.Data
{
    /// <summary>Marks the namespace the project names in using directives.</summary>
    internal static class NamespaceMarker { }
}

namespace Janus.Data.Implementers
{
    /// <summary>Marks the namespace the project names in a using directive.</summary>
    internal static class NamespaceMarker { }
}

namespace Janus.Data.Interfaces
{
    /// <summary>A filter condition of a grid table.</summary>
    public interface IFilterCondition
    {
        /// <summary>The condition as the grid's filter condition (with its nested conditions).</summary>
        Janus.Windows.GridEX.GridEXFilterCondition FilterCondition { get; }
    }
}
