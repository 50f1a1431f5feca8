/*
 * Stores a project's default commission settings: a project id, a cash amount, a percentage, a
 * type string and a flag. The constructor calls MarkNew, and each setter calls MarkUpdated only
 * when the value differs from the stored one.
 */
using System;
namespace WELRONIA.Models.ProjectManage
{
    /// <summary>
    /// DefaultCommission:  项目默认业绩比的Model层
    /// (1.0.0.节点表示编辑，-0.0.ajax说明，0.1.0.页面修改，0.0.1.服务端修改)
    /// (版本可随便，但位置需固定，0.0.0.前缀表示基础框架部分...----只能数字，不能有字母)
    /// Version:    1.0.0
    /// UpdateDate: 2013-08-27
    /// </summary>
    [Serializable]
    public class DefaultCommission : ModelBase
    {
        #region Member Variables

        private int _defaultcommissionid;
        private int _projectid;
        private decimal _cash;
        private int _percentage;
        private string _commissiontype;
        private bool _isusedcard;


        #endregion Member Variables

        #region Constructors
        /// <summary>
        /// Creates a new <see cref="DefaultCommission"/> instance.
        /// </summary>
        public DefaultCommission()
        {
            // Runs before any property is assigned, so a new instance is marked new with all
            // fields at their defaults (0, 0m, null, false).
            MarkNew();
        }

        #endregion Constructors

        #region Public Properties

        public int DefaultCommissionId
        {
            get { return _defaultcommissionid; }
            set
            {
                if (!_defaultcommissionid.Equals(value))
                {
                    _defaultcommissionid = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// ProjectId is stored without checking that such a project exists.
        /// </summary>
        public int ProjectId
        {
            get { return _projectid; }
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
        /// decimal equality ignores scale, so replacing 5.0 with 5.00 counts as no change and keeps
        /// 5.0.
        /// </summary>
        public decimal Cash
        {
            get { return _cash; }
            set
            {
                if (!_cash.Equals(value))
                {
                    _cash = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Percentage is an int, so only whole numbers are held. There is no 0 to 100 range check,
        /// and any value, negative included, is stored.
        /// </summary>
        public int Percentage
        {
            get { return _percentage; }
            set
            {
                if (!_percentage.Equals(value))
                {
                    _percentage = value;
                    MarkUpdated();
                }
            }
        }
        public string CommissionType
        {
            get { return _commissiontype; }
            set
            {
                if (value == null)
                    return;
                // CommissionType is capped at 20 characters; null is ignored and keeps the current
                // type.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for CommissionType", value, value);

                if (_commissiontype == null || !_commissiontype.Equals(value))
                {
                    _commissiontype = value;
                    MarkUpdated();
                }
            }
        }
        public bool IsUsedCard
        {
            get { return _isusedcard; }
            set
            {
                if (!_isusedcard.Equals(value))
                {
                    _isusedcard = value;
                    MarkUpdated();
                }
            }
        }


        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Always throws NotSupportedException; these settings cannot be rolled back through
        /// ModelBase.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }
}
