/*
 * Shows the rows returned by GIAO_DIEN_BAN_CO_BUS in a grid and lets the user add or delete a row.
 * Clicking a grid row copies its cells into seven text boxes. The Add and Delete buttons build a
 * DTO from those boxes, pass it to the BUS and then call loadlai, which clears the boxes and
 * rebinds the grid to a freshly fetched table. Each handler creates its own BUS with "VI", so no
 * BUS or DTO is kept between calls. The Load event triggers the first loadlai.
 */
namespace CSharp_DatabaseTools
{
    using BUS;
    using DTO;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_GIAO_DIEN_BAN_CO : Form
    {
        private IContainer components = null;
        private DataGridView dgvgiaodienbanco;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        /// <summary>
        /// The seven text boxes map one-to-one onto the DTO fields and onto the grid columns
        /// MaSkin, Ten, Thumbnail, Trang, Den, MaQuanCo and HinhAnh.
        /// </summary>
        private TextBox txtmaskin;
        private TextBox txtten;
        private TextBox txtthumbnai;
        private TextBox txtocotrang;
        private TextBox txtocoden;
        private TextBox txtmaquanco;
        private Label label8;
        private TextBox txthinhanh;
        private Button btnthem;
        private Button btnxoa;

        public frm_GIAO_DIEN_BAN_CO()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies all seven boxes into a new DTO and hands it to insert_BUS. No input is checked
        /// here, so empty boxes are passed on as empty strings.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            GIAO_DIEN_BAN_CO_DTO dto = new GIAO_DIEN_BAN_CO_DTO();
            GIAO_DIEN_BAN_CO_BUS dto_bus = new GIAO_DIEN_BAN_CO_BUS("VI");
            dto.Maskin = this.txtmaskin.Text;
            dto.Ten = this.txtten.Text;
            dto.Thumbnail = this.txtthumbnai.Text;
            dto.Trang = this.txtocotrang.Text;
            dto.Den = this.txtocoden.Text;
            dto.Maquanco = this.txtmaquanco.Text;
            dto.Hinhanh = this.txthinhanh.Text;
            dto_bus.insert_BUS(dto);
            this.loadlai();
        }

        /// <summary>
        /// Builds the same full DTO as btnthem_Click and passes it to delete_BUS, which decides
        /// which fields identify the row. The boxes are cleared afterwards by loadlai.
        /// </summary>
        private void btnxoa_Click(object sender, EventArgs e)
        {
            GIAO_DIEN_BAN_CO_DTO dto = new GIAO_DIEN_BAN_CO_DTO();
            GIAO_DIEN_BAN_CO_BUS dto_bus = new GIAO_DIEN_BAN_CO_BUS("VI");
            dto.Maskin = this.txtmaskin.Text;
            dto.Ten = this.txtten.Text;
            dto.Thumbnail = this.txtthumbnai.Text;
            dto.Trang = this.txtocotrang.Text;
            dto.Den = this.txtocoden.Text;
            dto.Maquanco = this.txtmaquanco.Text;
            dto.Hinhanh = this.txthinhanh.Text;
            dto_bus.delete_BUS(dto);
            this.loadlai();
        }

        private void dgvgiaodienbanco_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and the blank new-row placeholder holds no bound
            // values, so both are ignored before any cell is read.
            if (e.RowIndex < 0 || this.dgvgiaodienbanco.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            // These cell names must match the column names of the table from
            // getAllGiaoDienBanCo_BUS. A DBNull value turns into an empty string here.
            this.txtmaskin.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["MaSkin"].Value.ToString();
            this.txtten.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["Ten"].Value.ToString();
            this.txtthumbnai.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["Thumbnail"].Value.ToString();
            this.txtocotrang.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["Trang"].Value.ToString();
            this.txtocoden.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["Den"].Value.ToString();
            this.txtmaquanco.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["MaQuanCo"].Value.ToString();
            this.txthinhanh.Text = this.dgvgiaodienbanco.Rows[e.RowIndex].Cells["HinhAnh"].Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid stays empty until this first loadlai runs.
        /// </summary>
        private void frmgiaodienbanco_Load(object sender, EventArgs e)
        {
            this.loadlai();
        }

        /// <summary>
        /// Creates and positions the controls and wires CellClick, both button Clicks and Load to
        /// their handlers. The grid's BeginInit and EndInit bracket its setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvgiaodienbanco = new DataGridView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtmaskin = new TextBox();
            this.txtten = new TextBox();
            this.txtthumbnai = new TextBox();
            this.txtocotrang = new TextBox();
            this.txtocoden = new TextBox();
            this.txtmaquanco = new TextBox();
            this.label8 = new Label();
            this.txthinhanh = new TextBox();
            this.btnthem = new Button();
            this.btnxoa = new Button();
            ((ISupportInitialize)this.dgvgiaodienbanco).BeginInit();
            base.SuspendLayout();
            this.dgvgiaodienbanco.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgiaodienbanco.Location = new Point(0x70, 0x38);
            this.dgvgiaodienbanco.Name = "dgvgiaodienbanco";
            this.dgvgiaodienbanco.Size = new Size(0x188, 0x96);
            this.dgvgiaodienbanco.TabIndex = 0;
            this.dgvgiaodienbanco.CellClick += new DataGridViewCellEventHandler(this.dgvgiaodienbanco_CellClick);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xeb, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "GIAO DIỆN BÀN CỜ";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x2b, 0xe1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2e, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mã Skin";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2b, 0x108);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1a, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Tên";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2b, 0x132);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x36, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Thumbnai";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x129, 0xe1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3e, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Ô Cờ Trắng";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x129, 0x108);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x36, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Ô Cờ Đen";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x11c, 0x132);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x43, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Mã Quân Cờ";
            this.txtmaskin.Location = new Point(0x65, 0xda);
            this.txtmaskin.Name = "txtmaskin";
            this.txtmaskin.Size = new Size(0x8b, 20);
            this.txtmaskin.TabIndex = 3;
            this.txtten.Location = new Point(0x65, 0x101);
            this.txtten.Name = "txtten";
            this.txtten.Size = new Size(0x8b, 20);
            this.txtten.TabIndex = 3;
            this.txtthumbnai.Location = new Point(0x65, 0x12f);
            this.txtthumbnai.Name = "txtthumbnai";
            this.txtthumbnai.Size = new Size(0x8b, 20);
            this.txtthumbnai.TabIndex = 3;
            this.txtocotrang.Location = new Point(0x16d, 0xda);
            this.txtocotrang.Name = "txtocotrang";
            this.txtocotrang.Size = new Size(0x8b, 20);
            this.txtocotrang.TabIndex = 3;
            this.txtocoden.Location = new Point(0x16d, 0x105);
            this.txtocoden.Name = "txtocoden";
            this.txtocoden.Size = new Size(0x8b, 20);
            this.txtocoden.TabIndex = 3;
            this.txtocoden.TextChanged += new EventHandler(this.txtocoden_TextChanged);
            this.txtmaquanco.Location = new Point(0x16d, 0x12f);
            this.txtmaquanco.Name = "txtmaquanco";
            this.txtmaquanco.Size = new Size(0x8b, 20);
            this.txtmaquanco.TabIndex = 3;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(30, 0x15a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x33, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Hình Ảnh";
            this.txthinhanh.Location = new Point(0x65, 0x153);
            this.txthinhanh.Name = "txthinhanh";
            this.txthinhanh.Size = new Size(0x8b, 20);
            this.txthinhanh.TabIndex = 3;
            this.btnthem.Location = new Point(0x65, 0x189);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new Size(0x4b, 0x17);
            this.btnthem.TabIndex = 4;
            this.btnthem.Text = "Thêm";
            this.btnthem.UseVisualStyleBackColor = true;
            this.btnthem.Click += new EventHandler(this.btnthem_Click);
            this.btnxoa.Location = new Point(0x108, 0x189);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new Size(0x4b, 0x17);
            this.btnxoa.TabIndex = 5;
            this.btnxoa.Text = "Xóa";
            this.btnxoa.UseVisualStyleBackColor = true;
            this.btnxoa.Click += new EventHandler(this.btnxoa_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x287, 0x1ac);
            base.Controls.Add(this.btnxoa);
            base.Controls.Add(this.btnthem);
            base.Controls.Add(this.txthinhanh);
            base.Controls.Add(this.txtmaquanco);
            base.Controls.Add(this.txtocoden);
            base.Controls.Add(this.txtocotrang);
            base.Controls.Add(this.txtthumbnai);
            base.Controls.Add(this.txtten);
            base.Controls.Add(this.txtmaskin);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dgvgiaodienbanco);
            base.Name = "frm_GIAO_DIEN_BAN_CO";
            this.Text = "frmgiaodienbanco";
            base.Load += new EventHandler(this.frmgiaodienbanco_Load);
            ((ISupportInitialize)this.dgvgiaodienbanco).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The boxes are cleared first, so no values from a selected or just-submitted row remain
        /// after a reload. The grid is then rebound to a new table fetched through a new BUS on
        /// every call.
        /// </summary>
        public void loadlai()
        {
            this.txtmaskin.Text = "";
            this.txtten.Text = "";
            this.txtthumbnai.Text = "";
            this.txtocotrang.Text = "";
            this.txtocoden.Text = "";
            this.txtmaquanco.Text = "";
            this.txthinhanh.Text = "";
            GIAO_DIEN_BAN_CO_BUS bus_gdbc = new GIAO_DIEN_BAN_CO_BUS("VI");
            DataTable dt = bus_gdbc.getAllGiaoDienBanCo_BUS();
            this.dgvgiaodienbanco.DataSource = dt;
        }

        private void txtocoden_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
