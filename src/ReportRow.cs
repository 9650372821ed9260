/*
 * Holds one report row describing a model object (an assembly, part, reference model or reference
 * model object), filled from the object's user-defined and report properties. A row is built
 * around a ModelObject, and then LoadFromModel reads number, weight, position, date and a length
 * whose scaling mode is itself a user property. It fills the identity fields according to the
 * object's exact runtime type. ToValues flattens the row into an object array, formatting the date
 * and showing volume only when IncludeVolume is set. Sorting goes through CompareTo, which reads
 * the shared static AssemblyItemManager.SortColumn to pick the column, so that value must be set
 * before any sort.
 */
using System;
using Tekla.Structures.Model;

internal class ReportRow : IComparable<ReportRow>
{
    private double weight;
    /// <summary>
    /// Null when the date user property could not be read, and also in a freshly constructed row.
    /// </summary>
    private DateTime? date;
    /// <summary>
    /// Nullable so a reference model row can carry no class at all; the other object kinds store 0
    /// when no class can be parsed.
    /// </summary>
    private int? classNumber;
    private String guidText;
    private int position;
    private double length;
    private int id;
    /// <summary>
    /// LoadFromModel only ever sets this to true, when the parsed weight is above zero; it never
    /// clears it.
    /// </summary>
    private bool isWeighted;
    private String name;
    private int number;
    /// <summary>
    /// The source object that LoadFromModel reads from. Its exact runtime type decides which fields
    /// get filled.
    /// </summary>
    private ModelObject modelObject;
    /// <summary>
    /// None of isMarked, volume or includeVolume is set by LoadFromModel. They keep the constructor
    /// defaults unless a caller assigns them.
    /// </summary>
    private bool isMarked;
    private double volume;
    /// <summary>
    /// Decides whether ToValues outputs Volume or an empty string in the last column.
    /// </summary>
    private bool includeVolume;
    private String profile;

    /// <summary>
    /// Copies all fifteen fields. ModelObject is a reference, so the copy and the original point to
    /// the same model object.
    /// </summary>
    public ReportRow(ReportRow other)
    {
        this.Weight = other.Weight;
        this.Date = other.Date;
        this.ClassNumber = other.ClassNumber;
        this.Position = other.Position;
        this.GuidText = other.GuidText;
        this.Id = other.Id;
        this.Name = other.Name;
        this.Number = other.Number;
        this.ModelObject = other.ModelObject;
        this.Profile = other.Profile;
        this.Length = other.Length;
        this.Volume = other.Volume;
        this.IncludeVolume = other.IncludeVolume;
        this.IsWeighted = other.IsWeighted;
        this.IsMarked = other.IsMarked;
    }

    /// <summary>
    /// Sets neutral defaults and leaves Length at 0. The real values are expected to come from a
    /// later LoadFromModel call. ClassNumber starts as 0 rather than null.
    /// </summary>
    public ReportRow(ModelObject modelObject)
    {
        this.ModelObject = modelObject;
        this.IsWeighted = false;
        this.Number = 0;
        this.GuidText = String.Empty;
        this.Id = 0;
        this.Name = String.Empty;
        this.Profile = String.Empty;
        this.ClassNumber = new int?(0);
        this.Weight = 0d;
        this.Position = 0;
        this.Date = null;
        this.Volume = 0d;
        this.IncludeVolume = false;
        this.IsMarked = false;
    }

    public double Weight
    {
        get
        {
            return this.weight;
        }
        set
        {
            this.weight = value;
        }
    }

    public DateTime? Date
    {
        get
        {
            return this.date;
        }
        set
        {
            this.date = value;
        }
    }

    public int? ClassNumber
    {
        get
        {
            return this.classNumber;
        }
        set
        {
            this.classNumber = value;
        }
    }

    public String GuidText
    {
        get
        {
            return this.guidText;
        }
        set
        {
            this.guidText = value;
        }
    }

    public int Position
    {
        get
        {
            return this.position;
        }
        set
        {
            this.position = value;
        }
    }

    public double Length
    {
        get
        {
            return this.length;
        }
        set
        {
            this.length = value;
        }
    }

    public int Id
    {
        get
        {
            return this.id;
        }
        set
        {
            this.id = value;
        }
    }

    public bool IsWeighted
    {
        get
        {
            return this.isWeighted;
        }
        set
        {
            this.isWeighted = value;
        }
    }

    public String Name
    {
        get
        {
            return this.name;
        }
        set
        {
            this.name = value;
        }
    }

    public int Number
    {
        get
        {
            return this.number;
        }
        set
        {
            this.number = value;
        }
    }

    public ModelObject ModelObject
    {
        get
        {
            return this.modelObject;
        }
        set
        {
            this.modelObject = value;
        }
    }

    public bool IsMarked
    {
        get
        {
            return this.isMarked;
        }
        set
        {
            this.isMarked = value;
        }
    }

    public double Volume
    {
        get
        {
            return this.volume;
        }
        set
        {
            this.volume = value;
        }
    }

    public bool IncludeVolume
    {
        get
        {
            return this.includeVolume;
        }
        set
        {
            this.includeVolume = value;
        }
    }

    public String Profile
    {
        get
        {
            return this.profile;
        }
        set
        {
            this.profile = value;
        }
    }

    /// <summary>
    /// The sort key comes from static state, not from either row, so changing SortColumn between
    /// comparisons in one sort would mix orderings. Index 0 is Number, 1 GuidText, 2 Id, 3 Name, 4
    /// Profile, 5 ClassNumber, 6 Weight, 7 Position and 8 Date. Any other value makes every pair
    /// compare equal.
    /// </summary>
    public int CompareTo(ReportRow other)
    {
        switch (AssemblyItemManager.SortColumn)
        {
        case 0:
            return CompareByNumber(this, other);
        case 1:
            return CompareByGuidText(this, other);
        case 2:
            return CompareById(this, other);
        case 3:
            return CompareByName(this, other);
        case 4:
            return CompareByProfile(this, other);
        case 5:
            return CompareByClassNumber(this, other);
        case 6:
            return CompareByWeight(this, other);
        case 7:
            return CompareByPosition(this, other);
        case 8:
            return CompareByDate(this, other);
        default:
            return 0;
        }
    }

    /// <summary>
    /// Returns eleven values in the order Number, GuidText, Id, Name, Profile, ClassNumber, Weight,
    /// Length, Position, date text and volume text. Callers that map these to columns depend on
    /// this order.
    /// </summary>
    public Object[] ToValues()
    {
        String dateText = String.Empty;
        String volumeText = String.Empty;
        if ((Date != null))
        {
            // The format string comes from the string table. A row without a date gives an empty
            // string instead.
            dateText = ((System.DateTime)Date).ToString(StringTable.GetString(20119));
        }
        if ((IncludeVolume == true))
        {
            volumeText = Volume.ToString();
        }
        return new Object[] { Number, GuidText, Id, Name, Profile, ClassNumber, Weight, Length, Position, dateText, volumeText };
    }

    /// <summary>
    /// Returns false only when required is true and the number property cannot be read. Every other
    /// missing or unparseable property falls back to a default, and the method returns true. Each
    /// value is read with the overload matching its declared UDATYPES, so a REAL property is
    /// fetched as double and a TEXT one as string.
    /// </summary>
    public bool LoadFromModel(String numberProperty, String weightProperty, String positionProperty, String dateProperty, DralaNor.UDATYPES numberType, DralaNor.UDATYPES weightType, DralaNor.UDATYPES positionType, bool required, AttributeReader attributeReader)
    {
        int numberValue = 0;
        if (numberType == DralaNor.UDATYPES.INTEGER)
        {
            if (required)
            {
                if (!ModelObject.GetUserProperty(numberProperty, ref numberValue))
                {
                    return false;
                }
            }
            else
            {
                ModelObject.GetUserProperty(numberProperty, ref numberValue);
            }
        }
        else if (numberType == DralaNor.UDATYPES.REAL)
        {
            double realNumber = 0d;
            if (required)
            {
                if (!ModelObject.GetUserProperty(numberProperty, ref realNumber))
                {
                    return false;
                }
            }
            else
            {
                ModelObject.GetUserProperty(numberProperty, ref realNumber);
            }
            // Convert.ToInt32 rounds to the nearest integer and sends ties to even, so 3.7 becomes
            // 4 and 2.5 becomes 2.
            numberValue = System.Convert.ToInt32(realNumber);
        }
        else if (numberType == DralaNor.UDATYPES.TEXT)
        {
            String textNumber = String.Empty;
            if (required)
            {
                if (!ModelObject.GetUserProperty(numberProperty, ref textNumber))
                {
                    return false;
                }
            }
            else
            {
                ModelObject.GetUserProperty(numberProperty, ref textNumber);
            }
            // Text that is not a whole number, such as "12a" or "1.5", leaves numberValue at 0.
            try
            {
                numberValue = System.Int32.Parse(textNumber);
            }
            catch
            {
            }
        }
        // Starts from a string-table default, so the weight keeps that text when weightType
        // matches none of the three branches. It is parsed as a double further down.
        String weightText = StringTable.GetString(20128);
        if (weightType == DralaNor.UDATYPES.INTEGER)
        {
            int intWeight = 0;
            ModelObject.GetUserProperty(weightProperty, ref intWeight);
            weightText = intWeight.ToString();
        }
        else if (weightType == DralaNor.UDATYPES.REAL)
        {
            double realWeight = 0d;
            ModelObject.GetUserProperty(weightProperty, ref realWeight);
            weightText = realWeight.ToString();
        }
        else if (weightType == DralaNor.UDATYPES.TEXT)
        {
            String textWeight = String.Empty;
            ModelObject.GetUserProperty(weightProperty, ref textWeight);
            try
            {
                weightText = textWeight;
            }
            catch
            {
            }
        }
        // The position arrives as text whatever its declared type, and is validated as a number
        // below before being parsed as an integer for each object kind.
        String positionText = StringTable.GetString(20128);
        if (positionType == DralaNor.UDATYPES.INTEGER)
        {
            int intPosition = 0;
            ModelObject.GetUserProperty(positionProperty, ref intPosition);
            positionText = intPosition.ToString();
        }
        else if (positionType == DralaNor.UDATYPES.REAL)
        {
            double realPosition = 0d;
            ModelObject.GetUserProperty(positionProperty, ref realPosition);
            positionText = realPosition.ToString();
        }
        else if (positionType == DralaNor.UDATYPES.TEXT)
        {
            ModelObject.GetUserProperty(positionProperty, ref positionText);
        }
        // Text that fails to parse as a double is cleared to empty, which later makes the integer
        // parse fail and Position become 0. Text like "12.5" passes this check but still fails
        // Int32.Parse later, so it also ends as 0.
        try
        {
            System.Double.Parse(positionText);
        }
        catch
        {
            positionText = String.Empty;
        }
        double weightValue = 0d;
        try
        {
            weightValue = System.Double.Parse(weightText);
        }
        catch
        {
        }
        // A weight that is zero, negative or unparseable leaves IsWeighted unchanged.
        if (weightValue > 0d)
        {
            this.IsWeighted = true;
        }
        // The date is stored as whole seconds in an integer. hasDate carries the read result, so a
        // missing property leaves Date null instead of the 1970 epoch.
        int seconds = 0;
        bool hasDate = true;
        try
        {
            hasDate = ModelObject.GetUserProperty(dateProperty, ref seconds);
        }
        catch
        {
            hasDate = false;
            seconds = 0;
        }
        // Seconds are added to midnight on 1 January 1970, so a value of 86400 gives 2 January
        // 1970.
        DateTime dateValue = new DateTime(1970, 1, 1);
        dateValue = dateValue.AddSeconds(seconds);
        // The length mode selects which report property to read and how to scale it. A missing
        // property leaves the mode at 0, and any mode outside 1 to 4 keeps the length at 1.
        double lengthValue = 1d;
        int lengthMode = 0;
        try
        {
            ModelObject.GetUserProperty(StringTable.GetString(20134), ref lengthMode);
        }
        catch
        {
        }
        if (lengthMode < 1 || lengthMode > 4)
        {
            lengthValue = 1d;
        }
        else if (lengthMode == 1)
        {
            ModelObject.GetReportProperty(StringTable.GetString(20141), ref lengthValue);
        }
        else if (lengthMode == 2)
        {
            ModelObject.GetReportProperty(StringTable.GetString(20148), ref lengthValue);
            // The read value is divided by the factor and rounded to two decimals, so a quotient
            // of 12.3456 is stored as 12.35. Modes 3 and 4 do the same with larger factors.
            lengthValue = System.Math.Round(lengthValue / AssemblyItemManager.ThousandFactor, 2);
        }
        else if (lengthMode == 3)
        {
            ModelObject.GetReportProperty(StringTable.GetString(20159), ref lengthValue);
            lengthValue = System.Math.Round(lengthValue / AssemblyItemManager.MillionFactor, 2);
        }
        else if (lengthMode == 4)
        {
            ModelObject.GetReportProperty(StringTable.GetString(20160), ref lengthValue);
            lengthValue = System.Math.Round(lengthValue / AssemblyItemManager.BillionFactor, 2);
        }
        // The comparisons below use the exact runtime type, not inheritance. An object whose type
        // is a subclass of Assembly would not take the assembly branch.
        Type objectType = ModelObject.GetType();
        if (objectType == typeof(Assembly))
        {
            // An assembly row never has a profile and always has class 0.
            Assembly assembly = (Tekla.Structures.Model.Assembly)ModelObject;
            Number = numberValue;
            GuidText = assembly.Identifier.GUID.ToString();
            Id = assembly.Identifier.ID;
            Name = assembly.Name;
            Profile = String.Empty;
            ClassNumber = 0;
            Weight = weightValue;
            Length = lengthValue;
            try
            {
                Position = System.Int32.Parse(positionText);
            }
            catch
            {
                Position = 0;
            }
            if (hasDate)
            {
                Date = new DateTime?(dateValue);
            }
            else
            {
                Date = null;
            }
            return true;
        }
        else
        {
            ModelObject target;
            // Any object that is not exactly an Assembly, ReferenceModel or ReferenceModelObject
            // is cast to Part, so objects reaching this branch must be parts, or the cast throws.
            if ((objectType != typeof(ReferenceModel)) && (objectType != typeof(ReferenceModelObject)))
            {
                Part part = (Tekla.Structures.Model.Part)ModelObject;
                target = part;
                Number = numberValue;
                GuidText = target.Identifier.GUID.ToString();
                Id = target.Identifier.ID;
                Name = part.Name;
                Profile = part.Profile.ProfileString;
                Length = lengthValue;
                try
                {
                    // A part class that is not a whole number is stored as 0.
                    ClassNumber = System.Int32.Parse(part.Class);
                }
                catch
                {
                    ClassNumber = 0;
                }
                Weight = weightValue;
            }
            else if (objectType == typeof(ReferenceModel))
            {
                ReferenceModel referenceModel = (Tekla.Structures.Model.ReferenceModel)ModelObject;
                target = referenceModel;
                Number = numberValue;
                GuidText = target.Identifier.GUID.ToString();
                Id = target.Identifier.ID;
                // A reference model is named by its file name and has no class, so ClassNumber is
                // null here.
                Name = referenceModel.Filename;
                ClassNumber = null;
                Profile = String.Empty;
                Weight = weightValue;
                Length = lengthValue;
            }
            else
            {
                ReferenceModelObject referenceObject = (Tekla.Structures.Model.ReferenceModelObject)ModelObject;
                target = referenceObject;
                Number = numberValue;
                GuidText = target.Identifier.GUID.ToString();
                Id = target.Identifier.ID;
                // Name, profile and class of a reference model object are read through the
                // supplied attributeReader rather than typed properties.
                Name = attributeReader[DralaNor.AttributeTypes.Name].GetValue(ModelObject);
                Profile = String.Empty;
                Weight = weightValue;
                Profile = attributeReader[DralaNor.AttributeTypes.Profile].GetValue(ModelObject);
                String classText = attributeReader[DralaNor.AttributeTypes.Class].GetValue(ModelObject);
                Length = lengthValue;
                // An empty or unparseable class text leaves ClassNumber at whatever it already
                // held, which is 0 for a row fresh from the model-object constructor.
                if (classText.Length > 0)
                {
                    try
                    {
                        ClassNumber = System.Int32.Parse(classText);
                    }
                    catch
                    {
                    }
                }
            }
            // Position and date are set the same way for parts and both kinds of reference object.
            try
            {
                Position = System.Int32.Parse(positionText);
            }
            catch
            {
                Position = 0;
            }
            if (hasDate)
            {
                Date = new DateTime?(dateValue);
            }
            else
            {
                Date = null;
            }
            return true;
        }
    }

    private static int CompareByPosition(ReportRow first, ReportRow second)
    {
        return first.Position.CompareTo(second.Position);
    }

    private static int CompareByWeight(ReportRow first, ReportRow second)
    {
        return first.Weight.CompareTo(second.Weight);
    }

    /// <summary>
    /// A row without a date compares equal to every other row, dated or not. Only two dated rows
    /// are ordered by time. The Now fallback is never used, because both dates are known to be
    /// non-null by that point.
    /// </summary>
    private static int CompareByDate(ReportRow first, ReportRow second)
    {
        bool firstHasDate = (first.Date != null);
        bool secondHasDate = (second.Date != null);
        if (firstHasDate == false && secondHasDate == true)
        {
            return 0;
        }
        if (firstHasDate == true && secondHasDate == false)
        {
            return 0;
        }
        if (firstHasDate == false && secondHasDate == false)
        {
            return 0;
        }
        return System.DateTime.Compare(first.Date.GetValueOrDefault(System.DateTime.Now), second.Date.GetValueOrDefault(System.DateTime.Now));
    }

    private static int CompareByClassNumber(ReportRow first, ReportRow second)
    {
        // A null class, as on reference model rows, sorts as if it were 0.
        int firstClass = first.ClassNumber.GetValueOrDefault();
        return firstClass.CompareTo(second.ClassNumber.GetValueOrDefault());
    }

    private static int CompareByGuidText(ReportRow first, ReportRow second)
    {
        return first.GuidText.CompareTo(second.GuidText);
    }

    private static int CompareById(ReportRow first, ReportRow second)
    {
        return first.Id.CompareTo(second.Id);
    }

    /// <summary>
    /// String.Compare is culture-sensitive and sorts a null name before any non-null one.
    /// </summary>
    private static int CompareByName(ReportRow first, ReportRow second)
    {
        return String.Compare(first.Name, second.Name);
    }

    private static int CompareByNumber(ReportRow first, ReportRow second)
    {
        return first.Number.CompareTo(second.Number);
    }

    private static int CompareByProfile(ReportRow first, ReportRow second)
    {
        return String.Compare(first.Profile, second.Profile);
    }
}
