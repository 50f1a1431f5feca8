/*
 * Maps one 'CardSaleProject' row that pairs a free card category id with a project id, an expend
 * price and a lasted count. The constructor calls MarkNew, and each of the five setters stores its
 * value and calls MarkUpdated only when that value differs from the current one. No setter checks
 * ranges, so 0 or negative prices and counts are stored as given.
 */
namespace WELRONIA.Models.FreeCardManage
{
    using System;

    /// <summary>
    /// CardSaleProject object for NHibernate mapped table 'CardSaleProject'.
    /// </summary>
    [Serializable]    
    public class CardSaleProject : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// All fields are value types and start at 0 until assigned.
        /// </summary>
        private int _cardsaleprojectid;
        private int _freeCardCategoryId;
        private int _projectid;
        private decimal _expendPrice;
        private int _lastednum;

        #endregion

        #region Constructors

        public CardSaleProject()
        {
            // MarkNew is called once, before any setter call.
            MarkNew();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 美容院(必须): Nullable property CardSaleProjectId for column 'cardSaleProjectId'.
        /// </summary>
        public Int32 CardSaleProjectId
        {
            get
            {
                return _cardsaleprojectid;
            }
            set 
            {
                if ( ! _cardsaleprojectid.Equals( value ) )
                {
                    _cardsaleprojectid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property FreeCardCategoryId for column 'freeCardCategoryId'.
        /// </summary>
        public Int32 FreeCardCategoryId
        {
            get
            {
                return _freeCardCategoryId;
            }
            set 
            {
                // This id matches FreeCardCategoryId on FreeCardCategory and FreeCard by name and
                // type only; nothing here checks that the category exists.
                if ( ! _freeCardCategoryId.Equals( value ) )
                {
                    _freeCardCategoryId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property ProjectId for column 'projectId'.
        /// </summary>
        public Int32 ProjectId
        {
            get
            {
                return _projectid;
            }
            set 
            {
                // The project id is not validated, and pairing the same project with a category
                // twice is not prevented here.
                if ( ! _projectid.Equals( value ) )
                {
                    _projectid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property ExpendPrice for column 'expendPrice'.
        /// </summary>
        public Decimal ExpendPrice
        {
            get
            {
                return _expendPrice;
            }
            set 
            {
                // Decimal equality ignores scale, so 5.0m over 5.00m is not a change.
                if ( ! _expendPrice.Equals( value ) )
                {
                    _expendPrice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property LastedNum for column 'lastedNum'.
        /// </summary>
        public Int32 LastedNum
        {
            get
            {
                return _lastednum;
            }
            set 
            {
                // The setter only stores the new count and does not decrement anything itself:
                // moving from 5 to 4 marks the record, and assigning 4 again does not.
                if ( ! _lastednum.Equals( value ) )
                {
                    _lastednum = value;
                    MarkUpdated();
                }
            }
        }

        #endregion


        #region Implement Abstract Class ModelBase's members

        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion Implement Abstract Class ModelBase's members
    }
}
