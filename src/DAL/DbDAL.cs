/*
 * Reads store and facility rows and saves delivery commands through the DataBase helper, reporting
 * each outcome as a ReturnBaseModel with flag "S" or "F" and a message. The two query methods fill
 * a caller's list through a ref parameter. InsertDeliveryCommand turns the header and each item
 * into a parameterized INSERT with DataConvert. It runs all of them on one connection and
 * transaction, so they are committed together only when every insert succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PosCommons.Model;
using PosCommons.Model.ProductStore;
using System.Data.SqlClient;
using PosCommons.Database;
using PosCommons.Model.DistributeModel;
using System.Reflection;

namespace Delivery.DAL
{
    /// <summary>
    /// Each public method creates its own DataBase instance, so calls share no connection or state.
    /// </summary>
    public class DbDAL
    {
        /// <summary>
        /// 根据门店编号获取门店类型
        /// </summary>
        /// <param name="productStoreId"></param>
        /// <returns></returns>
        public ReturnBaseModel ProductStoreById(string productStoreId, ref List<ProductStoreModel> list)
        {
            ReturnBaseModel ret = new ReturnBaseModel();
            try
            {
                DataBase db = new DataBase();
                StringBuilder sb = new StringBuilder();
                #region 查询当前门店类型
                // The id is wrapped in % on both sides, so LIKE matches any store id that contains
                // it: "01" matches both "S010" and "0199". An empty id matches every row, and % or
                // _ typed by the caller also act as wildcards.
                SqlParameter[] paras ={
                                          new SqlParameter("@PRODUCT_STORE_ID","%"+productStoreId+"%")
                                     };
                sb.Append(" SELECT PRODUCT_STORE_TYPE_ID,PRODUCT_STORE_ID FROM PRODUCT_STORE ");
                sb.Append(" WHERE PRODUCT_STORE_ID like @PRODUCT_STORE_ID ");
                //支持模糊查询
                list = db.GetDataSql<ProductStoreModel>(sb.ToString(), paras);
                #endregion
                // Success does not depend on row count; an empty list is still "S".
                ret.flag = "S";
                return ret;
            }
            catch (Exception ex)
            {
                // If the query throws, list is never assigned and keeps the value the caller
                // passed in.
                ret.flag = "F";
                ret.msg = ex.Message;
                return ret;
            }
        }

        private bool DataConvert<T>(T t, ref string sql, ref SqlParameter[] paras, string tableName)
        {
            try
            {
                Type type = typeof(T);
                PropertyInfo[] prps = type.GetProperties();
                StringBuilder strsql = new StringBuilder();
                strsql.Append(" INSERT INTO " + tableName + " (@column) VALUES(@value) ");
                StringBuilder column = new StringBuilder();
                StringBuilder value = new StringBuilder();
                List<SqlParameter> para = new List<SqlParameter>();

                foreach (PropertyInfo prp in prps)
                {
                    // Non-nullable value-type properties are never null here, so they are always
                    // included.
                    if (prp.GetValue(t, null) != null)
                    {
                        // The first column and first value get no leading comma; later ones do.
                        if (column.Length > 0)
                        {
                            column.Append(" ," + prp.Name + " ");
                        }
                        else
                        {
                            column.Append(" " + prp.Name + " ");
                        }
                        if (value.Length > 0)
                        {
                            value.Append(" ,@" + prp.Name + " ");
                        }
                        else
                        {
                            value.Append(" @" + prp.Name + " ");
                        }
                        SqlParameter p = new SqlParameter();
                        p.ParameterName = "@" + prp.Name;
                        p.Value = prp.GetValue(t, null);
                        para.Add(p);
                    }
                }
                // Example: DOC_ID="D1", MEMO=null, AMOUNT=5 for DELIVERY_COMMAND_HEADER gives "
                // INSERT INTO DELIVERY_COMMAND_HEADER ( DOC_ID  ,AMOUNT ) VALUES( @DOC_ID
                // ,@AMOUNT ) " with two parameters.
                strsql.Replace("@column", column.ToString());
                strsql.Replace("@value", value.ToString());
                sql = strsql.ToString();
                paras = para.ToArray();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询当前门店的所有客户档案
        /// </summary>
        /// <param name="productStoreId"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public ReturnBaseModel FacilityData(string productStoreId, ref List<FacilityModel> list)
        {
            ReturnBaseModel ret = new ReturnBaseModel();
            try
            {
                DataBase db = new DataBase();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT F.FACILITY_ID as facilityId,F.FACILITY_NAME as facilityName,F.FACILITY_TYPE_ID as facilityTypeId ");
                sb.Append(" FROM FACILITY F ");
                // A facility is returned only if its owner matches the store's owner party and
                // PRODUCT_STORE_FACILITY also links that store to that facility; the store id must
                // match exactly, unlike ProductStoreById.
                sb.Append(" INNER JOIN PRODUCT_STORE PS ON F.OWNER_STORE_ID=PS.OWNER_PARTY_ID ");
                sb.Append(" INNER JOIN PRODUCT_STORE_FACILITY PSF ON PSF.PRODUCT_STORE_ID=PS.PRODUCT_STORE_ID AND PSF.FACILITY_ID=F.FACILITY_ID ");
                sb.Append(" WHERE PS.PRODUCT_STORE_ID=@PRODUCT_STORE_ID ");

                SqlParameter[] paras = { 
                                           new SqlParameter("@PRODUCT_STORE_ID",productStoreId)
                                       };
                list = db.GetDataSql<FacilityModel>(sb.ToString(), paras);
                ret.flag = "S";
                ret.msg = "操作成功.";
                return ret;
            }
            catch (Exception ex)
            {
                ret.flag = "F";
                ret.msg = ex.Message;
                return ret;
            }
        }

        /// <summary>
        /// 保存发货单状态
        /// </summary>
        /// <param name="header"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public ReturnBaseModel InsertDeliveryCommand(DeliveryCommandHeaderModel header, List<DeliveryCommandItemModel> items)
        {
            ReturnBaseModel ret = new ReturnBaseModel();
            DataBase db = new DataBase();

            // These checks run before any connection is taken, so a null header, or a null or
            // empty item list, returns "F" with nothing written.
            if (header == null)
            {
                ret.flag = "F";
                ret.msg = "发货单头数据为空.";
                return ret;
            }
            if (items == null || !(items.Count > 0))
            {
                ret.flag = "F";
                ret.msg = "发货单明细数据为空.";
                return ret;
            }
            // The header insert and every item insert run on this connection inside this one
            // transaction.
            SqlConnection conn = db.GetSqlConnection();
            using (SqlTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    #region 处理出库头数据
                    string sql = null;
                    SqlParameter[] paras = { };
                    #region 保存
                    DataConvert<DeliveryCommandHeaderModel>(header, ref sql, ref paras, "DELIVERY_COMMAND_HEADER");
                    int count1 = db.updateData(sql, paras, conn, trans);
                    // An insert that affects zero rows counts as failure and is rolled back here.
                    if (count1 == 0)
                    {
                        trans.Rollback();
                        ret.msg = "添加出库指令单头数据失败.";
                        ret.flag = "F";
                        return ret;
                    }
                    #endregion
                    #endregion

                    #region 处理出库明细数据
                    // Items are inserted in list order. The first one that affects zero rows rolls
                    // back all earlier inserts, including the header, and the message names that
                    // item's PRODUCT_ID.
                    foreach (DeliveryCommandItemModel item in items)
                    {
                        sql = null;
                        // DataConvert overwrites both refs on every call; each item gets its own
                        // statement and parameters.
                        paras = new SqlParameter[] { };
                        DataConvert<DeliveryCommandItemModel>(item, ref sql, ref paras, "DELIVERY_COMMAND_ITEM");
                        count1 = db.updateData(sql, paras, conn, trans);
                        if (count1 == 0)
                        {
                            trans.Rollback();
                            ret.msg = "添加出库指令单明显失败,商品编码:" + item.PRODUCT_ID + ".";
                            ret.flag = "F";
                            return ret;
                        }
                    }
                    #endregion

                    #region 提交事务
                    // Commit is reached only after the header and all items were inserted.
                    trans.Commit();
                    ret.flag = "S";
                    ret.msg = "保存成功.";
                    db.Close();
                    #endregion
                }
                catch (Exception ex)
                {
                    // Exceptions thrown by DataConvert or updateData end here and are returned as
                    // "F" with the exception message.
                    ret.msg = ex.Message;
                    ret.flag = "F";
                    // The rollback runs before Close: a closed connection has already ended the
                    // transaction, and Rollback would then throw.
                    trans.Rollback();
                    db.Close();
                    return ret;
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns after a
                    // rollback.
                    db.Close();
                }
            }
            // Reached only on the path that committed.
            return ret;
        }
    }
}
