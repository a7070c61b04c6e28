/*
 * Runs queries, an insert and raw SQL through PWComLinqDataContext against the test database,
 * which the constructor reloads with schema and sample data via Db.Reset before every test.
 */
using System.Linq;
using TorvoVel.DAL.LinQ;
using Xunit;

namespace TorvoVel.Tests
{
    public class DataContextTests
    {
        public DataContextTests()
        {
            Db.Reset();
        }

        [Fact]
        public void QueryWithFilterAndOrderRunsOnMariaDB()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                var numbers = db.vwDevices.Where(d => d.IPEthernet == "127.0.0.1" && d.DeviceNo > 1000).OrderByDescending(d => d.DeviceNo).Select(d => d.DeviceNo).ToList();
                Assert.Equal(new[] { 1002, 1001 }, numbers);
                Assert.Equal(1001, db.vwDevices.First(d => d.SystemType == 7).DeviceNo);
            }
        }

        [Fact]
        public void InsertReadsBackItsIdentity()
        {
            Users_Define user = new Users_Define { UserName = "clerk", Password = "secret1", IsActive = true };
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                db.Users_Defines.InsertOnSubmit(user);
                db.SubmitChanges();
            }
            // SubmitChanges reads the generated key back into the object, and a value above 1
            // shows it was not left at the default 0.
            Assert.True(user.Users_Define_ID > 1);
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                Assert.Equal("clerk", db.Users_Defines.Single(u => u.Users_Define_ID == user.Users_Define_ID).UserName);
        }

        [Fact]
        public void StoredFunctionsGiveTheDevicesGateName()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Gate 1 is added by raw SQL, and device 1001's GateName must then read "Main
                // gate", so the name is filled from the database.
                db.ExecuteCommand("INSERT INTO Gates (GateID, Title, GateName, GateNumber) VALUES (1, 'g', 'Main gate', 5)");
                Device device = db.Devices.Single(d => d.DeviceNo == 1001);
                Assert.Equal("Main gate", device.GateName);
            }
        }

        [Fact]
        public void AFaceTemplateWithoutItsTypeLoads()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // FaceType is left out of the insert, so its column is NULL and loading the row
                // must give null; ExecuteCommand passes {0} to {2} as parameters.
                db.ExecuteCommand("INSERT INTO FaceTemplates (EmpNo, FaceIndex, FaceId) VALUES ({0}, {1}, {2})", 101, 1, "f1");
                Assert.Null(db.FaceTemplates.Single(f => f.FaceId == "f1").FaceType);
            }
        }
    }
}
