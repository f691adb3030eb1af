/*
 * Tests that edited settings are saved and reread by a restarted form, reaching private fields and
 * handlers through FormTest's reflection helpers. The second test points CsvUrl at a local file
 * URI and checks that the download replaces results.csv and reloads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class ConfigTest : FormTest
    {
        private static readonly string OtherCsv = Path.Combine(Dir, "other.csv");

        [Fact]
        public void SettingsSurviveARestartAndTheColumnsAreReadFromThem()
        {
            // Bonus first, the six numbers after it.
            WriteCsv(OtherCsv, "7,2001/01/01,39,2,8,10,13,27,30");
            Loto6Analyzer form = new Loto6Analyzer();
            // These are the form's own dialog and settings objects, not new ones.
            ConfigDialog dialog = Get<ConfigDialog>(form, "_configDialog");
            Loto6Config config = Get<Loto6Config>(form, "_configData");

            // The dialog edits a copy: what Cancel leaves behind is the program's own settings.
            dialog.Config = config;
            dialog.Config.CsvPath = OtherCsv;
            dialog.Config.BonusNumberColumn = 3;
            dialog.Config.Number1Column = 9;
            Assert.NotEqual(OtherCsv, config.CsvPath);

            // What OK hands back is saved.
            Set(form, "_configData", dialog.Config);
            // writeConfig saves the settings. The new form reads them, then loads OtherCsv in its
            // constructor.
            Call(form, "writeConfig");
            Loto6Analyzer restarted = new Loto6Analyzer();

            Assert.Equal(OtherCsv, Get<Loto6Config>(restarted, "_configData").CsvPath);
            ResultItem6 draw = Get<List<ResultItem6>>(restarted, "_items")[0];
            Assert.Equal(39, draw.BonusNumber);
            // Columns count from 1. The bonus comes from field 3 (39), number 1 from field 9 (30),
            // and numbers 2 to 6 keep the default fields 4 to 8, so the array comes out unsorted.
            Assert.Equal(new[] { 30, 2, 8, 10, 13, 27 }, draw.Numbers);
        }

        [Fact]
        public void DownloadFetchesTheCsvFromCsvUrlAndLoadsIt()
        {
            WriteThreeDraws();
            WriteCsv(OtherCsv, "4,2000/10/26,3,4,6,7,11,12,14");
            Loto6Analyzer form = new Loto6Analyzer();
            Get<Loto6Config>(form, "_configData").CsvUrl = new Uri(OtherCsv).AbsoluteUri;

            Call(form, "downloadCSVToolStripMenuItem_Click", null, EventArgs.Empty);

            // The title carries the date of the only draw in the downloaded file.
            Assert.Equal("Loto6Analyzer: 2000/10/26", form.Text);
            // The download is stored byte for byte as results.csv.
            Assert.Equal(File.ReadAllBytes(OtherCsv), File.ReadAllBytes(ResultsCsv));
        }
    }
}
