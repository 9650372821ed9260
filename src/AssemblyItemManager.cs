/*
 * Keeps a list of ReportRow entries built from Tekla model objects and writes row values back to
 * those objects as user properties. Rows enter through AddObject, which can filter out objects
 * that are not top level or whose exact type is Assembly, and which drops any row whose
 * LoadFromModel call fails. GroupItemsInRange and the two sort methods read that list. Each
 * Write*Property method sets one user property per row and then commits the model once.
 * SwapAllForward, SwapAllBackward and SetPropertiesInParallel set user properties on rows, on
 * reference-model children or on assembly parts in parallel, and do not commit.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using pelnovel;
using Tekla.Structures.Model;
using DralaNor;
using System.Collections.Generic;

class AssemblyItemManager
{
    /// <summary>
    /// One reader is created per manager and passed to every LoadFromModel call.
    /// </summary>
    private AttributeReader attributeReader;
    private Tekla.Structures.Model.Model model;
    private DralaNor.MainDialog dialog;
    /// <summary>
    /// Rows keep their insertion order until SortItems reorders this list in place.
    /// </summary>
    private List<ReportRow> items;
    /// <summary>
    /// Stays null until CopyAndSortItems runs.
    /// </summary>
    private List<ReportRow> sortedItems;

    /// <summary>
    /// This field is static, so every instance shares it. SortItems and CopyAndSortItems assign it
    /// just before calling List.Sort and leave it set afterwards.
    /// </summary>
    public static int SortColumn = 0;
    public const double MillionFactor = 1E+6;
    public const double BillionFactor = 1E+9;
    public const double ThousandFactor = 1000;

    public AssemblyItemManager(Tekla.Structures.Model.Model model, DralaNor.MainDialog dialog)
	{
        this.model = model;
        this.dialog = dialog;
        this.items = new List<ReportRow>();
        attributeReader = new AttributeReader();
	} //END_CONSTRUCTOR

	/// <summary>
	/// The setter replaces the whole list, and every later call works on the new list.
	/// </summary>
	public List<ReportRow> Items { 
        get{return items;}
        set { items = value; } 
    } //END_PROPERTY
    
	public List<ReportRow> SortedItems {
        get { return sortedItems; }
        set { sortedItems = value; }
    } //END_PROPERTY

    /// <summary>
    /// The filters run before any row is built, so a rejected object costs no property reads. The
    /// required flag is only passed on to LoadFromModel.
    /// </summary>
    public void AddObject(ModelObject modelObject, string numberPropName, string weightPropName, string positionPropName, string datePropName, DralaNor.UDATYPES numberType, DralaNor.UDATYPES weightType,
        DralaNor.UDATYPES positionType, bool topLevelOnly, bool required, bool includeAssemblies)
    {
        if (topLevelOnly)
        {
            // See IsTopLevelObject. Only the listed exact types can pass this check.
            if (!IsTopLevelObject(modelObject)) return;
        }

        if (!includeAssemblies)
        {
            // With includeAssemblies false, an object whose exact type is Assembly is never added;
            // derived types pass this check.
            if (modelObject.GetType() == typeof(Tekla.Structures.Model.Assembly)) return;
        }

        // New rows always go at the end.
        int nextPos = this.items.Count;

        ReportRow row = new ReportRow(modelObject);
        this.items.Insert(nextPos, row);

        // LoadFromModel runs on the row already stored in the list. When it returns false, that
        // same slot is removed again, so Items only ever holds rows that loaded.
        if (!this.items[nextPos].LoadFromModel(numberPropName, weightPropName, positionPropName, datePropName, numberType, weightType, positionType, required, attributeReader))
        {
            this.items.RemoveAt(nextPos);
        }//END_IF
	}

	public void ClearItems() { this.items.Clear(); }

	/// <summary>
	/// All current rows are dropped and replaced with an empty list that has room for n rows. A
	/// negative n makes the List constructor throw.
	/// </summary>
	public void ResetCapacity(int n) { this.items = new List<ReportRow>(n); }

	/// <summary>
	/// A position outside 0..Count-1 is ignored without an error.
	/// </summary>
	public void RemoveItem(int pos) {
        if (pos < 0 || pos >= this.items.Count) return;
        this.items.RemoveAt(pos);
	}

	/// <summary>
	/// Splits Items into runs of consecutive rows with equal Position and keeps only the rows whose
	/// Position lies in firstDay..lastDay. Empty runs are removed at the end. Example: positions
	/// [3,3,5,7,7] with range 4..7 give [[5 at index 2],[7 at 3, 7 at 4]]. Rows are compared only
	/// with their neighbours, so an unsorted list can produce two groups for the same Position.
	/// </summary>
	public List<List<CalendarRow>> GroupItemsInRange(int firstDay, int lastDay) {
		List<List<CalendarRow>> groupList = new List<List<CalendarRow>>();
		List<CalendarRow> group = new List<CalendarRow>();
		int position = -1;
		// index counts every row in Items, including rows left out by the range test, so each
		// CalendarRow keeps its index in Items.
		int index = 0;

		// Group consecutive items by position
		foreach(ReportRow row in this.items)
		{
            // A position of -1 means no Position has been read yet for the current run.
            if (position == -1) 
			{
				// If reading Position throws, position stays -1 and the next row starts the run
				// again. The failed row is still counted in index.
				try { position = row.Position;
					if (position >= firstDay && position <= lastDay) group.Add(new CalendarRow(row, index));
				}
				catch { }
				index++;
				continue;
			}

			if (position == row.Position) 
			{
				try { if (position >= firstDay && position <= lastDay) group.Add(new CalendarRow(row, index)); }
				catch { }
				index++;
				continue;
			}

			// A change of Position closes the current group; it may be empty when all its rows
			// fell outside firstDay..lastDay.
			groupList.Add(group);
			group = new List<CalendarRow>();
			// If Position throws here, the new group starts empty and position keeps the previous
			// run's value.
			try { position = row.Position;
				if (position >= firstDay && position <= lastDay) group.Add(new CalendarRow(row, index)); }
			catch { }
			index++;
		}//END_Foreach
		
		groupList.Add(group);

		groupList = RemoveEmptyGroups(groupList);

		return groupList;
	}

	/// <summary>
	/// Linear search that returns the first row whose GUID string is exactly equal, or -1 when no
	/// row matches.
	/// </summary>
	public int FindIndexByGuid(string guid)
	{
		for (int j = 0;j<this.items.Count;j++)
			if (guid == this.items[j].ModelObject.Identifier.GUID.ToString()) return j;
		
		return -1;
	}//END_FindIndexByGUID()

	//Update member's phase to each property in TeklaProject.
	public void SwapAllForward()
	{
		// WriteTempToProperty runs on rows concurrently and in no fixed order. No CommitChanges
		// happens here.
		Parallel.ForEach(this.items, WriteTempToProperty);
    }

    // Update each property into member's phase.
    public void SwapAllBackward()
    {
        Parallel.ForEach(this.items, WritePropertyToTemp);
	}

	public void SetPropertiesInParallel(List<ModelObject> currentObjects, List<ModelObject> earlierObjects)
	{
        // The second loop starts only after the first has finished. An object in both lists
        // therefore ends up with the value of StringTable.GetString(20194).
        Parallel.For(0, currentObjects.Count, i => { SetPhaseWithChildren(currentObjects[i], StringTable.GetString(20188)); });
        Parallel.For(0, earlierObjects.Count, i => { SetPhaseWithChildren(earlierObjects[i], StringTable.GetString(20194)); });
    }

	public void SortItems(int sortIndex, SortOrder order)
	{
        SortColumn = sortIndex; // Set the index of the column to sort !!!
        // List.Sort with no arguments uses ReportRow's default comparer and is not stable, so rows
        // that compare equal may swap places.
        items.Sort();
        
        // Descending order is made by reversing the ascending result, which also reverses the
        // order of rows that compare equal.
        if (order == SortOrder.Descending)
            items.Reverse();
	}

    /// <summary>
    /// Sorts a separate list by column 0 and leaves Items in its current order. This also sets the
    /// shared SortColumn to 0.
    /// </summary>
    public void CopyAndSortItems()
    {
        sortedItems = new List<ReportRow>(items.Count);
        sortedItems.AddRange(items);
        SortColumn = 0;
        sortedItems.Sort(); // Arrange activation day list in the order of the calendar day
    }

    /// <summary>
    /// A weightType with no matching case writes nothing for any row and leaves the result true. A
    /// single failed SetUserProperty makes the result false, but the loop still continues through
    /// all rows.
    /// </summary>
    public bool WriteValueProperties(string userPropName, DralaNor.UDATYPES weightType)
    {
        bool isOK = true;

        for (int j = 0; j < this.items.Count; j++)
		{
			switch(weightType)
			{
				case DralaNor.UDATYPES.INTEGER:
					if (!this.items[j].ModelObject.SetUserProperty(userPropName, Convert.ToInt32(this.items[j].Weight)))
                    {
                        isOK = false;
					}
					break;
				case DralaNor.UDATYPES.REAL:
					if (!this.items[j].ModelObject.SetUserProperty(userPropName, this.items[j].Weight))
                    {
                        isOK = false;
					}
					break;
				case DralaNor.UDATYPES.TEXT:
					string weightText = this.items[j].Weight.ToString();
					if (!this.items[j].ModelObject.SetUserProperty(userPropName, weightText))
                    {
                        isOK = false;
					}
					break;
			}//END_switch
		}

		// The commit happens once, after every row, even when some of the writes failed.
		this.model.CommitChanges();

        return isOK;
	}

    /// <summary>
    /// Each row's Date is stored as whole seconds since 1970-01-01. For example, 1970-01-02 00:00
    /// becomes 86400. Dates before the base give negative values.
    /// </summary>
    public bool WriteDateProperty(string userPropName)
    {
        bool isOK = true;

        for (int j = 0; j < this.items.Count; j++)
        {
            DateTime date = new DateTime(1970, 01, 01);

            // The date is formatted with a pattern from StringTable and then parsed back. If
            // either step throws, the base date is used, so 0 is written.
            try { date = DateTime.Parse(this.items[j].Date.Value.ToString(StringTable.GetString(20119))); }

            catch { date = new DateTime(1970, 01, 01); }

            TimeSpan timediff = date.Subtract(new DateTime(1970, 01, 01));

            int epochTime = 0;

            // Second counts outside the Int32 range, about 68 years either side of the base, throw
            // in Convert.ToInt32 and are written as 0.
            try { epochTime = Convert.ToInt32(timediff.TotalSeconds); }
            catch { epochTime = 0; }

            if (!this.items[j].ModelObject.SetUserProperty(userPropName, epochTime))
            {
                isOK = false;
            }
        }

        this.model.CommitChanges();

        return isOK;
    }

    /// <summary>
    /// This follows the same pattern as WriteValueProperties but writes Position, as an int, a
    /// double or text. A positionType with no matching case writes nothing.
    /// </summary>
    public bool WriteKeyProperties(string userPropName, DralaNor.UDATYPES positionType)
    {
        bool isOK = true;

        for (int j = 0; j < this.items.Count; j++)
        {
            switch (positionType)
            {
                case DralaNor.UDATYPES.INTEGER:
                    if (!this.items[j].ModelObject.SetUserProperty(userPropName, this.items[j].Position))
                    {
                        isOK = false;
                    }
                    break;
                case DralaNor.UDATYPES.REAL:
                    if (!this.items[j].ModelObject.SetUserProperty(userPropName, (double)this.items[j].Position))
                    {
                        isOK = false;
                    }
                    break;
                case DralaNor.UDATYPES.TEXT:
                    string positionText = this.items[j].Position.ToString();
                    if (!this.items[j].ModelObject.SetUserProperty(userPropName, positionText))
                    {
                        isOK = false;
                    }
                    break;
            }//END_switch
        }

        this.model.CommitChanges();

        return isOK;
    }

	/// <summary>
	/// Calls itself once per nesting level until GetAssembly returns null. It returns the last
	/// assembly it reached.
	/// </summary>
	private Tekla.Structures.Model.Assembly FindTopAssembly(Tekla.Structures.Model.Assembly assembly)
	{
		// Climbs to the outermost assembly.
		Tekla.Structures.Model.Assembly higher = assembly.GetAssembly();
		if (higher != null)
		{
			return FindTopAssembly(higher);
		}
		return assembly;
	}

    /// <summary>
    /// The checks compare exact runtime types, so a subclass that is not listed falls through to
    /// the final check and returns false. A part counts as top level only when it is the main part
    /// of its outermost assembly. For example, a plate fitted to a beam has that beam as its top
    /// assembly's main part, the IDs differ, and so the plate returns false.
    /// </summary>
    private bool IsTopLevelObject(ModelObject modelObject)
	{
		// 모델 오브젝트 형식 판단
		Type objType = modelObject.GetType();

		// 파트 형식일 경우
		if (objType == typeof(Tekla.Structures.Model.Part))
		{
			Tekla.Structures.Model.Part part = (Tekla.Structures.Model.Part)modelObject;
			Tekla.Structures.Model.Assembly assy = FindTopAssembly(part.GetAssembly());

			// View Object가 하위 Part를 포함하는 Assembly의 MainPart와 ID가 다를 경우
			//      --> 현재 파트는 Sub Part임.
			// View Object가 하위 Part를 포함하는 Assembly의 MainPart와 ID가 같은 경우
			//      --> 최상위 Assembly가 두개 일 경우가 만들어지지 않음.
			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.Beam))
		{
			Tekla.Structures.Model.Beam part = (Tekla.Structures.Model.Beam)modelObject;
			Tekla.Structures.Model.Assembly assy = FindTopAssembly(part.GetAssembly());

			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.ContourPlate))
		{
			Tekla.Structures.Model.ContourPlate part = (Tekla.Structures.Model.ContourPlate)modelObject;
			Tekla.Structures.Model.Assembly assy = FindTopAssembly(part.GetAssembly());

			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.PolyBeam))
		{
			Tekla.Structures.Model.PolyBeam part = (Tekla.Structures.Model.PolyBeam)modelObject;
			Tekla.Structures.Model.Assembly assy = FindTopAssembly(part.GetAssembly());
			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		// 어셈블리 형식일 경우
		if (objType == typeof(Tekla.Structures.Model.Assembly))
		{
			return true;
		}

		// 레퍼런스 형식일 경우
		if (objType == typeof(Tekla.Structures.Model.ReferenceModel))
		{
			return true;
		}

		// 그 이외의 형식일 경우
		// 레퍼런스 모델 오브젝트 형식일 때만 True를 반환
		return objType == typeof(Tekla.Structures.Model.ReferenceModelObject);
	}

	/// <summary>
	/// Non-empty groups are copied into a new list in their original order.
	/// </summary>
	private List<List<CalendarRow>> RemoveEmptyGroups(List<List<CalendarRow>> groupList)
	{
        List<List<CalendarRow>> newList = new List<List<CalendarRow>>();
        foreach (List<CalendarRow> group in groupList)
        {
            if (group.Count <= 0) continue;
            newList.Add(group);
        }//END_foreach
		return newList;
	}//END_RemoveEmptyGroups()

	/// <summary>
	/// Writes the phase to the object itself and then to every child of a reference model, or to
	/// every part of an assembly. The return values of SetUserProperty are ignored.
	/// </summary>
	private void SetPhaseWithChildren(ModelObject modelObj, string phase)
	{
		modelObj.SetUserProperty(StringTable.GetString(20171), phase);

		if (modelObj is Tekla.Structures.Model.ReferenceModel)
		{
			Tekla.Structures.Model.ReferenceModel reference = (modelObj as Tekla.Structures.Model.ReferenceModel);
			ModelObjectEnumerator member = reference.GetChildren();

			while (member.MoveNext())
			{
				if (member.Current != null) member.Current.SetUserProperty(StringTable.GetString(20171), phase);
			}

			// Modify runs once, after all of the children have been written.
			reference.Modify();
		}
		else if (modelObj is Tekla.Structures.Model.ReferenceModelObject)
		{
			((modelObj as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
		}
		else if (modelObj is Tekla.Structures.Model.Assembly)
		{
			List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

			dialog.GetAssemblyParts(modelObj as Tekla.Structures.Model.Assembly, ref partList);

			foreach (Tekla.Structures.Model.Part part in partList)
			{
				part.SetUserProperty(StringTable.GetString(20171), phase);
			}
		}
	}

    /// <summary>
    /// The row is unmarked first. Then the 20180 property value is copied into 20171, and 20180 is
    /// reset to Constants.DEF_STR. The value is read before the reset, so swapping these steps
    /// would copy DEF_STR instead.
    /// </summary>
    private void WriteTempToProperty(ReportRow row)
    {
        row.IsMarked = false;

        string tempStr = string.Empty;

        string localDayPropStrName = StringTable.GetString(20180);
        string localPhasePropStrName = StringTable.GetString(20171);

        row.ModelObject.GetUserProperty(localDayPropStrName, ref tempStr);

        // 해당 멤버의 Day 값을 Phase Property에 입력
        row.ModelObject.SetUserProperty(localPhasePropStrName, tempStr);

        // 해당 멤버의 Day 값을 Temp Property에서 reset 
        row.ModelObject.SetUserProperty(localDayPropStrName, Constants.DEF_STR);

        //--------------------------------------------------------------------------------------//
        // Reference model 이면,
        //		--> Reference 모델 하위 멤버 전체를 돌며, Day 값을 Phase Property에 입력
        if (row.ModelObject is Tekla.Structures.Model.ReferenceModel)
        {
            Tekla.Structures.Model.ReferenceModel reference = (row.ModelObject as Tekla.Structures.Model.ReferenceModel);
            ModelObjectEnumerator member = reference.GetChildren();

            while (member.MoveNext())
            {
                if (member.Current != null)
                {
                    // tempStr is cleared before each child read, so every child starts from an
                    // empty string rather than the previous child's value.
                    tempStr = string.Empty;

                    member.Current.GetUserProperty(localDayPropStrName, ref tempStr);
                    member.Current.SetUserProperty(localPhasePropStrName, tempStr);
                    member.Current.SetUserProperty(localDayPropStrName, Constants.DEF_STR);
                }
            }//END_while

            reference.Modify();
        }//END_if
         //--------------------------------------------------------------------------------------//
         // Reference ModelObject이면,
         //		--> 그 Reference 모델을 찾아, 최신화 하도록 함. 
        else if (row.ModelObject is Tekla.Structures.Model.ReferenceModelObject)
        {
            ((row.ModelObject as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
        }
        //--------------------------------------------------------------------------------------//
        // Assembly면, 
        //		--> Assemlby 하위 멤버 전체를 돌며, Day 값을 Phase Property에 입력
        else if (row.ModelObject is Tekla.Structures.Model.Assembly)
        {
            List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

            // The parts are supplied by dialog.GetAssemblyParts, and each one gets the same
            // copy-then-reset as the row.
            dialog.GetAssemblyParts(row.ModelObject as Tekla.Structures.Model.Assembly, ref partList);

            foreach (Tekla.Structures.Model.Part part in partList)
            {
                tempStr = string.Empty;

                part.GetUserProperty(localDayPropStrName, ref tempStr);
                part.SetUserProperty(localPhasePropStrName, tempStr);
                part.SetUserProperty(localDayPropStrName, Constants.DEF_STR);
            }
        }//END_if

    }//END_WriteTempToProperty()

    /// <summary>
    /// Called concurrently by SwapAllBackward. Running SwapAllForward and then SwapAllBackward
    /// moves each value back into 20180.
    /// </summary>
    private void WritePropertyToTemp(ReportRow row)
    {
        row.IsMarked = false;

        string tempStr = string.Empty;

        string localDayPropStrName = StringTable.GetString(20180);
        string localPhasePropStrName = StringTable.GetString(20171);

        // The reverse of WriteTempToProperty: the 20171 value goes into 20180 and 20171 is
        // reset.
        row.ModelObject.GetUserProperty(localPhasePropStrName, ref tempStr);

        // 해당 멤버의 Phase 값을 Day Property 에 입력 
        row.ModelObject.SetUserProperty(localDayPropStrName, tempStr);

        // 해당 멤버의 Phase 값을 Phase Property에서 reset
        row.ModelObject.SetUserProperty(localPhasePropStrName, Constants.DEF_STR);

        //--------------------------------------------------------------------------------------//
        // Reference model 이면,
        //		--> Reference 모델 하위 멤버 전체를 돌며, Phase 값을 Day Property에 입력
        if (row.ModelObject is Tekla.Structures.Model.ReferenceModel)
        {
            Tekla.Structures.Model.ReferenceModel reference = (row.ModelObject as Tekla.Structures.Model.ReferenceModel);
            ModelObjectEnumerator member = reference.GetChildren();

            while (member.MoveNext())
            {
                if (member.Current != null)
                {
                    tempStr = string.Empty;

                    member.Current.GetUserProperty(localPhasePropStrName, ref tempStr);
                    member.Current.SetUserProperty(localDayPropStrName, tempStr);
                    member.Current.SetUserProperty(localPhasePropStrName, Constants.DEF_STR);
                }
            }//END_while

            reference.Modify();
        }//END_if
         //--------------------------------------------------------------------------------------//
         // Reference ModelObject이면,
         //		--> 그 Reference 모델을 찾아, 최신화 하도록 함. 
        else if (row.ModelObject is Tekla.Structures.Model.ReferenceModelObject)
        {
            ((row.ModelObject as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
        }
        //--------------------------------------------------------------------------------------//
        // Assembly면, 
        //		--> Assemlby 하위 멤버 전체를 돌며, Phase 값을 Day Property에 입력
        else if (row.ModelObject is Tekla.Structures.Model.Assembly)
        {
            // Assembly parts are handled the same way as in WriteTempToProperty, with the two
            // property names swapped.
            List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

            dialog.GetAssemblyParts(row.ModelObject as Tekla.Structures.Model.Assembly, ref partList);

            foreach (Tekla.Structures.Model.Part part in partList)
            {
                tempStr = string.Empty;

                part.GetUserProperty(localPhasePropStrName, ref tempStr);
                part.SetUserProperty(localDayPropStrName, tempStr);
                part.SetUserProperty(localPhasePropStrName, Constants.DEF_STR);
            }
        }//END_if

    }//END_WritePropertyToTemp()
}
