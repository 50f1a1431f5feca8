/*
 * Holds one row linking a project to a combo package, with its expense and total count, plus
 * display values derived from lists of related Combos and ProjectInfo objects that callers fill
 * in. The constructor calls MarkNew, and each scalar setter calls MarkUpdated only when the new
 * value differs from the stored one. The derived getters read only the first element of each list.
 * When a list is null or empty they fall back to an empty string, zero or a fixed text, and their
 * setters discard whatever is assigned.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.ProjectManage
{
    /// <summary>
    /// POCO class mapped to table 'ProjectCombos'
    /// </summary>
    [Serializable]
    public class ProjectCombos : ModelBase
    {
        #region Member Variables

        private int _projectcombosid;
        private int _projectid;
        private int _combosid;
        private decimal _expense;
        private int _totalNum;

        #endregion

        #region Constructors

        /// <summary>
        /// MarkNew runs before any property is assigned; the assignments in an object initializer
        /// run after it and go through the setters below.
        /// </summary>
        public ProjectCombos()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int ProjectCombosId
        {
            get { return _projectcombosid; }
            set
            {
                // The Equals guard means assigning the current value again, such as 7 over 7,
                // skips MarkUpdated.
                if(!_projectcombosid.Equals(value))
                {
                    _projectcombosid = value;
                    MarkUpdated();
                }
            }
        }

        public int ProjectId
        {
            get { return _projectid; }
            set
            {
                if(!_projectid.Equals(value))
                {
                    _projectid = value;
                    MarkUpdated();
                }
            }
        }

        public int CombosId
        {
            get { return _combosid; }
            set
            {
                if(!_combosid.Equals(value))
                {
                    _combosid = value;
                    MarkUpdated();
                }
            }
        }

        public decimal Expense
        {
            get { return _expense; }
            set
            {
                // decimal.Equals compares numeric value and not scale, so setting 12.50 over a
                // stored 12.5 counts as no change and MarkUpdated is not called.
                if (!_expense.Equals(value))
                {
                    _expense = value;
                    MarkUpdated();
                }
            }
        }

        public int TotalNum
        {
            get { return _totalNum; }
            set
            {
                // VirtualProjectTimes treats a TotalNum of 0 as unset and falls back to the
                // combo's count, so zero cannot be told apart from "not given" there.
                if (!_totalNum.Equals(value))
                {
                    _totalNum = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        #region  Virtual Properties

        /// <summary>
        /// These lists are filled by callers. The getters below read only index 0, so any further
        /// elements are ignored.
        /// </summary>
        public virtual IList<Combos> VirtualCombosInfo { get; set; }

        public virtual IList<ProjectInfo> VirtualProjectInfo { get; set; }
	    /// <summary>
	    /// 套餐名称
	    /// </summary>
        public virtual string VirtualCombosName
        { 
            get
            {
                // A null list and an empty list both yield string.Empty rather than throwing.
                if (VirtualCombosInfo != null && VirtualCombosInfo.Count > 0)
                {
                    return VirtualCombosInfo[0].CombosName;
                }
                return string.Empty;
            }
            // The empty setter discards assigned values, so in this class the name always comes
            // from VirtualCombosInfo.
            set {  }
        }
        /// <summary>
        /// 套餐单价
        /// </summary>
        public virtual string VirtualCombosPrice
        {
            get
            {
                if (VirtualCombosInfo != null && VirtualCombosInfo.Count > 0)
                {
                    // The price is returned as text from ToString, formatted with the current
                    // culture, or as string.Empty when no combo is attached.
                    return VirtualCombosInfo[0].UnitPrice.ToString();
                }
                return string.Empty;
            }
            set { }
        }
	    /// <summary>
	    /// 项目名称
	    /// </summary>
        public virtual string VirtualProjectName
        { 
            get
            {
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    return VirtualProjectInfo[0].ProjectName;
                }
                return string.Empty;
            }
            set {  }
        }
	    /// <summary>
	    /// 项目类别
	    /// </summary>
        public virtual string VirtualProjectTypeName
        { 
            get
            {
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    // This passes through ProjectInfo.VirtualProjecTypeName, which returns null
                    // when that project has no type list. The result can therefore be null as well
                    // as the fixed fallback text below.
                    return VirtualProjectInfo[0].VirtualProjecTypeName;
                }
                return "未知";
            }
            set {  }
        }
	    /// <summary>
	    /// 项目次数
	    /// </summary>
        public virtual int VirtualProjectTimes
        { 
            get
            {
                // Example: a TotalNum of 5 returns 5. A TotalNum of 0 with a first combo whose
                // SynthesizeTimes is 3 returns 3. A TotalNum of 0 with no combos returns 0.
                if (TotalNum != 0)
				{
					return TotalNum;
				}
				if (VirtualCombosInfo != null && VirtualCombosInfo.Count>0)
				{ 
					return VirtualCombosInfo[0].SynthesizeTimes;
				}
				return 0;
            }
            set {  }
        }
	    /// <summary>
	    /// 项目单价
	    /// </summary>
        public virtual decimal VirtualProjectPrice
        { 
            get
            {
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    return VirtualProjectInfo[0].UnitPrice;
                }
                // Zero stands for a missing project, so a project priced at 0 looks the same here.
                return 0;
            }
            set {  }
        }
	    /// <summary>
	    /// 是否结束
	    /// </summary>
        public virtual string VirtualIsFinished
        { 
            // Unlike the derived properties above, these are plain auto-properties: they keep
            // whatever a caller stores and start as null or 0.
            get;
            set;
        }
	    /// <summary>
	    /// 是否存在业务
	    /// </summary>
        public virtual string VirtualIsExist
        { 
            get;
            set;
        }

        public virtual int VirtualOperatorId
        {
            get;set;
        }

        public virtual int VirtualShowOrder
        {
            get;
            set;
        }

        public virtual IList<GiftInfo> VirtualGiftInfo { get; set; }

        public virtual string VirtualGiftNames { get; set; }
        #endregion

        #region Abstract ModelBase Methods
        /// <summary>
        /// The empty override means calling CancelEdit leaves every field as it is.
        /// </summary>
        public override void CancelEdit()
        {
        }
        #endregion
    }
}
