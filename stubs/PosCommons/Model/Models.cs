// Stand-in for the maker's PosCommons library: the models the module uses, with only the
// properties it reads and writes.
using System;

namespace PosCommons.Model
{
    /// <summary>Result of a call: flag "S" or "F", and a message.</summary>
    public class ReturnBaseModel
    {
        public string flag { get; set; }
        public string msg { get; set; }
    }
}

namespace PosCommons.Model.UserModel
{
    /// <summary>The logged-in user, set by the host at login.</summary>
    public static class UserLoginModel
    {
        public static string PRODUCT_STORE_ID;
        public static string STORE_NAME;
        public static string PARTY_ID;
        public static string PHONE_MOBILE;
    }
}

namespace PosCommons.Model.ProductStore
{
    public class ProductStoreModel
    {
        public string PRODUCT_STORE_ID { get; set; }
        public string PRODUCT_STORE_TYPE_ID { get; set; }
        public string STORE_NAME { get; set; }
    }

    public class FacilityModel
    {
        public string facilityId { get; set; }
        public string facilityName { get; set; }
        public string facilityTypeId { get; set; }
    }
}

namespace PosCommons.Model.DistributeModel
{
    public class ProductModel
    {
        public string PRODUCT_ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string PRIMARY_UNIT { get; set; }
        public string UNIT_MEMO { get; set; }
        public string PRODUCT_TYPE_ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public decimal? SALE_PRICE { get; set; }
    }

    public class ProductCategoryModel
    {
        public string PRODUCT_CATEGORY_ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public int CATEGORY_SEQUENCE { get; set; }
    }

    /// <summary>A line of a transfer as the screens show it.</summary>
    public class DeliveryItemDtlModel
    {
        public string DOC_ID { get; set; }
        public int? LINE_NO { get; set; }
        public string PRODUCT_ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string PRIMARY_UNIT { get; set; }
        public string UNIT_DESC { get; set; }
        public string CATEGORY_NAME { get; set; }
        public decimal? QUANTITY { get; set; }
        public decimal? MINOR_QUANTITY { get; set; }
        public decimal? PRICE { get; set; }
        public decimal? SALE_PRICE { get; set; }
        public string BATCH_ID { get; set; }
        public string MEMO { get; set; }
        public string MERGE { get; set; }
        public DateTime? UPDATED_STAMP { get; set; }
    }

    /// <summary>A transfer header as the query lists it.</summary>
    public class DeliveryHeaderDtlModel
    {
        public string DOC_ID { get; set; }
        public string M_CATALOG { get; set; }
        public string PRODUCT_STORE_ID { get; set; }
        public string STORE_NAME { get; set; }
        public string PRODUCT_STORE_ID_TO { get; set; }
        public string STORE_NAME_TO { get; set; }
        public string CREATE_USER_NAME { get; set; }
        public string DOC_STATUS { get; set; }
        public DateTime? POSTING_DATE { get; set; }
        public DateTime? CREATED_STAMP { get; set; }
        public DateTime? UPDATED_STAMP { get; set; }
    }

    /// <summary>Row of DELIVERY_COMMAND_HEADER: every property is a column.</summary>
    public class DeliveryCommandHeaderModel
    {
        public string DOC_ID { get; set; }
        public string PRODUCT_STORE_ID { get; set; }
        public string PRODUCT_STORE_ID_TO { get; set; }
        public string USER_ID { get; set; }
        public string DOC_STATUS { get; set; }
        public string STATUS { get; set; }
        public string IS_SYNC { get; set; }
        public DateTime? CREATED_STAMP { get; set; }
        public DateTime? UPDATED_STAMP { get; set; }
        public decimal? AMOUNT { get; set; }
        public string MOVEMENT_TYPE_ID { get; set; }
    }

    /// <summary>Row of DELIVERY_COMMAND_ITEM: every property is a column.</summary>
    public class DeliveryCommandItemModel
    {
        public string DOC_ID { get; set; }
        public int? LINE_NO { get; set; }
        public string MEMO { get; set; }
        public decimal? QUANTITY { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string PRODUCT_ID { get; set; }
        public string FACILITY_ID { get; set; }
        public string FACILITY_ID_TO { get; set; }
        public decimal? PRICE { get; set; }
        public decimal? MINOR_QUANTITY { get; set; }
        public string BATCH_ID { get; set; }
        public DateTime? CREATED_STAMP { get; set; }
        public DateTime? UPDATED_STAMP { get; set; }
        public string IS_SYNC { get; set; }
        public string PRIMARY_UNIT { get; set; }
    }
}
