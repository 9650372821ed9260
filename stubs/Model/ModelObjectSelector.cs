// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    /// <summary>Finds objects in the model (the model side; the UI side is Model.UI.ModelObjectSelector).</summary>
    public class ModelObjectSelector
    {
        private readonly ModelStore store;

        internal ModelObjectSelector(ModelStore store)
        {
            this.store = store;
        }

        /// <summary>Every object of the model, in the order of the model file.</summary>
        public ModelObjectEnumerator GetAllObjects()
        {
            return new ModelObjectEnumerator(store.Objects);
        }

        /// <summary>
        /// The objects of exactly the given type that pass the named selection filter. A filter
        /// that cannot be found selects nothing. No object is of type BREP.
        /// </summary>
        public ModelObjectEnumerator GetFilteredObjectsWithType(ModelObject.ModelObjectEnum type, string filterName)
        {
            List<ModelObject> result = new List<ModelObject>();
            Type wanted = TypeOf(type);
            SelectionFilter filter = SelectionFilter.Find(store.Folder, filterName);
            if (wanted != null && filter != null)
            {
                foreach (ModelObject modelObject in store.Objects)
                {
                    if (modelObject.GetType() == wanted && filter.Matches(modelObject))
                    {
                        result.Add(modelObject);
                    }
                }
            }
            return new ModelObjectEnumerator(result);
        }

        private static Type TypeOf(ModelObject.ModelObjectEnum type)
        {
            switch (type)
            {
                case ModelObject.ModelObjectEnum.BEAM:
                    return typeof(Beam);
                case ModelObject.ModelObjectEnum.POLYBEAM:
                    return typeof(PolyBeam);
                case ModelObject.ModelObjectEnum.CONTOURPLATE:
                    return typeof(ContourPlate);
                case ModelObject.ModelObjectEnum.REFERENCE_MODEL:
                    return typeof(ReferenceModel);
                case ModelObject.ModelObjectEnum.REFERENCE_MODEL_OBJECT:
                    return typeof(ReferenceModelObject);
                default:
                    return null;
            }
        }
    }
}
