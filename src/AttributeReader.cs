using System;
using Tekla.Structures.Model;
using DralaNor;

/// <summary>
/// Reads report properties of model objects by the attribute names that the members of
/// AttributeTypes carry in their StringValue mark.
/// </summary>
internal class AttributeReader
{
    public ReportAttribute this[AttributeTypes key]
    {
        get { return new ReportAttribute(LabelProvider.GetLabel(key)); }
    }
}

/// <summary>
/// One named report property. A missing property reads as an empty text, never as null.
/// </summary>
internal class ReportAttribute
{
    private readonly string name;

    public ReportAttribute(string name)
    {
        this.name = name;
    }

    public string GetValue(ModelObject modelObject)
    {
        string value = String.Empty;
        modelObject.GetReportProperty(name, ref value);
        return value ?? String.Empty;
    }
}
