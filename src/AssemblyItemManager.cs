using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using pelnovel;
using Tekla.Structures.Model;
using DralaNor;
using System.Collections.Generic;

class AssemblyItemManager
{
    private AttributeReader pad;
    private Tekla.Structures.Model.Model model;
    private DralaNor.MainDialog wrapper;
    private List<ReportRow> phaseList;
    private List<ReportRow> cloneList;

    public static int SortColumn = 0;
    public const double MillionFactor = 1E+6;
    public const double BillionFactor = 1E+9;
    public const double ThousandFactor = 1000;

    public AssemblyItemManager(Tekla.Structures.Model.Model mdl, DralaNor.MainDialog wrapper0)
	{
        model = mdl;
        wrapper = wrapper0;
        this.phaseList = new List<ReportRow>();
        pad = new AttributeReader();
	} //END_CONSTRUCTOR

	public List<ReportRow> Items { 
        get{return phaseList;}
        set { phaseList = value; } 
    } //END_PROPERTY
    
	public List<ReportRow> SortedItems {
        get { return cloneList; }
        set { cloneList = value; }
    } //END_PROPERTY

    public void AddObject(ModelObject pModelObj, string dayPropName, string phasePropName, string statusPropName, string datePropName, DralaNor.UDATYPES dayType, DralaNor.UDATYPES phaseType,
        DralaNor.UDATYPES statusType, bool isAssemOnly, bool strictAssem, bool isToAppend)
    {
        if (isAssemOnly)
        {
            if (!is3Add(pModelObj)) return;
        }

        if (!isToAppend)
        {
            // With isToAppend false, an object whose exact type is Assembly is never added;
            // derived types pass this check.
            if (pModelObj.GetType() == typeof(Tekla.Structures.Model.Assembly)) return;
        }

        // New rows always go at the end; the check on Count gives the same index as Count alone.
        int nextPos = 0;
        if (this.phaseList.Count != 0) nextPos = this.phaseList.Count;

        ReportRow phase = new ReportRow(pModelObj);
        this.phaseList.Insert(nextPos, phase);

        // A row that fails to load is removed straight away, so Items only ever holds rows that
        // loaded.
        if (!this.phaseList[nextPos].LoadFromModel(dayPropName, phasePropName, statusPropName, datePropName, dayType, phaseType, statusType, strictAssem, pad))
        {
            this.phaseList.RemoveAt(nextPos);
        }//END_IF
	}

	public void ClearItems() { this.phaseList.Clear(); }

	public void ResetCapacity(int n) { this.phaseList = new List<ReportRow>(n); }

	public void RemoveItem(int pos) {
        if (pos < 0 || pos >= this.phaseList.Count) return;
        this.phaseList.RemoveAt(pos);
	}

	public List<List<CalendarRow>> GroupItemsInRange(int startIdx, int endIdx) {
		List<List<CalendarRow>> groupList = new List<List<CalendarRow>>();
		List<CalendarRow> curList = new List<CalendarRow>();
		// Groups are runs of consecutive rows that share a Position, so the list must already be
		// in position order; two rows with the same Position separated by another value land in
		// separate groups.
		int curInt = -1;
		// idx counts every row in Items, including rows left out by the range test, so each
		// CalendarRow keeps its index in Items.
		int idx = 0;

		// Group consecutive items by position
		foreach(ReportRow curPhase in this.phaseList)
		{
            // The first row opens the first group; -1 only marks that no position has been read
            // yet.
            if (curInt == -1) 
			{
				try { curInt = curPhase.Position;
					if (curInt >= startIdx && curInt <= endIdx) curList.Add(new CalendarRow(curPhase, idx));
				}
				catch { }
				idx++;
				continue;
			}

			if (curInt == curPhase.Position) 
			{
				try { if (curInt >= startIdx && curInt <= endIdx) curList.Add(new CalendarRow(curPhase, idx)); }
				catch { }
				idx++;
				continue;
			}

			// A change of Position closes the current group; it may be empty when all its rows
			// fell outside startIdx..endIdx.
			groupList.Add(curList);
			curList = new List<CalendarRow>();
			try { curInt = curPhase.Position;
				if (curInt >= startIdx && curInt <= endIdx) curList.Add(new CalendarRow(curPhase, idx)); }
			catch { }
			idx++;
		}//END_Foreach
		
		// The last open group is added here because the loop only closes a group when the next
		// position differs; with an empty Items this adds one empty group.
		groupList.Add(curList);

		// Empty groups, from rows out of range or from an empty Items, are dropped, so the result
		// holds only non-empty groups and may itself be empty.
		groupList = organizeGroup(groupList);

		return groupList;
	}

	public int FindIndexByGuid(string modelObjID)
	{
		for (int j = 0;j<this.phaseList.Count;j++)
			if (modelObjID == this.phaseList[j].ModelObject.Identifier.GUID.ToString()) return j;
		
		return -1;
	}//END_FindIndexByGUID()

	//Update member's phase to each property in TeklaProject.
	public void SwapAllForward()
	{
		// Rows are handled in parallel, so no order between objects holds and each row must own a
		// different model object.
		Parallel.ForEach(this.phaseList, f_writeTemp_ToProperty);
    }

    // Update each property into member's phase.
    public void SwapAllBackward()
    {
        Parallel.ForEach(this.phaseList, f_writeProperty_ToTemp);
	}

	public void SetPropertiesInParallel(List<ModelObject> assemblies, List<ModelObject> members)
	{
        // Both loops run each object on its own task; the call writes the given text into the same
        // attribute for the object and its children.
        Parallel.For(0, assemblies.Count, i => { FindChildWithinAssemblies_use_selectWithChildren(assemblies[i], StringTable.GetString(20188)); });
        Parallel.For(0, members.Count, i => { FindChildWithinAssemblies_use_selectWithChildren(members[i], StringTable.GetString(20194)); });
    }

	public void SortItems(int cIdx, SortOrder order)
	{
        // Sort uses the shared static SortColumn, so the comparison depends on this value; the
        // static is shared by every instance and must be set before each Sort call.
        SortColumn = cIdx; // Set the index of the column to sort !!!
        phaseList.Sort();
        
        // Descending order is made by reversing the ascending result, so rows that compare equal
        // also end up in reverse order.
        if (order == SortOrder.Descending)
            phaseList.Reverse();
	}

    public void CopyAndSortItems()
    {
        // The copy holds the same row objects as Items; only the list order differs, so a change
        // to a row shows in both lists.
        cloneList = new List<ReportRow>(phaseList.Count);
        cloneList.AddRange(phaseList);
        // Resets the shared SortColumn to 0, which also changes the column any later SortItems
        // call starts from.
        SortColumn = 0;
        cloneList.Sort(); // Arrange activation day list in the order of the calendar day
    }

    public bool WriteValueProperties(string userPropName, DralaNor.UDATYPES timeType)
    {
        bool isOK = true;

        for (int j = 0; j < this.phaseList.Count; j++)
		{
			switch(timeType)
			{
				case DralaNor.UDATYPES.INTEGER:
					if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, Convert.ToInt32(this.phaseList[j].Weight)))
                    {
                        isOK = false;
					}
					break;
				case DralaNor.UDATYPES.REAL:
					double day = 0;
					// A Weight that cannot be converted is written as 0 and still counts as a
					// success.
					try { day = Convert.ToDouble(this.phaseList[j].Weight); }
					catch { day = 0; }
					if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, day))
                    {
                        isOK = false;
					}
					break;
				case DralaNor.UDATYPES.TEXT:
					string dayStr = this.phaseList[j].Weight.ToString();
					if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, dayStr))
                    {
                        isOK = false;
					}
					break;
			}//END_switch
		}

		// Commit runs once after the loop, even when some writes failed; isOK only reports that at
		// least one write failed.
		this.model.CommitChanges();

        return isOK;
	}

    public bool WriteDateProperty(string userPropName)
    {
        bool isOK = true;

        for (int j = 0; j < this.phaseList.Count; j++)
        {
            // 1970-01-01 is the fallback when the date is missing or does not parse, which gives
            // an epoch value of 0.
            DateTime date = new DateTime(1970, 01, 01);

            // The date is formatted with a table string and parsed back, so only the parts kept by
            // that format reach the epoch value.
            try { date = DateTime.Parse(this.phaseList[j].Date.Value.ToString(StringTable.GetString(20119))); }

            catch { date = new DateTime(1970, 01, 01); }

            // Seconds since 1970-01-01, e.g. 1970-01-02 gives 86400.
            TimeSpan timediff = date.Subtract(new DateTime(1970, 01, 01));

            int epochTime = 0;

            // Convert.ToInt32 throws once the seconds no longer fit in an int, and then 0 is
            // written; rounding follows Convert (to nearest, ties to even).
            try { epochTime = Convert.ToInt32(timediff.TotalSeconds); }
            catch { epochTime = 0; }

            if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, epochTime))
            {
                isOK = false;
            }
        }

        this.model.CommitChanges();

        return isOK;
    }

    public bool WriteKeyProperties(string userPropName, DralaNor.UDATYPES statusType)
    {
        bool isOK = true;

        for (int j = 0; j < this.phaseList.Count; j++)
        {
            switch (statusType)
            {
                case DralaNor.UDATYPES.INTEGER:
                    if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, this.phaseList[j].Position))
                    {
                        isOK = false;
                    }
                    break;
                case DralaNor.UDATYPES.REAL:
                    double statusInt = 0;
                    try { statusInt = Convert.ToDouble(this.phaseList[j].Position); }
                    catch { statusInt = 0; }
                    if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, statusInt))
                    {
                        isOK = false;
                    }
                    break;
                case DralaNor.UDATYPES.TEXT:
                    string statusStr = this.phaseList[j].Position.ToString();
                    if (!this.phaseList[j].ModelObject.SetUserProperty(userPropName, statusStr))
                    {
                        isOK = false;
                    }
                    break;
            }//END_switch
        }

        this.model.CommitChanges();

        return isOK;
    }

	private Tekla.Structures.Model.Assembly findTopAssyWhichInclude(Tekla.Structures.Model.Assembly assily)
	{
		// Climbs to the outermost assembly: the loop body returns at once, so it acts as a
		// recursive if.
		Tekla.Structures.Model.Assembly higher = assily.GetAssembly();
		while (higher != null)
		{
			return findTopAssyWhichInclude(higher);
		}
		return assily;
	}

    /// <summary>
    /// Parts, beams, contour plates and poly beams pass only when they are the main part of their
    /// top assembly; assemblies, reference models and reference model objects always pass; every
    /// other type fails.
    /// </summary>
    private bool is3Add(ModelObject pModelObj) //3번 기능으로 넘어가기 위한 _ 판단
	{
		// 모델 오브젝트 형식 판단
		Type objType = pModelObj.GetType();

		// 파트 형식일 경우
		if (objType == typeof(Tekla.Structures.Model.Part))
		{
			Tekla.Structures.Model.Part part = (Tekla.Structures.Model.Part)pModelObj;
			// GetType is compared exactly, so a Beam goes to its own branch and not to the Part
			// branch.
			Tekla.Structures.Model.Assembly assy = findTopAssyWhichInclude(part.GetAssembly());

			// View Object가 하위 Part를 포함하는 Assembly의 MainPart와 ID가 다를 경우
			//      --> 현재 파트는 Sub Part임.
			// View Object가 하위 Part를 포함하는 Assembly의 MainPart와 ID가 같은 경우
			//      --> 최상위 Assembly가 두개 일 경우가 만들어지지 않음.
			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.Beam))
		{
			Tekla.Structures.Model.Beam part = (Tekla.Structures.Model.Beam)pModelObj;
			Tekla.Structures.Model.Assembly assy = findTopAssyWhichInclude(part.GetAssembly());

			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.ContourPlate))
		{
			Tekla.Structures.Model.ContourPlate part = (Tekla.Structures.Model.ContourPlate)pModelObj;
			Tekla.Structures.Model.Assembly assy = findTopAssyWhichInclude(part.GetAssembly());

			return assy.GetMainPart().Identifier.ID == part.Identifier.ID;
		}

		if (objType == typeof(Tekla.Structures.Model.PolyBeam))
		{
			Tekla.Structures.Model.PolyBeam part = (Tekla.Structures.Model.PolyBeam)pModelObj;
			Tekla.Structures.Model.Assembly assy = findTopAssyWhichInclude(part.GetAssembly());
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

	private List<List<CalendarRow>> organizeGroup(List<List<CalendarRow>> groupList)
	{
        List<List<CalendarRow>> newList = new List<List<CalendarRow>>();
        foreach (List<CalendarRow> curList in groupList)
        {
            // Count is never negative, so this skips only empty groups.
            if (curList.Count <= 0) continue;
            newList.Add(curList);
        }//END_foreach
		return newList;
	}//END_organizeGroup()

	private void FindChildWithinAssemblies_use_selectWithChildren(ModelObject modelObj, string refDayPropName)
	{
		// The result of the write on the object itself is not used.
		bool result = modelObj.SetUserProperty(StringTable.GetString(20171), refDayPropName);

		if (modelObj is Tekla.Structures.Model.ReferenceModel)
		{
			Tekla.Structures.Model.ReferenceModel reference = (modelObj as Tekla.Structures.Model.ReferenceModel);
			ModelObjectEnumerator member = reference.GetChildren();

			while (member.MoveNext())
			{
				if (member.Current != null) member.Current.SetUserProperty(StringTable.GetString(20171), refDayPropName);
			}

			// Modify is called after the children are written, so the reference model takes up
			// their new attribute values.
			reference.Modify();
		}
		else if (modelObj is Tekla.Structures.Model.ReferenceModelObject)
		{
			((modelObj as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
		}
		else if (modelObj is Tekla.Structures.Model.Assembly)
		{
			List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

			wrapper.GetAssemblyParts(modelObj as Tekla.Structures.Model.Assembly, ref partList);

			foreach (Tekla.Structures.Model.Part part in partList)
			{
				part.SetUserProperty(StringTable.GetString(20171), refDayPropName);
			}
		}
	}

    private void f_writeTemp_ToProperty(ReportRow phase)
    {
        // IsMarked is reset on each row before its values are moved.
        ReportRow atomical = phase;
        bool isInit = false;
        atomical.IsMarked = isInit;

        string tempStr = string.Empty;

        string localDayPropStrName = StringTable.GetString(20180);
        string localPhasePropStrName = StringTable.GetString(20171);

        // Moves the value from the 20180 attribute into the 20171 attribute, then resets the
        // source to Constants.DEF_STR; the read must come first or the value is lost.
        bool result = phase.ModelObject.GetUserProperty(localDayPropStrName, ref tempStr);

        //3-1-. 해당 멤버의 Day 값을 Phase Property에 입력
        phase.ModelObject.SetUserProperty(localPhasePropStrName, tempStr);

        //3-2-. 해당 멤버의 Day 값을 Temp Property에서 reset 
        phase.ModelObject.SetUserProperty(localDayPropStrName, Constants.DEF_STR);

        //--------------------------------------------------------------------------------------//
        //4-1-. Reference model 이면,
        //		--> Reference 모델 하위 멤버 전체를 돌며, Day 값을 Phase Property에 입력
        if (phase.ModelObject is Tekla.Structures.Model.ReferenceModel)
        {
            Tekla.Structures.Model.ReferenceModel reference = (phase.ModelObject as Tekla.Structures.Model.ReferenceModel);
            ModelObjectEnumerator member = reference.GetChildren();

            while (member.MoveNext())
            {
                if (member.Current != null)
                {
                    // tempStr is cleared before each child so a failed read writes an empty
                    // string, not the previous child's value.
                    tempStr = string.Empty;

                    member.Current.GetUserProperty(localDayPropStrName, ref tempStr);
                    member.Current.SetUserProperty(localPhasePropStrName, tempStr);
                    member.Current.SetUserProperty(localDayPropStrName, Constants.DEF_STR);
                }
            }//END_while

            reference.Modify();
        }//END_if
         //--------------------------------------------------------------------------------------//
         //4-2-. Reference ModelObject이면,
         //		--> 그 Reference 모델을 찾아, 최신화 하도록 함. 
        else if (phase.ModelObject is Tekla.Structures.Model.ReferenceModelObject)
        {
            ((phase.ModelObject as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
        }
        //--------------------------------------------------------------------------------------//
        //5-1-. Assembly면, 
        //		--> Assemlby 하위 멤버 전체를 돌며, Day 값을 Phase Property에 입력
        else if (phase.ModelObject is Tekla.Structures.Model.Assembly)
        {
            List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

            wrapper.GetAssemblyParts(phase.ModelObject as Tekla.Structures.Model.Assembly, ref partList);

            // Assembly parts are changed without Modify or a commit here.
            foreach (Tekla.Structures.Model.Part part in partList)
            {
                tempStr = string.Empty;

                part.GetUserProperty(localDayPropStrName, ref tempStr);
                part.SetUserProperty(localPhasePropStrName, tempStr);
                part.SetUserProperty(localDayPropStrName, Constants.DEF_STR);
            }
        }//END_if

    }//END_writeTemp_ToProperty()

    private void f_writeProperty_ToTemp(ReportRow phase)
    {
        ReportRow atomical = phase;
        bool isInit = false;
        atomical.IsMarked = isInit;

        string tempStr = string.Empty;

        string localDayPropStrName = StringTable.GetString(20180);
        string localPhasePropStrName = StringTable.GetString(20171);

        // The reverse of f_writeTemp_ToProperty: the 20171 value goes into 20180 and 20171 is
        // reset.
        bool result = phase.ModelObject.GetUserProperty(localPhasePropStrName, ref tempStr);

        //3-1-. 해당 멤버의 Phase 값을 Day Property 에 입력 
        phase.ModelObject.SetUserProperty(localDayPropStrName, tempStr);

        //3-2-. 해당 멤버의 Phase 값을 Phase Property에서 reset
        phase.ModelObject.SetUserProperty(localPhasePropStrName, Constants.DEF_STR);

        //--------------------------------------------------------------------------------------//
        //4-1-. Reference model 이면,
        //		--> Reference 모델 하위 멤버 전체를 돌며, Phase 값을 Day Property에 입력
        if (phase.ModelObject is Tekla.Structures.Model.ReferenceModel)
        {
            Tekla.Structures.Model.ReferenceModel reference = (phase.ModelObject as Tekla.Structures.Model.ReferenceModel);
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
         //4-2-. Reference ModelObject이면,
         //		--> 그 Reference 모델을 찾아, 최신화 하도록 함. 
        else if (phase.ModelObject is Tekla.Structures.Model.ReferenceModelObject)
        {
            ((phase.ModelObject as Tekla.Structures.Model.ReferenceModelObject).GetReferenceModel()).Modify();
        }
        //--------------------------------------------------------------------------------------//
        //5-1-. Assembly면, 
        //		--> Assemlby 하위 멤버 전체를 돌며, Phase 값을 Day Property에 입력
        else if (phase.ModelObject is Tekla.Structures.Model.Assembly)
        {
            List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

            wrapper.GetAssemblyParts(phase.ModelObject as Tekla.Structures.Model.Assembly, ref partList);

            foreach (Tekla.Structures.Model.Part part in partList)
            {
                tempStr = string.Empty;

                part.GetUserProperty(localPhasePropStrName, ref tempStr);
                part.SetUserProperty(localDayPropStrName, tempStr);
                part.SetUserProperty(localPhasePropStrName, Constants.DEF_STR);
            }
        }//END_if

    }//END_writeProperty_ToTemp()
}
