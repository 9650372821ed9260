// DralaNor.cs
using System;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Datatype;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.ModelInternal;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;


namespace DralaNor
{
    // Enum Definitions
    public enum AttributeTypes
    {
        /// <summary>
        /// Each StringValue holds the attribute name string for its member. The member name may be
        /// spelled differently, as Matrial maps to MATERIAL.
        /// </summary>
        [StringValue("NAME")]
        Name,
        [StringValue("CLASS")]
        Class,
        [StringValue("ASSEMBLYPOSITION")]
        AssemblyPosition,
        [StringValue("PROFILE")]
        Profile,
        [StringValue("TOPLEVEL")]
        TopLevel,
        [StringValue("BOTTOMLEVEL")]
        BottomLevel,
        [StringValue("COGX")]
        COGX,
        [StringValue("COGY")]
        COGY,
        [StringValue("COGZ")]
        COGZ,
        [StringValue("MATERIAL")]
        Matrial,
        [StringValue("WEIGHT")]
        Weight,
        [StringValue("VOLUME")]
        Volume,
        [StringValue("LENGTH")]
        Length,
        [StringValue("HEIGHT")]
        Height,
        [StringValue("WIDTH")]
        Width,
    }
    
    /// <summary>
    /// User defined attribute (UDA) data types
    /// </summary>
    public enum UDATYPES
    {
        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in this order, so reordering them changes
        /// any numeric value already stored.
        /// </summary>
        INTEGER,
        REAL,
        TEXT
    }

    /// <summary>
    /// How the objects of the chosen selection filter change the loaded objects. None, the
    /// default, leaves them as they are.
    /// </summary>
    public enum SelectionMode
    {
        None,
        Intersect,
        Subtract
    }

    /// <summary>
    /// Default user attribute names of the report tab's four rows.
    /// </summary>
    public enum LabelKey
    {
        [StringValue("ERECTION_SEQUENCE")]
        CustomValue,
        [StringValue("ERECTION_LOAD")]
        Format,
        [StringValue("ERECTION_DAY")]
        FirstLabel,
        [StringValue("ERECTION_DATE")]
        FixedValue
    }

    /// <summary>
    /// User attribute names of the load row's entries: Custom is the own entry, the presets are
    /// read as REAL.
    /// </summary>
    public enum ModeKey
    {
        [StringValue("")]
        Custom,
        [StringValue("ERECTION_LOAD_1")]
        Preset1,
        [StringValue("ERECTION_LOAD_2")]
        Preset2,
        [StringValue("ERECTION_LOAD_3")]
        Preset3,
        [StringValue("ERECTION_LOAD_4")]
        Preset4,
        [StringValue("ERECTION_LOAD_5")]
        Preset5,
        [StringValue("ERECTION_LOAD")]
        Preset6
    }

    // Delegate Definitions
    public delegate void ProgressDelegate(int max);
    public delegate void RefreshHandler(int rowIndex);
    public delegate void ExitHandler();
    public delegate void SelectionHandler();
    public delegate void ModelChangeHandler();
}
