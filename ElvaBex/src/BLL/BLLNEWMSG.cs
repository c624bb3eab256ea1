/*
 * Business-layer access to NEWMSG records, keyed by the string Mid. Every method forwards to one
 * DALNEWMSG object held in a field. Only GetModelList and DataTableToList do extra work: they turn
 * the first table of a GetList result into model objects, using the data layer's DataRowToModel
 * for each row.
 */
using System.Data;
using System.Collections.Generic;
using ElvaBex.Model;
using ElvaBex.DAL;
namespace ElvaBex.BLL
{
	/// <summary>
	/// BLLNEWMSG
	/// </summary>
	public class BLLNEWMSG
	{
		/// <summary>
		/// Created with each BLLNEWMSG; every call below goes through this one object.
		/// </summary>
		private readonly ElvaBex.DAL.DALNEWMSG dal=new ElvaBex.DAL.DALNEWMSG();
		public BLLNEWMSG()
		{}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Mid)
		{
			return dal.Exists(Mid);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(ElvaBex.Model.NEWMSG model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ElvaBex.Model.NEWMSG model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string Mid)
		{
			
			return dal.Delete(Mid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Midlist )
		{
			return dal.DeleteList(Midlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ElvaBex.Model.NEWMSG GetModel(string Mid)
		{
			
			return dal.GetModel(Mid);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ElvaBex.Model.NEWMSG> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is read; a DataSet with no tables would
			// make Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 将DataTable转化为对象
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<ElvaBex.Model.NEWMSG> DataTableToList(DataTable dt)
        {
            // An empty table yields an empty list, never null. Rows for which DataRowToModel
            // returns null are skipped, so the list can be shorter than the table: 3 rows with one
            // null model give 2 items.
            List<ElvaBex.Model.NEWMSG> modelList = new List<ElvaBex.Model.NEWMSG>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ElvaBex.Model.NEWMSG model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllList()
        {
            // Passes an empty condition to GetList, which hands it on unchanged to the data layer.
            return GetList("");
        }

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			return dal.GetListByPage(strWhere,orderby,startIndex,endIndex);
		}
	}
}
