namespace WELRONIA.Models.CashManage
{
    using System;



    /// <summary>
    /// SerialNumMakerTable object for NHibernate mapped table 'SerialNumMakerTable'.
    /// </summary>
    [Serializable]    
    public class SerialNumMakerTable : ModelBase
    {
        /// <summary>
        /// This class has no constructor that calls MarkNew, so a new instance starts in whatever
        /// state ModelBase gives it.
        /// </summary>
        private int _tableID;
        private String _counterTable;
        private int _counter;
        private int _dayCounter;
        private int _mouthCounter;
        private int _yearCounter;
        private byte[] _makerTime;
        private String _updateTime;
        
        /// <summary>
        /// 美容院(必须): Nullable property TableID for column 'TableID'.
        /// </summary>
        public Int32 TableID
        {
            get
            {
                return _tableID;
            }
            set 
            {
                if ( ! _tableID.Equals( value ) )
                {
                    _tableID = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property CounterTable for column 'CounterTable'.
        /// </summary>
        public String CounterTable
        {
            get
            {
                return _counterTable;
            }
            set 
            {
                if ( _counterTable != value )
                {
                    _counterTable = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property Counter for column 'Counter'.
        /// </summary>
        public Int32 Counter
        {
            get
            {
                return _counter;
            }
            set 
            {
                // Counter setters mark the record only on a real change; writing back the same
                // count leaves it unmarked.
                if ( ! _counter.Equals( value ) )
                {
                    _counter = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property DayCounter for column 'DayCounter'.
        /// </summary>
        public Int32 DayCounter
        {
            get
            {
                return _dayCounter;
            }
            set 
            {
                if ( ! _dayCounter.Equals( value ) )
                {
                    _dayCounter = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property MouthCounter for column 'MouthCounter'.
        /// </summary>
        public Int32 MouthCounter
        {
            get
            {
                return _mouthCounter;
            }
            set 
            {
                if ( ! _mouthCounter.Equals( value ) )
                {
                    _mouthCounter = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property YearCounter for column 'YearCounter'.
        /// </summary>
        public Int32 YearCounter
        {
            get
            {
                return _yearCounter;
            }
            set 
            {
                if ( ! _yearCounter.Equals( value ) )
                {
                    _yearCounter = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property MakerTime for column 'MakerTime'.
        /// </summary>
        public byte[] MakerTime
        {
            get
            {
                return _makerTime;
            }
            set 
            {
                // MakerTime is compared by array reference, not by content; a new array with the
                // same bytes still marks the record updated, and changing bytes inside the current
                // array does not.
                if ( _makerTime != value )
                {
                    _makerTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property UpdateTime for column 'UpdateTime'.
        /// </summary>
        public String UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set 
            {
                // UpdateTime is kept as text, so any ordering or date check on it depends on how
                // callers format the string.
                if ( _updateTime != value )
                {
                    _updateTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            // CancelEdit always throws for counter records.
            throw new NotImplementedException();
        }
    }
}
