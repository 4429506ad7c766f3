using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Logic;
using Cloud.Audit.Models.Enums;
using CloudAuditService;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.Scanner;
using Xunit;

namespace Security.Tests.Cloud
{
    /// <summary>
    /// The engine's cloud monitor against the stand-in of the cloud service, on a temporary data
    /// folder with its SQLite default database there. FileAudit is not started.
    /// </summary>
    [Collection("Native host")]
    public class CloudAccessEventsMonitorTests : IDisposable
    {
        private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly LocalCloud cloud = new LocalCloud();

        public CloudAccessEventsMonitorTests()
        {
            Global.InitCulture();
            Global.CommonApplicationDataFolder = dataFolder;
            Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
        }

        public void Dispose()
        {
            cloud.Dispose();
            IdpManager.ResetInstance();
            NativeLibrary.Connection.SaveIdpAccount(null);
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// An engine set up as the scheduler sets it up, its identity on the Local slot pointed at
        /// the stand-in, and a cloud monitor of it.
        /// </summary>
        private (FileAudit, CloudAccessEventsMonitor) CreateMonitor()
        {
            // A new installation, with the Local slot chosen in the saved options that the engine
            // reads when it is built.
            NativeLibrary.Connection.SaveIdpAccount(null);
            var configured = new FileAudit();
            configured.Options.CloudMagicNumber = (int)Slot.Local;
            configured.SaveToFile();
            SlotsApplication.LocalUrl = cloud.Url;
            IdpManager.ResetInstance();

            var fileAudit = new FileAudit();
            fileAudit.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            using (DbConnectionEx connection = fileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
            {
                new DatabaseDefinition().CreateTables(connection);
                PooledDataBaseThread.CacheMaxPathLength(connection);
            }
            // The Active Directory engine that would name the cloud users comes up with the start.
            fileAudit.Options.MergeCloudUsersWithADUsers = false;
            return (fileAudit, new CloudAccessEventsMonitor(fileAudit, (int)Slot.Local));
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public async Task APushedActivityBecomesAnEventRowOfItsProvider()
        {
            var (fileAudit, monitor) = CreateMonitor();
            string subscriptionId = cloud.Subscribe((int)Provider.Box, "Contoso");

            // No licence here passes the cloud licence check that opens ConnectAsync: the steps it
            // takes behind that check, with the monitor as the client's receiver of activities.
            var manager = new CloudServicesManager(monitor, "Security.Tests", fileAudit);
            typeof(CloudAccessEventsMonitor).GetField("_serviceManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(monitor, manager);
            Call(monitor, "ConfigureDataBaseThread", new ScanAuditConfig());
            try
            {
                Assert.True(await manager.SigninAsync((string)Call(monitor, "GetAccountString"), fileAudit.LicenseLey,
                    (string)Call(monitor, "GetCloudUsageEnd"), (int)Slot.Local, fileAudit.AdminEmailAddress, (int)DatabaseDefinition.ProductDatabaseVersionNumber));
                Call(monitor, "UpdateCloudSubscriptions");

                Assert.Equal(new[] { IdpManager.GetInstance().AccountName }, cloud.RegisteredAccounts);
                // Kept for the engine's next start, which then signs in with it.
                Assert.Equal(IdpManager.GetInstance().AccountName, NativeLibrary.Connection.GetIdpAccount()?.AccountName);
                Assert.Equal(subscriptionId, Assert.Single(monitor.CloudSubscriptions).Id);
                Assert.Equal(subscriptionId, Assert.Single(fileAudit.CloudProviders).SubscriptionId);

                // Pushed once the monitor holds its subscription: the client takes each activity once
                cloud.Push(new
                {
                    Provider = Provider.Box, ActivityType = ActivityType.File, SubscriptionId = subscriptionId, UniqueId = "act-1",
                    UserEmail = "ann@example.org", UserOperation = Operation.FileUpload, ObjectName = "/q3.xlsx", Date = DateTime.UtcNow
                });
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (monitor.TotalRecords == 0 && DateTime.UtcNow < deadline)
                    await Task.Delay(100);

                await monitor.UnsubscribeAsync(subscriptionId);
                Assert.Empty(cloud.SubscriptionIds);
                Assert.Empty(monitor.CloudSubscriptions);
            }
            finally
            {
                var stop = monitor.StopAsync();
                Assert.True(stop.Wait(TimeSpan.FromSeconds(30)));
            }

            Assert.False(monitor.IsConnected);
            using (DbConnectionEx connection = fileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
            {
                DataTable events = new FillDataTable(connection, "SELECT Computer, FileName, UserAccount, AccessId FROM FA_Events");
                DataRow row = Assert.Single(events.Rows.Cast<DataRow>());
                // The cloud's rows stand under the provider's server, as it is configured.
                Assert.Equal(CloudProvider.GetServerName(FileAuditProvider.Box), row["Computer"]);
                Assert.Equal("ann@example.org", row["UserAccount"]);
                Assert.Equal((int)AccessType.WriteFile, Convert.ToInt32(row["AccessId"]));
                Assert.EndsWith("q3.xlsx", (string)row["FileName"]);
            }
        }

        [Fact]
        public void AFlushAfterASecondConnectAttemptSendsItsDataSetOnce()
        {
            var (_, monitor) = CreateMonitor();
            FieldInfo poolField = typeof(CloudAccessEventsMonitor).GetField("_DataBaseThreadPool", BindingFlags.Instance | BindingFlags.NonPublic);
            // A connect attempt whose sign-in fails stops its pool; the next attempt sets it up again.
            Call(monitor, "ConfigureDataBaseThread", new ScanAuditConfig());
            ((DataBaseThreadPool)poolField.GetValue(monitor)).Stop();
            Call(monitor, "ConfigureDataBaseThread", new ScanAuditConfig());
            var pool = (DataBaseThreadPool)poolField.GetValue(monitor);
            try
            {
                // The flush that the buffer raises once it holds its batch of rows.
                var dataSet = (DataSet)typeof(ObtaTia.Base.DataTransmitter).GetField("_DataSet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(monitor);
                monitor.ProcessDataSet(ref dataSet);
                Assert.Equal(1, pool.SubmitedItems);
            }
            finally
            {
                pool.Stop();
                Assert.True(pool.WaitStopped(30000));
            }
        }

        [Fact]
        public async Task ConnectFromTheCloudPageIsRefusedWithoutACloudLicence()
        {
            var (fileAudit, _) = CreateMonitor();
            // The engine's own monitor, as its start creates it.
            Call(fileAudit, "StartCloudServices");

            Assert.False(await fileAudit.CloudConnectAsync("S-1-5-21-1"));
            Assert.Equal("Your current license does not permit the use of cloud-based features.", fileAudit.LastError);
            Assert.DoesNotContain("/api/cloud/signin", cloud.Calls);
        }
    }
}
