/*
 * Drives the form through its named controls against the live database of the "VI" connection,
 * inserting rows directly through the BUS and reading results back from the grid. xUnit makes a
 * new instance for each test, so the field initializers build a fresh form and BUS every time.
 * Dispose deletes the only keys the tests use, xunit-1 and xunit-2, whether the test passed or
 * not.
 */
namespace CSharp_DatabaseTools.Tests
{
    using BUS;
    using DTO;
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Runs the form against the database of App.config, with keys of its own that it removes.
    /// </summary>
    public class frm_GIAO_DIEN_BAN_CO_Tests : IDisposable
    {
        /// <summary>
        /// Text box names in table column order; index i pairs with gia_tri, cot and mong_doi in
        /// the tests, so reordering one array breaks the comparisons.
        /// </summary>
        private static readonly string[] truong = { "txtmaskin", "txtten", "txtthumbnai", "txtocotrang", "txtocoden", "txtmaquanco", "txthinhanh" };
        private frm_GIAO_DIEN_BAN_CO form = new frm_GIAO_DIEN_BAN_CO();
        private GIAO_DIEN_BAN_CO_BUS bus = new GIAO_DIEN_BAN_CO_BUS("VI");

        public void Dispose()
        {
            this.form.Dispose();
            // Deleting a key that was never inserted does nothing, so both keys are removed after
            // every test.
            this.bus.delete_BUS(new GIAO_DIEN_BAN_CO_DTO { Maskin = "xunit-1" });
            this.bus.delete_BUS(new GIAO_DIEN_BAN_CO_DTO { Maskin = "xunit-2" });
        }

        private DataGridView grid
        {
            get { return (DataGridView)this.form.Controls["dgvgiaodienbanco"]; }
        }

        private void them(string maskin)
        {
            this.bus.insert_BUS(new GIAO_DIEN_BAN_CO_DTO { Maskin = maskin, Ten = "Gỗ " + maskin, Thumbnail = "t.png", Trang = "#F0D9B5", Den = "#B58863", Maquanco = "QC1", Hinhanh = "h.png" });
        }

        private DataGridViewRow dong(string maskin)
        {
            // Skips the grid's new-row placeholder and returns null when no row matches, which the
            // delete test asserts on.
            foreach (DataGridViewRow row in this.grid.Rows)
            {
                if (!row.IsNewRow && (string)row.Cells["MaSkin"].Value == maskin)
                {
                    return row;
                }
            }
            return null;
        }

        [Fact]
        public void list_shows_the_table_rows_when_the_form_opens()
        {
            this.them("xunit-1");
            this.form.Show();
            Assert.Equal("Gỗ xunit-1", this.dong("xunit-1").Cells["Ten"].Value);
        }

        [Fact]
        public void add_inserts_the_fields_as_typed_and_empties_them()
        {
            this.form.Show();
            // Thumbnail is left empty, so the test requires an empty field to come back from the
            // grid as an empty string, not null.
            string[] gia_tri = { "xunit-1", "Bàn cờ gỗ Đàn Hương", "", "#F0D9B5", "#B58863", "QC1", "ban_co.png" };
            for (int i = 0; i < truong.Length; i++)
            {
                this.form.Controls[truong[i]].Text = gia_tri[i];
            }
            ((Button)this.form.Controls["btnthem"]).PerformClick();

            DataGridViewRow row = this.dong("xunit-1");
            string[] cot = { "MaSkin", "Ten", "Thumbnail", "Trang", "Den", "MaQuanCo", "HinhAnh" };
            for (int i = 0; i < cot.Length; i++)
            {
                Assert.Equal(gia_tri[i], row.Cells[cot[i]].Value);
                Assert.Equal("", this.form.Controls[truong[i]].Text);
            }
        }

        [Fact]
        public void delete_removes_only_the_row_whose_maskin_is_typed()
        {
            this.them("xunit-1");
            this.them("xunit-2");
            this.form.Show();
            this.form.Controls["txtmaskin"].Text = "xunit-1";
            ((Button)this.form.Controls["btnxoa"]).PerformClick();
            Assert.Null(this.dong("xunit-1"));
            Assert.NotNull(this.dong("xunit-2"));
        }

        [Fact]
        public void a_click_on_a_data_row_fills_the_fields_and_other_clicks_change_nothing()
        {
            this.them("xunit-1");
            this.form.Show();
            MethodInfo onCellClick = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnCellClick is protected, so reflection raises the grid's CellClick event as a real
            // click on column 0 of the xunit-1 row would.
            onCellClick.Invoke(this.grid, new object[] { new DataGridViewCellEventArgs(0, this.dong("xunit-1").Index) });
            string[] mong_doi = { "xunit-1", "Gỗ xunit-1", "t.png", "#F0D9B5", "#B58863", "QC1", "h.png" };
            for (int i = 0; i < truong.Length; i++)
            {
                Assert.Equal(mong_doi[i], this.form.Controls[truong[i]].Text);
            }

            // Mono's DataGridView throws for a header click itself, so the form's handler is called.
            typeof(frm_GIAO_DIEN_BAN_CO).GetMethod("dgvgiaodienbanco_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.form, new object[] { this.grid, new DataGridViewCellEventArgs(0, -1) });
            // A click on the new-row placeholder must also leave the fields as the data row set
            // them.
            onCellClick.Invoke(this.grid, new object[] { new DataGridViewCellEventArgs(0, this.grid.NewRowIndex) });
            for (int i = 0; i < truong.Length; i++)
            {
                Assert.Equal(mong_doi[i], this.form.Controls[truong[i]].Text);
            }
        }
    }
}
