// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;

namespace Tekla.Structures
{
    /// <summary>The identity of a model object: its id and its GUID, both fixed in the model file.</summary>
    public class Identifier
    {
        internal Identifier(int id, Guid guid)
        {
            ID = id;
            GUID = guid;
        }

        public int ID { get; }

        public Guid GUID { get; }
    }
}
