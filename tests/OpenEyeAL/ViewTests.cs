using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// The module's builder views (ALbv*): the columns of the table a view builds.
    /// </summary>
    public class ViewTests
    {
        [Theory]
        [InlineData(typeof(ALbvALXmlAblage))]
        [InlineData(typeof(ALbvBeruf))]
        [InlineData(typeof(ALbvBfsBerufe))]
        [InlineData(typeof(ALbvBfsObjfelder))]
        [InlineData(typeof(ALbvBfsObjpara))]
        [InlineData(typeof(ALbvBuFaObjektTyp))]
        [InlineData(typeof(ALbvBuFaRole))]
        [InlineData(typeof(ALbvBuFassade))]
        [InlineData(typeof(ALbvKlientArt))]
        [InlineData(typeof(ALbvModul))]
        [InlineData(typeof(ALbvPostleitzahl))]
        [InlineData(typeof(ALbvTextverz))]
        [InlineData(typeof(ALbvWhereZusatz))]
        public void EveryColumnOfAViewWithItsOwnPrefixCarriesThatPrefix(Type pView)
        {
            // A second copy of a view in one DataSet gets a prefix of its own; the row prefix
            // (PViewPrefix2) goes in front of it.
            BuilderViewBase view = (BuilderViewBase)Activator.CreateInstance(pView);
            view.PViewPrefix = "X_";
            view.PViewPrefix2 = "r_";

            DataTable table = view.PDataTable;

            Assert.NotEmpty(table.Columns);
            foreach (DataColumn column in table.Columns)
                Assert.StartsWith("r_X_", column.ColumnName);
        }
    }
}
