/*
 * Reads, inserts and deletes rows of the MySQL table GIAO_DIEN_BAN_CO through a connection string
 * resolved once in the constructor. Each method opens its own connection in a using block, so none
 * is held between calls and each is disposed even when a command throws.
 */
namespace CSharp_DatabaseTools.DAO
{
    using DTO;
    using MySqlConnector;
    using System.Configuration;
    using System.Data;

    public class GIAO_DIEN_BAN_CO_DAO
    {
        private string chuoiketnoi;

        /// <summary>
        /// ketnoi names the connection string in App.config.
        /// </summary>
        public GIAO_DIEN_BAN_CO_DAO(string ketnoi)
        {
            // ConnectionStrings returns null for an unknown name, so a name missing from
            // App.config fails here with a NullReferenceException, not at the first query.
            this.chuoiketnoi = ConfigurationManager.ConnectionStrings[ketnoi].ConnectionString;
        }

        public DataTable getAllGiaoDienBanCo_DAO()
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(this.chuoiketnoi))
            {
                // Fill opens the closed connection itself and closes it again, so no Open is
                // needed here; the DataTable gets one column per table column, named as in the
                // table.
                new MySqlDataAdapter("SELECT * FROM GIAO_DIEN_BAN_CO", conn).Fill(dt);
            }
            return dt;
        }

        public void insert_DAO(GIAO_DIEN_BAN_CO_DTO dto)
        {
            using (MySqlConnection conn = new MySqlConnection(this.chuoiketnoi))
            {
                MySqlCommand cmd = new MySqlCommand("INSERT INTO GIAO_DIEN_BAN_CO (MaSkin, Ten, Thumbnail, Trang, Den, MaQuanCo, HinhAnh) VALUES (@MaSkin, @Ten, @Thumbnail, @Trang, @Den, @MaQuanCo, @HinhAnh)", conn);
                cmd.Parameters.AddWithValue("@MaSkin", dto.Maskin);
                cmd.Parameters.AddWithValue("@Ten", dto.Ten);
                cmd.Parameters.AddWithValue("@Thumbnail", dto.Thumbnail);
                cmd.Parameters.AddWithValue("@Trang", dto.Trang);
                cmd.Parameters.AddWithValue("@Den", dto.Den);
                cmd.Parameters.AddWithValue("@MaQuanCo", dto.Maquanco);
                cmd.Parameters.AddWithValue("@HinhAnh", dto.Hinhanh);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public void delete_DAO(GIAO_DIEN_BAN_CO_DTO dto)
        {
            using (MySqlConnection conn = new MySqlConnection(this.chuoiketnoi))
            {
                MySqlCommand cmd = new MySqlCommand("DELETE FROM GIAO_DIEN_BAN_CO WHERE MaSkin = @MaSkin", conn);
                // Only MaSkin is read from the DTO; a key with no row deletes nothing and raises
                // no error.
                cmd.Parameters.AddWithValue("@MaSkin", dto.Maskin);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
