/*
 * Static entry points for store, facility and delivery-command data. Each method creates a new
 * DbDAL, passes its arguments through unchanged and returns that call's ReturnBaseModel. The ref
 * lists are filled by the DbDAL call. No state is kept between calls.
 */
using System.Collections.Generic;
using PosCommons.Model;
using PosCommons.Model.ProductStore;
using Delivery.DAL;
using PosCommons.Model.DistributeModel;

namespace Delivery.BLL
{
    public class DbBLL
    {
        /// <summary>
        /// 根据门店编号获取门店类型
        /// </summary>
        /// <param name="productStoreId"></param>
        /// <returns></returns>
        public static ReturnBaseModel ProductStoreById(string productStoreId, ref List<ProductStoreModel> list)
        {
            // A fresh DbDAL per call, so callers need no setup or call order.
            DbDAL dbdal = new DbDAL();
            return dbdal.ProductStoreById(productStoreId, ref list);
        }

        /// <summary>
        /// 当前门店客户档案
        /// </summary>
        /// <param name="productStoreId"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ReturnBaseModel FacilityData(string productStoreId, ref List<FacilityModel> list)
        {
            DbDAL dbdal = new DbDAL();
            return dbdal.FacilityData(productStoreId, ref list);
        }

        /// <summary>
        /// 保存发货单状态
        /// </summary>
        /// <param name="header"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public static ReturnBaseModel InsertDeliveryCommand(DeliveryCommandHeaderModel header, List<DeliveryCommandItemModel> items)
        {
            DbDAL dbdal = new DbDAL();
            return dbdal.InsertDeliveryCommand(header, items);
        }
    }
}
