/*
 * Declares three nested string-pair classes on the partial income aggregate form: GatheringType
 * pairs a TypeName with a Key, ComparisonSign pairs a name with a value, and TimeBucket pairs a
 * name with a value. None of them holds logic or validation, so every property stays null until it
 * is assigned.
 */
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Models;
using WELRONIA.UIProcess;
using log4net;

namespace WELRONIA.UI.Aggregate
{
    public partial class FrmIncomeAggregate : BaseForm
    {
        #region 类型      
               	/// <summary>
               	/// GatheringType uses explicit backing fields instead of auto-properties but
               	/// behaves the same way: each getter returns whatever its setter last stored,
               	/// unchecked.
               	/// </summary>
               	public class GatheringType
        {
            private string _typeName;
			private string _key;
			public string TypeName {
            	get { return _typeName; }
            	set { _typeName = value; }
        	}
			public string Key {
            	get { return _key; }
            	set { _key = value; }
        	}
        }
        /// <summary>
        /// 比较符号
        /// </summary>
        public class ComparisonSign
        {
            /// <summary>
            /// 比较名称
            /// </summary>
            public string ComparisonName { get; set; }
            /// <summary>
            /// 比较值
            /// </summary>
            public string ComparisonValue { get; set; }
        }
        /// <summary>
        /// 时间节点
        /// </summary>
        public class TimeBucket
        {
            /// <summary>
            /// 桶名称
            /// </summary>
            public string BucketName { get; set; }
            /// <summary>
            /// 属性值
            /// </summary>
            public string BucketValue { get; set; }
        }
        #endregion
    }
}
