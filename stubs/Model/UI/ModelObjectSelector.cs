// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Model.UI
{
    /// <summary>The selection in the model views.</summary>
    public class ModelObjectSelector
    {
        public ModelObjectSelector()
        {
        }

        /// <summary>
        /// Makes the given objects the selection (an empty list clears it), says so on standard
        /// output, then raises SelectionChange on every registered Events object on this thread.
        /// Items that are not objects of the model are left out.
        /// </summary>
        public bool Select(ArrayList objects)
        {
            List<object> items = new List<object>();
            foreach (object item in objects)
            {
                items.Add(item);
            }
            List<ModelObject> selection = ModelStore.Open().SetSelection(items);
            List<string> ids = selection.ConvertAll(o => o.Identifier.ID.ToString());
            Console.WriteLine("Tekla stand-in: selected {0} object(s){1}", selection.Count, ids.Count > 0 ? ": " + string.Join(", ", ids) : string.Empty);
            Events.RaiseSelectionChange();
            return selection.Count == items.Count;
        }

        /// <summary>The objects selected now.</summary>
        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(ModelStore.Open().GetSelection());
        }
    }
}
