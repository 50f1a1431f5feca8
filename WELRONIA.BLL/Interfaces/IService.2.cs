using System.Collections.Generic;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces
{
    /// <summary>
    /// 接口服务基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IService<T> where T : new()
    {
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>返回提示信息</returns>
        ResultMessage Insert(T entity);

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>返回提示信息</returns>
        ResultMessage Update(T entity);

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">删除选定的索引</param>
        /// <returns>返回提示信息</returns>
        ResultMessage Delete(int id);

        /// <summary>
        /// 根据索引查询实体信息
        /// </summary>
        /// <param name="id">索引值</param>
        /// <returns>返回实体信息</returns>
        T FindById(int id);

        /// <summary>
        /// 查询实体信息
        /// </summary>
        /// <param name="condition">实体信息</param>
        /// <returns>返回实体信息集合</returns>
        IList<T> FindAll(T condition);

        /// <summary>
        /// 查询实体信息总数
        /// </summary>
        /// <param name="codition">实体信息</param>
        /// <returns>返回总数</returns>
        int GetCount(T codition);
    }
}
