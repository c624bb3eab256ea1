/*
 * Business-layer wrapper for NEWMSGReadLog records that hands each call to one DALNEWMSGReadLog
 * instance. The only logic it adds is list conversion: GetModelList fetches a DataSet through the
 * DAL and maps the rows of its first table into models, skipping any row the DAL maps to null.
 */
using System.Data;
using System.Collections.Generic;
using ElvaBex.Model;
namespace ElvaBex.BLL
{
	/// <summary>
    /// BLLNEWMSGReadLog
	/// </summary>
    public class BLLNEWMSGReadLog
	{
        /// <summary>
        /// Created with each BLLNEWMSGReadLog, so every business object owns its own data-access
        /// instance.
        /// </summary>
        private readonly ElvaBex.DAL.DALNEWMSGReadLog dal = new ElvaBex.DAL.DALNEWMSGReadLog();
		public BLLNEWMSGReadLog()
		{}
		#region  BasicMethod



		/// <summary>
		/// 增加一条数据
		/// </summary>
        public bool Add(ElvaBex.Model.NEWMSGReadLog model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(ElvaBex.Model.NEWMSGReadLog model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			
			// No key is passed, so which rows are removed is decided entirely inside the DAL.
			return dal.Delete();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ElvaBex.Model.NEWMSGReadLog GetModel()
		{
			
			return dal.GetModel();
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
        public List<ElvaBex.Model.NEWMSGReadLog> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is read; a DataSet with no tables makes this
			// indexer throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ElvaBex.Model.NEWMSGReadLog> DataTableToList(DataTable dt)
		{
            List<ElvaBex.Model.NEWMSGReadLog> modelList = new List<ElvaBex.Model.NEWMSGReadLog>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
                ElvaBex.Model.NEWMSGReadLog model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Rows the DAL cannot turn into a model are dropped, so the list can be
					// shorter than the table; an empty table gives an empty list, never null.
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有
		/// </summary>
		/// <returns></returns>
		public DataSet GetAllList()
		{
			// An empty filter is passed to GetList, so no condition is supplied to the DAL.
			return GetList("");
		}


		/// <summary>
        /// 获取记录总数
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
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
