/*
 * xUnit tests that open a new frmMain for each test, click its own controls and compare the result
 * grid with rows read directly from Daigaku.csv beside the test binary. xUnit builds a new class
 * instance per test, so each test gets its own shown form and data, and the form is disposed
 * afterwards. As the tests use them, the CSV columns are year, prefecture, name and reading.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Xam17M_S.Tests
{
    /// <summary>
    /// Drives frmMain as the program builds it: shown, then clicked through its own controls.
    /// </summary>
    public class frmMainTests : IDisposable
    {
        private readonly frmMain form = new frmMain();

        // The data file's rows, as the form reads them from beside the exe.
        private readonly string[][] data = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daigaku.csv"), Encoding.UTF8)
            .Skip(1).Select(line => line.Split(',')).ToArray();

        public frmMainTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Reads each cell's Value as a string so rows compare cell by cell with the split CSV
        /// lines; with AllowUserToAddRows off there is no trailing blank row.
        /// </summary>
        private string[][] Grid()
        {
            return form.dgvResult.Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray()).ToArray();
        }

        [Fact]
        public void StartShowsEveryRowWithBothYearsCheckedAndTheExportMenu()
        {
            // Before any click the grid should hold every data row in file order.
            Assert.Equal(data, Grid());
            Assert.True(form.chkJKNendo2016.Checked && form.chkJKNendo2017.Checked);
            // 47 is the number of prefecture buttons placed in pnlTiiki.
            Assert.Equal(47, form.pnlTiiki.Controls.Count);
            Assert.Equal("ツール", ((MenuItem)form.MenuTResultExp.Parent).Text);
        }

        [Fact]
        public void PrefectureClickAddsOrRemovesItAndFiltersTheGrid()
        {
            // A prefecture not yet listed is appended in click order, and the grid keeps rows
            // whose second column matches any listed prefecture.
            form.btnTiiki東京.PerformClick();
            form.btnTiiki京都.PerformClick();
            Assert.Equal(new object[] { "東京", "京都" }, form.lboxJKTiiki.Items.Cast<object>());
            Assert.Equal(data.Where(row => row[1] == "東京" || row[1] == "京都"), Grid());

            // A second click on a listed prefecture removes it.
            form.btnTiiki東京.PerformClick();
            Assert.Equal(new object[] { "京都" }, form.lboxJKTiiki.Items.Cast<object>());
            Assert.Equal(data.Where(row => row[1] == "京都"), Grid());
        }

        [Fact]
        public void EveryPrefectureButtonListsItsOwnPrefecture()
        {
            // Each button must append its own Text as the last item, so after 47 clicks none was
            // skipped or merged.
            foreach (Button button in form.pnlTiiki.Controls)
            {
                button.PerformClick();
                Assert.Equal(button.Text, form.lboxJKTiiki.Items[form.lboxJKTiiki.Items.Count - 1]);
            }

            Assert.Equal(47, form.lboxJKTiiki.Items.Count);
        }

        [Fact]
        public void OptionButtonHidesAndShowsTheRegionPicker()
        {
            form.btnJKOption.PerformClick();
            Assert.False(form.pnlTiiki.Visible);
            form.btnJKOption.PerformClick();
            Assert.True(form.pnlTiiki.Visible);
        }

        [Fact]
        public void UncheckedYearIsLeftOutAtTheNextSearch()
        {
            form.chkJKNendo2016.Checked = false;
            // The unchecked year takes effect at the next search, which a prefecture click
            // triggers here.
            form.btnTiiki北海道.PerformClick();
            Assert.Equal(data.Where(row => row[0] == "2017" && row[1] == "北海道"), Grid());
        }

        [Fact]
        public void AButtonKeepsOnlyTheARowUntilTheNextPrefectureClick()
        {
            form.btnDaigakuA.PerformClick();
            Assert.Equal(data.Where(row => "アイウエオ".Contains(row[3][0])), Grid());
            // Keeps the test from passing when every row would match ア.
            Assert.NotEqual(data.Length, Grid().Length);

            // A prefecture click replaces the ア filter rather than narrowing it.
            form.btnTiiki東京.PerformClick();
            Assert.Equal(data.Where(row => row[1] == "東京"), Grid());
        }

        [Fact]
        public void ExportWritesTheGridsHeaderAndRows()
        {
            form.btnTiiki愛知.PerformClick();
            // The temporary file is deleted in finally even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                form.ExportResult(path);
                string[] expected = new[] { "年度,都道府県,大学名,読み" }
                    .Concat(data.Where(row => row[1] == "愛知").Select(row => string.Join(",", row))).ToArray();
                Assert.Equal(expected, File.ReadAllLines(path, Encoding.UTF8));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
