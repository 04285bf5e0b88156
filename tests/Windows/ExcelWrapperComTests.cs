/*
 * Checks that ExcelWrapperCom.ToCSV writes a one-row table to a temporary CSV file as
 * semicolon-separated text. A header or value that holds the separator or a line break is quoted,
 * and quotes inside it are doubled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ch.Norrolix.Windows.Common;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class ExcelWrapperComTests
    {
        /// <summary>A value that holds the separator or a line break stays one field in quotes; plain values are
        /// written as before.</summary>
        [Fact]
        public void ToCSVQuotesAValueThatHoldsTheSeparatorOrALineBreak()
        {
            DataTable table = new DataTable("Adresse");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Strasse; Nr", typeof(string));
            table.Columns.Add("Ort", typeof(string));
            table.Rows.Add("Muster; \"Partner\" AG", "Bahnhofstrasse 1\r\nPostfach", "Bern");
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            try
            {
                ExcelWrapperCom.ToCSV(table, true, new FileInfo(file), new List<string>(), false);
                // Every field is followed by a semicolon, the last one included. Muster; "Partner"
                // AG becomes "Muster; ""Partner"" AG", and the CR LF inside the street stays
                // unchanged within its quotes.
                Assert.Equal("Name;\"Strasse; Nr\";Ort;" + Environment.NewLine
                    + "\"Muster; \"\"Partner\"\" AG\";\"Bahnhofstrasse 1\r\nPostfach\";Bern;" + Environment.NewLine,
                    File.ReadAllText(file));
            }
            finally
            {
                // The finally removes the file even when the assertion fails.
                File.Delete(file);
            }
        }
    }
}
