using System;
using System.Collections.Generic;
using WELRONIA.Common;

namespace WELRONIA.DAL.Interfaces
{
    ///<summary>
    /// 接口数据层
    ///</summary>
    public interface IDao<T>
          where T : new()
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        ResultMessage Insert(T entity);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        ResultMessage Update(T entity);
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ResultMessage Delete(int id);
        /// <summary>
        /// 根据编号返回实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        T FindById(int id);

        /// <summary>
        /// 查找符合条件的所有实体
        /// </summary>
        /// <param name="condition">实体条件</param>
        /// <returns></returns>
        IList<T> FindAll(T condition);

        /// <summary>
        /// 符合条件的数量
        /// </summary>
        /// <param name="codition"></param>
        /// <returns></returns>
        Int32 GetCount(T codition);
    }
}
