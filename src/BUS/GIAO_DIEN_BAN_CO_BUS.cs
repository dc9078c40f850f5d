/*
 * Passes each call straight to one DAO built from the same connection name, adding no checks, so
 * reads, inserts and deletes behave exactly as the DAO's do.
 */
namespace CSharp_DatabaseTools.BUS
{
    using DAO;
    using DTO;
    using System.Data;

    public class GIAO_DIEN_BAN_CO_BUS
    {
        private GIAO_DIEN_BAN_CO_DAO dao;

        public GIAO_DIEN_BAN_CO_BUS(string ketnoi)
        {
            this.dao = new GIAO_DIEN_BAN_CO_DAO(ketnoi);
        }

        public DataTable getAllGiaoDienBanCo_BUS()
        {
            return this.dao.getAllGiaoDienBanCo_DAO();
        }

        public void insert_BUS(GIAO_DIEN_BAN_CO_DTO dto)
        {
            this.dao.insert_DAO(dto);
        }

        public void delete_BUS(GIAO_DIEN_BAN_CO_DTO dto)
        {
            this.dao.delete_DAO(dto);
        }
    }
}
