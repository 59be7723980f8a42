/*
 * Checks that the entity model behind DatabaseContext maps a table and a view. It turns LINQ
 * queries into SQL with ToTraceString, which builds the command text without running it.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;
using Dordario.CTM.Server.Context;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void ModelLoadsAndTranslatesQueriesOverTableAndView()
        {
            using (var context = new DatabaseContext())
            {
                var table = context.DatabaseEntities.CTM201.Where(d => d.ManagedFlag && d.DeviceName.StartsWith("HT"));
                // The cast to ObjectQuery is what gives access to ToTraceString, and the asserts
                // expect lowercase object names.
                string tableSql = ((ObjectQuery<CTM201>)table).ToTraceString();
                Assert.Contains("ctm201", tableSql);
                Assert.Contains("managedflag", tableSql);

                var view = context.DatabaseEntities.VIEWCTM2011.Where(v => v.DeviceID == 110000001);
                Assert.Contains("viewctm2011", ((ObjectQuery<VIEWCTM2011>)view).ToTraceString());
            }
        }
    }
}
