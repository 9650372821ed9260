// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System.Collections.Generic;

namespace Tekla.Structures.Model.UI
{
    /// <summary>A forward walk over views.</summary>
    public class ModelViewEnumerator
    {
        private readonly List<View> views;
        private int position = -1;

        internal ModelViewEnumerator(IEnumerable<View> views)
        {
            this.views = new List<View>(views);
        }

        /// <summary>The current view, or null before the first MoveNext and after the last.</summary>
        public View Current
        {
            get { return position >= 0 && position < views.Count ? views[position] : null; }
        }

        public bool MoveNext()
        {
            if (position < views.Count)
            {
                position++;
            }
            return position < views.Count;
        }
    }
}
