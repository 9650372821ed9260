// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.
//
// The program imports these namespaces but uses nothing in them. A namespace without a type
// is not emitted into an assembly, so each one holds one empty marker type.

namespace Tekla.Structures.Datatype
{
    /// <summary>Makes the namespace exist; nothing else.</summary>
    public static class DatatypeNamespaceMarker
    {
    }
}

namespace Tekla.Structures.ModelInternal
{
    /// <summary>Makes the namespace exist; nothing else.</summary>
    public static class ModelInternalNamespaceMarker
    {
    }
}

namespace Tekla.Structures.Catalogs
{
    /// <summary>Makes the namespace exist; nothing else.</summary>
    public static class CatalogsNamespaceMarker
    {
    }
}

namespace Tekla.Structures.Filtering.Categories
{
    /// <summary>Makes this namespace and Tekla.Structures.Filtering exist; nothing else.</summary>
    public static class FilteringCategoriesNamespaceMarker
    {
    }
}
