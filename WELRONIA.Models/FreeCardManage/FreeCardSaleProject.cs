/*
 * Holds one project line of a free card sale as a change-tracked entity: the constructor calls
 * MarkNew, and each of the five stored-column setters calls MarkUpdated only when the assigned
 * value differs from the stored one. A second group of Virtual members carries display data that
 * is not change-tracked. The name, code, type name, unit price and unit key getters prefer the
 * first ProjectInfo in VirtualProject and fall back to the values last assigned through their
 * setters. VirtualStaffPercentageTables and VirtualEmployees are plain lists that callers fill and
 * read.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;



namespace WELRONIA.Models.FreeCardManage
{
    [Serializable]
    public class FreeCardSaleProject : ModelBase
    {
        #region Field
        private Int32 _freeCardSaleProjectId;//PK1*
  
        private Int32 _freeCardId;

        private Int32 _projectid;

        private decimal _expendPrice;

        private Int32 _lastednum;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the FreeCardSaleProject class.
        /// </summary>
        public FreeCardSaleProject()
        { 
            // Unlike the goods-management models, whose constructors are empty, this one calls
            // MarkNew at construction, so a fresh instance is marked before any property is set;
            // later property changes still call MarkUpdated.
            MarkNew();
        }
        #endregion

        #region Properties
        /// <summary>
        /// FreeCardSaleProjectId PK1*
        /// </summary>
        public Int32 FreeCardSaleProjectId
        {
            get
            {
                return _freeCardSaleProjectId;
            }
            set
            {
                // Int32.Equals compares by value, so assigning 0 to a new instance (whose field
                // already defaults to 0) makes no MarkUpdated call; the other Int32 setters here
                // use the same guard.
                if (!_freeCardSaleProjectId.Equals(value))
                {
                    _freeCardSaleProjectId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// FreeCardId 
        /// </summary>
        public Int32 FreeCardId
        {
            get
            {
                return _freeCardId;
            }
            set
            {
                if (!_freeCardId.Equals(value))
                {
                    _freeCardId = value;
                    MarkUpdated();
                }
            }
        }


        /// <summary>
        /// ProjectId 
        /// </summary>
        public Int32 ProjectId
        {
            get
            {
                return _projectid;
            }
            set
            {
                if (!_projectid.Equals(value))
                {
                    _projectid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// ExpendPrice
        /// </summary>
        public decimal ExpendPrice
        {
            get
            {
                return _expendPrice;
            }
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so changing 10.0m to
                // 10.00m is not treated as a change and MarkUpdated is not called.
                if (!_expendPrice.Equals(value))
                {
                    _expendPrice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// LastedNum 
        /// </summary>
        public Int32 LastedNum
        {
            get
            {
                return _lastednum;
            }
            set
            {
                if (!_lastednum.Equals(value))
                {
                    _lastednum = value;
                    MarkUpdated();
                }
            }
        }

        #endregion

        #region extend

        /// <summary>
        /// 虚拟项目
        /// </summary>
        public virtual IList<ProjectInfo> VirtualProject { get; set; }

        /// <summary>
        /// 虚拟项目名称
        /// </summary>
        public virtual string VirtualProjectName
        {
            get
            {
                // Falls back to the stored field when there is no list, the list is empty, or its
                // first project has ProjectId 0. Example: with VirtualProject =
                // [ProjectInfo{ProjectId = 5, ProjectName = "A"}], an earlier VirtualProjectName =
                // "B" is overwritten and "A" is returned. Only element 0 is ever read.
                if (VirtualProject == null || VirtualProject.Count == 0 || VirtualProject[0].ProjectId == 0)
                {
                    return _virtualProjectName;
                }

                // The getter writes the project value into the field, so if VirtualProject is
                // later set to null, reads still return the last copied value.
                _virtualProjectName = VirtualProject[0].ProjectName;
                return _virtualProjectName;
            }

            // Setting these Virtual values does not call MarkUpdated, and a set value only
            // survives a read while the fallback condition above holds.
            set { _virtualProjectName = value; }
        }
        /// <summary>
        /// 虚拟项目编号
        /// </summary>
        public virtual string VirtualProjectCode
        {
            get
            {
                if (VirtualProject == null || VirtualProject.Count == 0 || VirtualProject[0].ProjectId == 0)
                {
                    return _virtualProjectCode;
                }

                _virtualProjectCode = VirtualProject[0].ProjectCode;
                return _virtualProjectCode;

            }

            set { _virtualProjectCode = value; }
        }
        /// <summary>
        /// 虚拟项目类型名称
        /// </summary>
        public virtual string VirtualProjecTypeName
        {
            get
            {

                if (VirtualProject == null || VirtualProject.Count == 0 || VirtualProject[0].ProjectId == 0)
                {
                    return _virtualProjecTypeName;
                }

                // Reads VirtualProjecTypeName from the ProjectInfo, with the same fallback and
                // caching as the other getters.
                _virtualProjecTypeName = VirtualProject[0].VirtualProjecTypeName;
                return _virtualProjecTypeName;
            }

            set { _virtualProjecTypeName = value; }
        }

        /// <summary>
        /// 虚拟单位价格
        /// </summary>
        public virtual decimal VirtualUnitPrice
        {
            get
            {
                if (VirtualProject == null || VirtualProject.Count == 0 || VirtualProject[0].ProjectId == 0)
                {
                    return _virtualUnitPrice;
                }

                // When the fallback applies and nothing was ever set, the price reads as the
                // decimal default 0.
                _virtualUnitPrice = VirtualProject[0].UnitPrice;
                return _virtualUnitPrice;
            }

            set { _virtualUnitPrice = value; }
        }

        /// <summary>
        /// 虚拟单位简称
        /// </summary>
        public virtual string VirtualUnitKey
        {
            get
            { 
 
                if (VirtualProject == null || VirtualProject.Count == 0 || VirtualProject[0].ProjectId == 0)
                {
                    return _virtualUnitKey;
                }

                _virtualUnitKey = VirtualProject[0].UnitKey;
                return _virtualUnitKey;
            }

            set { _virtualUnitKey = value; }
        }
        /// <summary>
        /// Backing fields shared by the Virtual getters and setters above; each getter refreshes
        /// its field from VirtualProject whenever a usable first project is present.
        /// </summary>
        private string _virtualProjectName;

        private string _virtualProjecTypeName;

        private string _virtualProjectCode;

        private decimal _virtualUnitPrice;

        private string _virtualUnitKey;

        /// <summary>
        /// 虚拟员工抽成情况 
        /// </summary>
        public virtual IList<StaffPercentageTable> VirtualStaffPercentageTables { get; set; }


        /// <summary>
        /// 虚拟员工
        /// </summary>
        public virtual IList<Employee> VirtualEmployees { get; set; }
        #endregion
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
