using System;

namespace Delivery.Model
{
    /// <summary>
    /// Header record for a delivery instruction. S_FROM and S_TO join store id and name with a
    /// hyphen, so store "S01" named "East" shows as "S01-East"; a null part becomes an empty
    /// string, giving "S01-" rather than a null. Status fields are strings: STATUS uses "1"/"0" and
    /// IS_SYNC uses "Y"/"N", so comparisons must use those exact strings. Nullable dates, counts
    /// and amounts let an unset value stay null instead of defaulting to zero.
    /// </summary>
    public class HeaderModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string DOC_ID { get; set; }

        /// <summary>
        /// 对应PATSOS单号
        /// </summary>
        public string EXT_SYSTEM_NO { get; set; }
        /// <summary>
        /// 计划单号
        /// </summary>
        public string EXT_DOC_NO { get; set; }
        /// <summary>
        /// 出货单号单据日期
        /// </summary>
        public DateTime? DOC_DATE { get; set; }
        /// <summary>
        /// 出货日期
        /// </summary>
        public DateTime? POSTING_DATE { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string DOC_STATUS { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string MEMO { get; set; }
        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime? UPDATE_DATE { get; set; }
        /// <summary>
        /// 数据状态：1 有效  0 删除
        /// </summary>
        public string STATUS { get; set; }
        /// <summary>
        /// 是否上传到总部  Y 已上传  N 未上传
        /// </summary>
        public string IS_SYNC { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        public int? PRINT_NUM { get; set; }
        /// <summary>
        /// PK_关联HeaderId
        /// </summary>
        public string BASE_ENTRY { get; set; }
        /// <summary>
        /// 指令业务类型
        /// </summary>
        public string MOVEMENT_TYPE_ID { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string USER_ID { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UPDATE_USER_ID { get; set; }
        /// <summary>
        /// 收货门店
        /// </summary>
        public string PRODUCT_STORE_ID_TO { get; set; }
        /// <summary>
        /// 发货门店
        /// </summary>
        public string PRODUCT_STORE_ID_FROM { get; set; }
        /// <summary>
        /// 业务往来方（客户）
        /// </summary>
        public string PARTY_ID { get; set; }
        /// <summary>
        /// 客户（门店自配送）
        /// </summary>
        public string PARTY_ID_FROM { get; set; }
        /// <summary>
        /// 出货金额
        /// </summary>
        public decimal? AMOUNT { get; set; }
        /// <summary>
        /// 发货门店名称
        /// </summary>
        public string STORE_NAME_FROM { get; set; }
        /// <summary>
        /// 收货门店名称
        /// </summary>
        public string STORE_NAME_TO { get; set; }
        /// <summary>
        /// 商品个数
        /// </summary>
        public int? PRODUCT_COUNT { get; set; }
        /// <summary>
        /// MODEL
        /// </summary>
        public string S_FROM { get { return this.PRODUCT_STORE_ID_FROM + "-" + this.STORE_NAME_FROM; } }
        /// <summary>
        /// MODEL
        /// </summary>
        public string S_TO { get { return this.PRODUCT_STORE_ID_TO + "-" + this.STORE_NAME_TO; } }
    }
}
