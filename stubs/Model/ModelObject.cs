// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// An object of the model. Each object of model.txt is one instance, shared by everything that
    /// finds it. Its id, names, relations and extent are fixed; its user attributes can be changed
    /// and are written back by Model.CommitChanges.
    /// </summary>
    public abstract class ModelObject
    {
        /// <summary>The object types GetFilteredObjectsWithType can ask for.</summary>
        public enum ModelObjectEnum
        {
            BEAM,
            POLYBEAM,
            CONTOURPLATE,
            BREP,
            REFERENCE_MODEL,
            REFERENCE_MODEL_OBJECT
        }

        // Set by ModelFile while the model is read, and not changed afterwards.
        internal ModelStore Store;
        internal int Id;
        internal Guid Guid;
        internal bool GuidWritten;
        internal string ObjectName = string.Empty;
        internal string ProfileName = string.Empty;
        internal string ClassName = string.Empty;
        internal int AssemblyId;
        internal int MainId;
        internal bool MainWritten;
        internal int ParentId;
        internal Point ExtentMin = new Point();
        internal Point ExtentMax = new Point();
        internal bool StartsSelected;
        internal readonly List<string> LeadingLines = new List<string>();
        internal readonly List<ModelObject> Children = new List<ModelObject>();

        // The ua and rp lines (and comments between them) in file order; guarded by Store.Lock.
        internal readonly List<AttributeLine> Lines = new List<AttributeLine>();

        private Identifier identifier;

        internal ModelObject()
        {
        }

        public Identifier Identifier
        {
            get { return identifier; }
        }

        internal void Complete()
        {
            identifier = new Identifier(Id, Guid);
        }

        /// <summary>Reads the object from the model; the in-memory object is always current.</summary>
        public bool Select()
        {
            return Store != null;
        }

        /// <summary>Applies the object to the model; its user attributes are already applied when set.</summary>
        public bool Modify()
        {
            return Store != null;
        }

        /// <summary>The objects whose parent= names this object, in file order.</summary>
        public ModelObjectEnumerator GetChildren()
        {
            return new ModelObjectEnumerator(Children);
        }

        public bool GetUserProperty(string name, ref int value)
        {
            object found = Read("ua", name, AttributeType.Int);
            if (found == null)
            {
                return false;
            }
            value = (int)found;
            return true;
        }

        /// <summary>Reads a double attribute; an int attribute is read as its double value.</summary>
        public bool GetUserProperty(string name, ref double value)
        {
            object found = Read("ua", name, AttributeType.Double);
            if (found == null)
            {
                return false;
            }
            value = (double)found;
            return true;
        }

        public bool GetUserProperty(string name, ref string value)
        {
            object found = Read("ua", name, AttributeType.String);
            if (found == null)
            {
                return false;
            }
            value = (string)found;
            return true;
        }

        public bool SetUserProperty(string name, int value)
        {
            return Write(name, AttributeType.Int, value);
        }

        public bool SetUserProperty(string name, double value)
        {
            return Write(name, AttributeType.Double, value);
        }

        /// <summary>False for a null value or one with a line break, which model.txt cannot hold.</summary>
        public bool SetUserProperty(string name, string value)
        {
            if (value == null || value.IndexOf('\n') >= 0 || value.IndexOf('\r') >= 0)
            {
                return false;
            }
            return Write(name, AttributeType.String, value);
        }

        public bool GetReportProperty(string name, ref int value)
        {
            object found = Read("rp", name, AttributeType.Int);
            if (found == null)
            {
                return false;
            }
            value = (int)found;
            return true;
        }

        /// <summary>
        /// Reads an rp line of the object, or else one of the values computed from its extent
        /// (see ReportProperties).
        /// </summary>
        public bool GetReportProperty(string name, ref double value)
        {
            object found = Read("rp", name, AttributeType.Double);
            if (found == null)
            {
                found = ReportProperties.Number(this, name);
            }
            if (found == null)
            {
                return false;
            }
            value = (double)found;
            return true;
        }

        /// <summary>Reads an rp line of the object, or else its NAME, PROFILE or CLASS.</summary>
        public bool GetReportProperty(string name, ref string value)
        {
            object found = Read("rp", name, AttributeType.String);
            if (found == null)
            {
                found = ReportProperties.Text(this, name);
            }
            if (found == null)
            {
                return false;
            }
            value = (string)found;
            return true;
        }

        // Returns the value converted to the wanted type, or null when the line is missing or
        // holds another type. Only an int is converted (to double).
        private object Read(string kind, string name, AttributeType wanted)
        {
            if (Store == null || name == null)
            {
                return null;
            }
            lock (Store.Lock)
            {
                AttributeLine line = Find(kind, name);
                if (line == null)
                {
                    return null;
                }
                if (line.Type == wanted)
                {
                    return line.Value;
                }
                if (line.Type == AttributeType.Int && wanted == AttributeType.Double)
                {
                    return (double)(int)line.Value;
                }
                return null;
            }
        }

        // Sets the user attribute, adding it when it is missing; it takes the type of the value.
        private bool Write(string name, AttributeType type, object value)
        {
            if (Store == null || !AttributeLine.IsValidName(name))
            {
                return false;
            }
            lock (Store.Lock)
            {
                AttributeLine line = Find("ua", name);
                if (line == null)
                {
                    line = new AttributeLine("ua", name, type, value);
                    Lines.Add(line);
                }
                else
                {
                    line.Type = type;
                    line.Value = value;
                }
                return true;
            }
        }

        private AttributeLine Find(string kind, string name)
        {
            foreach (AttributeLine line in Lines)
            {
                if (line.Kind == kind && line.Name == name)
                {
                    return line;
                }
            }
            return null;
        }
    }
}
