/*
 * Checks that BFDbObjectCollection.AddObject attaches an object to a loaded DataRow without
 * changing the state of the row or its DataSet, and that the attachment survives a RejectChanges.
 */
using System.Data;
using Ch.Norrolix.DBLayer;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    public class BFDbObjectCollectionTests
    {
        [Fact]
        public void AttachingAnObjectToAnUnchangedRowLeavesTheRowUnchanged()
        {
            // a row as loaded from the database
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("PERSON");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            DataRow row = dt.Rows.Add(1, "Muster");
            // AcceptChanges sets the row to Unchanged first, so any change of state the asserts
            // see can only come from AddObject.
            ds.AcceptChanges();
            BFDbObjectCollection col = new BFDbObjectCollection();
            object attached = new object();

            col.AddObject(row, attached);

            Assert.Equal(DataRowState.Unchanged, row.RowState);
            Assert.False(ds.HasChanges());
            ds.RejectChanges();
            Assert.Equal(new[] { attached }, col.GetObjects(row));
        }
    }
}
