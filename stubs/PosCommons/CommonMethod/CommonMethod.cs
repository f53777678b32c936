// Stand-in for the maker's PosCommons library: settings, dates, network check and status codes.
using System;
using System.Data;
using System.Net.Sockets;

namespace PosCommons.OperateIniFile
{
    public class OperateIniFile
    {
        /// <summary>Reads key in [section] of an INI file; a backslash in the path is a separator.</summary>
        public static string ReadIniData(string section, string key, string noText, string iniFilePath)
        {
            string path = iniFilePath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            if (!System.IO.File.Exists(path))
                return noText;
            string current = null;
            foreach (string raw in System.IO.File.ReadAllLines(path, System.Text.Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.Contains("=") && !line.StartsWith(";"))
                {
                    int eq = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
            }
            return noText;
        }
    }
}

namespace PosCommons.CommonMethod
{
    public enum DocStatus { Saved = 0, COMPLETE = 1 }

    public enum BusinessStatus { Created = 0, NOWRITEOFF = 1 }

    public enum ReceiptsType { PCHC = 1 }

    public enum ResultFlag { S, F }

    public class SystemCommon
    {
        /// <summary>A system parameter from [System] in pos.ini.</summary>
        public static string getStringSystemParam(string name)
        {
            return PosCommons.OperateIniFile.OperateIniFile.ReadIniData("System", name, "", ".\\pos.ini");
        }
    }

    public class DevMethod
    {
        /// <summary>True when the CREDIT_URL host accepts a TCP connection within a short timeout.</summary>
        public static bool IsConnectInternet()
        {
            try
            {
                Uri uri = new Uri(SystemCommon.getStringSystemParam("CREDIT_URL"));
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(1500) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>False with a message when the start date is after the end date.</summary>
        public static bool ValidateDate(DateTime startDate, DateTime endDate, ref string msg)
        {
            if (startDate.Date > endDate.Date)
            {
                msg = "开始日期不能大于结束日期！";
                return false;
            }
            return true;
        }

        /// <summary>Fills the combo's items so a grid cell shows the description of its value.</summary>
        public static void initCmb(DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmb, DataTable dt, string valueField, string descField, bool clear)
        {
            if (clear)
                cmb.Items.Clear();
            foreach (DataRow row in dt.Rows)
                cmb.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Convert.ToString(row[descField]), row[valueField], -1));
        }
    }
}

namespace PosCommons.UUID
{
    public class SetUpUUID
    {
        /// <summary>A new unique document id.</summary>
        public static string getAllocationUUID()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }
    }
}
