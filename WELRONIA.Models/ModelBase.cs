using System;

namespace WELRONIA.Models
{
    /// <summary>
    /// 实体基类：变更标记、撤销编辑，以及查询用的分页和时间段条件
    /// </summary>
    [Serializable]
    public abstract class ModelBase
    {
        /// <summary>
        /// 新建的实体（尚未保存）；创建后属性被改过
        /// </summary>
        private bool _isNew, _isDirty;

        /// <summary>
        /// 撤销编辑时要恢复的旧值
        /// </summary>
        protected object OldValue { get; set; }

        protected void MarkNew()
        {
            _isNew = true;
            _isDirty = false;
        }

        protected void MarkUpdated()
        {
            _isDirty = true;
        }

        /// <summary>
        /// 撤销编辑，恢复 OldValue
        /// </summary>
        public virtual void CancelEdit()
        {
        }

        /// <summary>
        /// 是否在数据库端分页
        /// </summary>
        public bool IsStartPager { get; set; }

        /// <summary>
        /// 分页的起始记录号（从 1 开始）
        /// </summary>
        public int StartRecordIndex { get; set; }

        /// <summary>
        /// 分页的结束记录号
        /// </summary>
        public int EndRecordIndex { get; set; }

        /// <summary>
        /// 查询的开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 查询的结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
    }
}
