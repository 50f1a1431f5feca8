using System.Collections.Generic;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces
{
    /// <summary>
    /// Shared contract that every service interface extends. T must have a public parameterless
    /// constructor. FindAll and GetCount take a T used as a query condition rather than a stored
    /// entity, and writes report their outcome through ResultMessage.
    /// </summary>
    public interface IService<T> where T : new()
    {
        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>消息结果</returns>
        ResultMessage Insert(T entity);

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>消息结果</returns>
        ResultMessage Update(T entity);

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>消息结果</returns>
        ResultMessage Delete(int id);

        /// <summary>
        /// 查找对象详细信息
        /// </summary>
        /// <param name="id">查找对象ID</param>
        /// <returns>实体对象</returns>
        T FindById(int id);

        /// <summary>
        /// 查找所有对象
        /// </summary>
        /// <param name="condition">实体对象</param>
        /// <returns>对象列表</returns>
        IList<T> FindAll(T condition);

        /// <summary>
        /// 查找对象个数
        /// </summary>
        /// <param name="codition">实体对象</param>
        /// <returns>对象个数</returns>
        int GetCount(T codition);
    }
}
