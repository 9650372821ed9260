// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    /// <summary>A forward walk over a fixed list of model objects, taken when the enumerator was made.</summary>
    public class ModelObjectEnumerator
    {
        private readonly List<ModelObject> items;
        private int position = -1;

        internal ModelObjectEnumerator(IEnumerable<ModelObject> items)
        {
            this.items = new List<ModelObject>(items);
        }

        /// <summary>
        /// Kept for the callers that set it. The objects always come with their properties, so
        /// it changes nothing.
        /// </summary>
        public bool SelectInstances { get; set; }

        /// <summary>The current object, or null before the first MoveNext and after the last.</summary>
        public ModelObject Current
        {
            get { return position >= 0 && position < items.Count ? items[position] : null; }
        }

        public bool MoveNext()
        {
            if (position < items.Count)
            {
                position++;
            }
            return position < items.Count;
        }

        /// <summary>The number of objects in the walk.</summary>
        public int GetSize()
        {
            return items.Count;
        }
    }
}
