// Stand-in for the maker's PosCommons library: access to the store's local SQL Server database.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using PosCommons.Model;

namespace PosCommons.Database
{
    public class DataBase
    {
        private readonly string connectionString;
        private SqlConnection connection;

        /// <summary>The connection string is [DataBase] ConnectionString in pos.ini.</summary>
        public DataBase()
        {
            connectionString = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("DataBase", "ConnectionString", "", ".\\pos.ini");
        }

        /// <summary>An open connection, closed again by Close.</summary>
        public SqlConnection GetSqlConnection()
        {
            connection = new SqlConnection(connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>Runs the query and fills a list, matching column names to property names.</summary>
        public List<T> GetDataSql<T>(string sql, SqlParameter[] paras) where T : new()
        {
            List<T> list = new List<T>();
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(paras);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            PropertyInfo prop = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            if (prop == null || reader.IsDBNull(i))
                                continue;
                            Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                            prop.SetValue(item, Convert.ChangeType(reader.GetValue(i), type), null);
                        }
                        list.Add(item);
                    }
                }
                cmd.Parameters.Clear();
            }
            return list;
        }

        /// <summary>Runs the statement on the caller's connection and transaction; returns the rows affected.</summary>
        public int updateData(string sql, SqlParameter[] paras, SqlConnection conn, SqlTransaction trans)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddRange(paras);
                int count = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return count;
            }
        }

        /// <summary>Closes the connection; may be called many times.</summary>
        public void Close()
        {
            if (connection != null)
                connection.Close();
        }
    }
}

namespace PosCommons.Database.BLL
{
    public class DbBLL
    {
        /// <summary>The store's business date: today, for a store found in PRODUCT_STORE.</summary>
        public static ReturnBaseModel getPostingData(string productStoreId, ref DateTime postingDate)
        {
            ReturnBaseModel ret = new ReturnBaseModel();
            try
            {
                SqlParameter[] paras = { new SqlParameter("@PRODUCT_STORE_ID", (object)productStoreId ?? DBNull.Value) };
                List<PosCommons.Model.ProductStore.ProductStoreModel> stores = new DataBase().GetDataSql<PosCommons.Model.ProductStore.ProductStoreModel>(
                    " SELECT PRODUCT_STORE_ID FROM PRODUCT_STORE WHERE PRODUCT_STORE_ID=@PRODUCT_STORE_ID ", paras);
                if (stores.Count == 0)
                {
                    ret.flag = "F";
                    ret.msg = "未找到门店[" + productStoreId + "]的营业日期！";
                    return ret;
                }
                postingDate = DateTime.Today;
                ret.flag = "S";
            }
            catch (Exception ex)
            {
                ret.flag = "F";
                ret.msg = ex.Message;
            }
            return ret;
        }
    }
}
