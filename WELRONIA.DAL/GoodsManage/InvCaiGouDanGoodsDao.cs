/*
 * Reads and writes single InvCaiGouDanGoods rows through named iBATIS statements from
 * Mapper.Instance(), one statement per method with no transaction. Insert stores the parsed new
 * key in Id, Update sets Message from the affected-row count, and Delete sets Message or adds
 * Errors entries. All three return the one _result object created in the constructor, so its state
 * carries across calls on the same instance.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using IBatisNet.DataMapper;


namespace WELRONIA.DAL.GoodsManage
{
    public class InvCaiGouDanGoodsDao : IInvCaiGouDanGoodsDao, IDao<InvCaiGouDanGoods>
    {
        //封装消息对象
        private ResultMessage _result;

        public InvCaiGouDanGoodsDao()
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvCaiGouDanGoods>.Insert(InvCaiGouDanGoods entity)
        {
            object objId = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", entity);
            // Id comes from the insert's return value via its string form; Message is left as an
            // earlier call set it.
            _result.Id = Int32.Parse(objId.ToString());
            return _result;
        }

        ResultMessage IDao<InvCaiGouDanGoods>.Delete(int id)
        {
            int intLine = 0;
            try
            {
                intLine = Mapper.Instance().Delete("DeleteInvCaiGouDanGoods", id);
            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            // A thrown delete leaves intLine at 0, so the exception entry is followed by the
            // in-use entry as well.
            if (intLine > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<InvCaiGouDanGoods>.Update(InvCaiGouDanGoods entity)
        {
            var count = Mapper.Instance().Update("UpdateInvCaiGouDanGoods", entity);
            if (count > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        InvCaiGouDanGoods IDao<InvCaiGouDanGoods>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvCaiGouDanGoods>("SelectInvCaiGouDanGoodsByKey", id);

        }

        IList<InvCaiGouDanGoods> IDao<InvCaiGouDanGoods>.FindAll(InvCaiGouDanGoods condition)
        {
            return Mapper.Instance().QueryForList<InvCaiGouDanGoods>("SelectInvCaiGouDanGoodsList", condition);
        }

        int IDao<InvCaiGouDanGoods>.GetCount(InvCaiGouDanGoods condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvCaiGouDanGoodsCount", condition);
        }

    }
}
