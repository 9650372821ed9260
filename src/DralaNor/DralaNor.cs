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
}
