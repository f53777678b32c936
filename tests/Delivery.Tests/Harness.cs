// Test fixture and helpers: both server stand-ins on free loopback ports with a pos.ini that points
// at them and a fresh SQLite file; every test body runs on one WinForms UI thread, and modal
// dialogs are answered from a WinForms timer.
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PosCommons.Model.UserModel;
using PosCommons.UI;
using Xunit;

namespace Delivery.Tests
{
    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<Servers>
    {
    }

    public sealed class Servers : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "delivery-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string CreditUrl;
        public readonly string ConnectionString;
        private readonly Process sql;
        private readonly Process http;

        public Servers()
        {
            Directory.CreateDirectory(Dir);
            int httpPort = FreePort(), sqlPort = FreePort();
            CreditUrl = "http://127.0.0.1:" + httpPort;
            ConnectionString = "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=POS;User ID=sa;Password=sa;Connect Timeout=5";
            WriteIni("1.235", CreditUrl);
            DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            string root = bin.Parent.Parent.Parent.Parent.Parent.FullName, configuration = bin.Parent.Name;
            sql = Start(root, configuration, "SqlServer", sqlPort + " \"" + Path.Combine(Dir, "pos.db") + "\" \"" + Path.Combine(root, "src", "schema.sql") + "\"");
            http = Start(root, configuration, "HeadOffice", httpPort.ToString());
            Environment.CurrentDirectory = Dir;
            UserLoginModel.PRODUCT_STORE_ID = "S001";
            UserLoginModel.STORE_NAME = "一号门店";
            UserLoginModel.PARTY_ID = "U001";
            UserLoginModel.PHONE_MOBILE = "13800000000";
        }

        /// <summary>Writes pos.ini: the scale's weight ("" is underload) and the head-office address.</summary>
        public void WriteIni(string weight, string creditUrl)
        {
            File.WriteAllText(Path.Combine(Dir, "pos.ini"), "[System]\nscaleId=01\nCREDIT_URL=" + creditUrl + "\n[DataBase]\nConnectionString=" + ConnectionString + "\n[Scale]\nweight=" + weight + "\n");
        }

        /// <summary>Runs a statement on the local database; returns the first column of the first row.</summary>
        public object Sql(string sql, params SqlParameter[] paras)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(paras);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Asks the head-office stand-in, e.g. "getDBItem?docId=...".</summary>
        public Newtonsoft.Json.Linq.JObject HeadOffice(string query)
        {
            return Newtonsoft.Json.Linq.JObject.Parse(PosCommons.NetWork.RestClient.getProduct(CreditUrl + "/api/system/deliveryDB/" + query));
        }

        /// <summary>Posts a transfer of one line from S001 to the store, as the screens' insertDB does.</summary>
        public void PostTransfer(string storeTo)
        {
            PosCommons.NetWork.RestClient.prodductPost(CreditUrl + "/api/system/deliveryDB/insertDB",
                "{\"productStoreId\":\"S001\",\"productStoreIdTo\":\"" + storeTo + "\",\"postingDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\",\"dataSource\":\"1\",\"createUserId\":\"S001\",\"createUser\":\"一号门店\",\"phoneNumber\":\"\",\"deliveryDBItems\":[{\"lineNo\":\"1\",\"productId\":\"10004\",\"productName\":\"土豆\",\"quantity\":\"5\",\"unit\":\"EA\",\"price2\":\"12.50\",\"amount2\":\"62.50\"}]}");
        }

        /// <summary>Completes the screen's transfer as head office fails: first to S005, a store with a warehouse
        /// here that head office does not know, then to S002 with head office gone once the confirmation is
        /// answered. addLine adds the line first. Returns the tip shown after each.</summary>
        public string[] CompleteWhileHeadOfficeFails(Form screen, Action addLine)
        {
            string[] tips = new string[2];
            Sql("INSERT INTO PRODUCT_STORE VALUES ('S005', 'RETAIL', 'P005') INSERT INTO FACILITY VALUES ('F005', '五号门店仓库', 'WAREHOUSE', 'P005') INSERT INTO PRODUCT_STORE_FACILITY VALUES ('S005', 'F005')");
            try
            {
                Ui.ChooseStore(screen, "S005");
                addLine();
                Ui.Confirm();
                Ui.Click(screen, "btnComplete");
                tips[0] = Ui.Tip;
            }
            finally
            {
                Sql("DELETE FROM PRODUCT_STORE WHERE PRODUCT_STORE_ID='S005' DELETE FROM FACILITY WHERE FACILITY_ID='F005' DELETE FROM PRODUCT_STORE_FACILITY WHERE PRODUCT_STORE_ID='S005'");
            }
            Ui.ChooseStore(screen, "S002");
            Ui.Answer<NewMessageDialog>(d =>
            {
                WriteIni("1.235", "http://127.0.0.1:1");
                d.btnOK.PerformClick();
            });
            try
            {
                Ui.Click(screen, "btnComplete");
                tips[1] = Ui.Tip;
            }
            finally
            {
                WriteIni("1.235", CreditUrl);
            }
            return tips;
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static Process Start(string root, string configuration, string name, string args)
        {
            string dll = Path.Combine(root, "stubs", name, "bin", configuration, "net10.0", name + ".dll");
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true };
            Process process = Process.Start(psi);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }
            Assert.True(line != null, name + " did not start");
            return process;
        }

        public void Dispose()
        {
            foreach (Process p in new[] { sql, http })
            {
                try { p.Kill(); } catch (InvalidOperationException) { }
            }
        }
    }

    /// <summary>The transfer screen NewOnLineDelivery as the host opens it, and the steps on it.</summary>
    public static class TransferScreen
    {
        public static NewOnLineDelivery Open(PosCommons.Moudule.BaseMainForm main = null)
        {
            main = main ?? new PosCommons.Moudule.BaseMainForm();
            main.Show();
            Assert.True(new Run().DeliveryShow(main));
            return Application.OpenForms.OfType<NewOnLineDelivery>().Single();
        }

        public static System.Collections.Generic.List<ProductBtn> Products(NewOnLineDelivery screen)
        {
            return Ui.Field<ProBtnPanModel>(screen, "proBtnPan1").btnList;
        }

        public static DevExpress.XtraGrid.Views.Grid.GridView Lines(Form screen)
        {
            return Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gvData");
        }

        /// <summary>Adds a counted line with product button i of the page shown.</summary>
        public static void AddCounted(NewOnLineDelivery screen, int button, string count)
        {
            Ui.Count(count);
            Products(screen)[button].PerformClick();
        }
    }

    /// <summary>One WinForms thread for all tests, and the helpers that drive the forms.</summary>
    public static class Ui
    {
        private static readonly Control marshal = StartThread();

        private static Control StartThread()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        /// <summary>Runs the body on the UI thread, then closes every form it left open.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            marshal.BeginInvoke((MethodInvoker)delegate
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                    done.Set();
                }
            });
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(2)), "the test body did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>Answers the next `times` forms of type T that open (a modal dialog is answered this way).</summary>
        public static void Answer<T>(Action<T> answer, int times = 1) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            T last = null;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f != last);
                if (form == null)
                    return;
                last = form;
                if (--times == 0)
                    timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Gives the form the X input focus, as a click on it would (SendKeys types into it then).</summary>
        public static void Focus(Form form)
        {
            Process.Start("xdotool", "windowfocus --sync " + form.Handle.ToInt64()).WaitForExit(5000);
            Pump(() => false, 200);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<DevExpress.XtraEditors.SimpleButton>(owner, button).PerformClick();
        }

        /// <summary>Chooses the receiving store in OnLineStoreList, as a user does.</summary>
        public static void ChooseStore(Form screen, string storeId)
        {
            Answer<OnLineStoreList>(d =>
            {
                Field<TextBox>(d, "txtStoreId").Text = storeId;
                Click(d, "btnSearch");
                Click(d, "btnOK");
            });
            Click(screen, "btnStore");
        }

        /// <summary>Types the count into the next OnLineConfirmNum and confirms it.</summary>
        public static void Count(string count)
        {
            Answer<OnLineConfirmNum>(d =>
            {
                Field<TextBox>(d, "txtNum").Text = count;
                Click(d, "btnOK");
            });
        }

        /// <summary>Takes the next scale reading once it is stable.</summary>
        public static void Weigh()
        {
            Answer<GetWeightWin>(w =>
            {
                Pump(() => w.stableStatus.bColor == System.Drawing.Color.Red);
                w.confirmBtn.PerformClick();
            });
        }

        /// <summary>Doubles the form's size and checks that each control then stands at twice its place and size
        /// (within 3 pixels); returns their bounds before.</summary>
        public static System.Drawing.Rectangle[] DoubleTheSize(Form screen, params Control[] controls)
        {
            System.Drawing.Rectangle[] before = controls.Select(c => c.Bounds).ToArray();
            screen.Size = new System.Drawing.Size(screen.Width * 2, screen.Height * 2);
            for (int i = 0; i < controls.Length; i++)
                foreach (int[] pair in new[] { new[] { before[i].X, controls[i].Left }, new[] { before[i].Y, controls[i].Top }, new[] { before[i].Width, controls[i].Width }, new[] { before[i].Height, controls[i].Height } })
                    Assert.InRange(pair[1], pair[0] * 2 - 3, pair[0] * 2 + 3);
            return before;
        }

        /// <summary>Confirms the next message dialogs.</summary>
        public static void Confirm(int times = 1)
        {
            Answer<NewMessageDialog>(d => d.btnOK.PerformClick(), times);
        }

        /// <summary>The text of the last tip shown.</summary>
        public static string Tip
        {
            get { return TipsDialog.dialog == null ? null : TipsDialog.dialog.lblMsg.Text; }
        }
    }
}
