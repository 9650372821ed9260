/*
 * Requires implementers to supply weld structure entries as a list of
 * Connection.weldStructureData.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model;

namespace pelnovel
{
    public interface IConnectionWeld
    {
        List<Connection.weldStructureData> GetWeldStructureList();
    }
}
