// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System.Collections.Generic;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Records which dialog controls are bound to which attribute. A control whose attribute
    /// name is null is not bound. The type and bind-property names are recorded as given; the
    /// values themselves are set and read by the value's type (see ApplicationFormBase).
    /// </summary>
    public class StructuresExtender
    {
        private readonly List<Control> controls = new List<Control>();
        private readonly Dictionary<Control, string> attributeNames = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> typeNames = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> bindPropertyNames = new Dictionary<Control, string>();

        public StructuresExtender()
        {
        }

        public void SetAttributeName(Control control, string attributeName)
        {
            if (!controls.Contains(control))
            {
                controls.Add(control);
            }
            attributeNames[control] = attributeName;
        }

        public void SetAttributeTypeName(Control control, string typeName)
        {
            typeNames[control] = typeName;
        }

        public void SetBindPropertyName(Control control, string propertyName)
        {
            bindPropertyNames[control] = propertyName;
        }

        /// <summary>The bound controls with their attribute names, in the order they were bound.</summary>
        internal List<KeyValuePair<Control, string>> BoundControls()
        {
            List<KeyValuePair<Control, string>> bound = new List<KeyValuePair<Control, string>>();
            foreach (Control control in controls)
            {
                string name = attributeNames[control];
                if (name != null)
                {
                    bound.Add(new KeyValuePair<Control, string>(control, name));
                }
            }
            return bound;
        }

        /// <summary>The first control bound to the attribute, or null.</summary>
        internal Control FindControl(string attributeName)
        {
            foreach (KeyValuePair<Control, string> pair in BoundControls())
            {
                if (pair.Value == attributeName)
                {
                    return pair.Key;
                }
            }
            return null;
        }
    }
}
